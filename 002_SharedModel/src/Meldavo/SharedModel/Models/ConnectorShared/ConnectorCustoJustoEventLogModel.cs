/*
 * Logs one connector run: start and end times, a global error string, and a result for each
 * agency. Each agency result lists the prospect ids sent and not sent, plus errors and warnings
 * for each prospect.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.ConnectorShared
{
    public class ConnectorCustoJustoEventLogModel
    {
        public List<ProcessConnectorAgencyList> ProcessConnectorAgencyList { get; set; }

        public DateTime StartProcessDate { get; set; }

        public DateTime EndProcessDate { get; set; }

        public string ConnectorGlobalError { get; set; }
    }

    /// <summary>
    /// TotalProspect and TotalProspectProcessed are set independently. Nothing here keeps them in
    /// step with the ProspectsSent and ProspectsNotSent lists.
    /// </summary>
    public class ProcessConnectorAgencyList
    {
        public int AgencyId { get; set; }

        public int TotalProspectProcessed { get; set; }

        public int TotalProspect { get; set; }

        public List<int> ProspectsSent { get; set; }

        public List<int> ProspectsNotSent { get; set; }

        public List<ProspectLogging> ProspectsLogging { get; set; }

        public string AgencyGeneralError { get; set; }
    }

    /// <summary>
    /// ProspectId is nullable, so a logging entry can exist without a prospect id; errors and
    /// warnings are kept in separate string lists.
    /// </summary>
    public class ProspectLogging
    {
        public int? ProspectId { get; set; }

        public List<string> ProspectErrors { get; set; }

        public List<string> ProspectWarnings { get; set; }
    }
}

/*
 * Collects the outcome of one connector sync run: prospect ids sorted by result, plus the agencies
 * that share an account, each with its adverts. Every list starts null and is created on first use
 * by its matching AddValue method. The private setters mean outside code can only append through
 * those methods. Readers must therefore treat a null list as having no entries of that kind.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.ConnectorImovirtual
{
    public class ConnectorImovirtualSyncModel
    {
        /// <summary>
        /// Pairs one AgencyId with the other agencies listed in
        /// OtherAgenciessWithAdvertsImovirtualAccount. Each of those agencies is identified by code
        /// and carries its own adverts.
        /// </summary>
        public class AgencysWithSharedAccountAux
        {
            public int AgencyId { get; set; }
            public List<AgencyWithSharedAccountAuxItem> OtherAgenciessWithAdvertsImovirtualAccount { get; set; }
        }

        public class AgencyWithSharedAccountAuxItem
        {
            public string AgencyCode { get; set; }
            public List<AdvertShared> Adverts { get; set; }
        }

        /// <summary>
        /// One advert under a shared account. Every field is a string except the integer
        /// ProspectId.
        /// </summary>
        public class AdvertShared
        {
            public string ContractNumber { get; set; }
            public int ProspectId { get; set; }
            public string UUID { get; set; }
            public string State { get; set; }
            public string URL { get; set; }
        }

        /// <summary>
        /// Each list stays null until its first AddValue call. Nothing here removes or deduplicates
        /// ids, so adding the same prospect twice records it twice.
        /// </summary>
        public List<int> ProspectIdRemoved { get; private set; }
        public List<int> ProspectIdInserted { get; private set; }
        public List<int> ProspectIdUUIDChanged { get; private set; }

        public List<int> ProspectIdOperationNotAllowed { get; private set; }
        public List<int> ProspectIdError { get; private set; }

        public List<int> ProspectIdOtherAgencyRemoved { get; private set; }

        public List<AgencysWithSharedAccountAux> AgencysWithSharedAccount { get; private set; }


        /// <summary>
        /// Creates the list lazily and then appends; for example, two calls with 5 leave the list
        /// as [5, 5].
        /// </summary>
        public void ProspectIdUUIDChangedAddValue(int prospectId)
        {
            if (ProspectIdUUIDChanged == null) { ProspectIdUUIDChanged = new List<int>(); }
            ProspectIdUUIDChanged.Add(prospectId);
        }

        public void ProspectIdInsertedAddValue(int prospectId)
        {
            if (ProspectIdInserted == null) { ProspectIdInserted = new List<int>(); }
            ProspectIdInserted.Add(prospectId);
        }

        public void ProspectIdRemovedAddValue(int prospectId)
        {
            if (ProspectIdRemoved == null) { ProspectIdRemoved = new List<int>(); }
            ProspectIdRemoved.Add(prospectId);
        }

        public void ProspectIdOperationNotAllowedAddValue(int prospectId)
        {
            if (ProspectIdOperationNotAllowed == null) { ProspectIdOperationNotAllowed = new List<int>(); }
            ProspectIdOperationNotAllowed.Add(prospectId);
        }

        public void ProspectIdErrorAddValue(int prospectId)
        {
            if (ProspectIdError == null) { ProspectIdError= new List<int>(); }
            ProspectIdError.Add(prospectId);
        }

        /// <summary>
        /// Follows the same lazy pattern for whole agency records. The list stores the object
        /// reference, so later changes to that object show up here.
        /// </summary>
        public void AgencysWithSharedAccountAddValue(AgencysWithSharedAccountAux value)
        {
            if (AgencysWithSharedAccount == null) { AgencysWithSharedAccount = new List<AgencysWithSharedAccountAux>(); }
            AgencysWithSharedAccount.Add(value);
        }

        public void ProspectIdOtherAgencyRemovedAddValue(int prospectId)
        {
            if (ProspectIdOtherAgencyRemoved == null) { ProspectIdOtherAgencyRemoved= new List<int>(); }
            ProspectIdOtherAgencyRemoved.Add(prospectId);
        }
    }
}

/*
 * Holds the state for a Blazor page's partial class: an injected navigation service, public lists
 * of masters, agencies and agents, and an observable collection of list entries, plus the two
 * small item types that some of these collections hold.
 */
using System.Collections.ObjectModel;
using AutoMapper;
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.Shared.Helpers;
using Valratra.Meldavo.SharedModel.Models;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Agent;
using Valratra.Meldavo.SharedModel.Services.Agency.V2;
using Valratra.Meldavo.SharedModel.Services.Agent.V2;
using Valratra.Meldavo.SharedModel.Services.GenericImporter.V1;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Kanban;
using Syncfusion.Blazor.Lists;

namespace Valratra.Meldavo.CRM.Pages.GenericImporter
{
    public partial class Index
    {
        /// <summary>
        /// Blazor fills this through dependency injection after the component is constructed, so it
        /// is not yet set inside a constructor.
        /// </summary>
        [Inject]
        private NavigationManager Navigation { get; set; }

        /// <summary>
        /// Each list starts empty rather than null, so code reading it before data arrives finds
        /// zero items.
        /// </summary>
        public List<ComboItem> CollectionOfMasters { get; set; } = new();
        public List<AgencyModel> CollectionOfAgencies { get; set; } = new();
        public List<AgentItem> CollectionOfAgents { get; set; } = new();
        /// <summary>
        /// ObservableCollection raises change notifications when items are added or removed, so
        /// anything subscribed to it can react.
        /// </summary>
        private ObservableCollection<ListDataModel> DataSource = new ObservableCollection<ListDataModel>();


        public class ListDataModel
        {
            public string Id { get; set; }
            public string Text { get; set; }

            public bool IsError { get; set; }
        }

        public class ComboItem
        {
            public string Id { get; set; }
            public string Name { get; set; }
        }
    }
}

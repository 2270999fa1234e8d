/*
 * Supplies data to a Syncfusion data-bound component by handing each read to a caller-supplied
 * callback. Its render output wraps the child content in a cascading value of this instance, so
 * nested components can reach the adaptor. Each read turns the request key into an optional search
 * string, awaits the callback and shapes the reply according to whether counts were requested.
 */
using Blazored.Toast.Services;
using Blazored.Typeahead;
using Valratra.Meldavo.CRM.Pages.Mls.V2.Models;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Configurations;
using Valratra.Meldavo.SharedModel.Models.Casafari;
using Valratra.Meldavo.SharedModel.Models.Common;
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.AddressLocation;
using Valratra.Meldavo.SharedModel.Operations.BusinessSearch;
using Valratra.Meldavo.SharedModel.Operations.Casafari;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Valratra.Meldavo.SharedModel.Operations.Mls;
using Valratra.Meldavo.SharedModel.Services.Mls.V1;
using Valratra.Meldavo.SharedModel.Services.OpenAI.V1;
using Valratra.Meldavo.CRM.Pages.Mls.V2.Services;

namespace Valratra.Meldavo.CRM.Pages.Mls.V2.Components
{
    using System;
    using Syncfusion.Blazor;
    using Newtonsoft.Json;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Syncfusion.Blazor.Data;

    public class BusinessDataManager : Syncfusion.Blazor.DataAdaptor
    {
        [Parameter]
        [JsonIgnore]
        public RenderFragment? ChildContent { get; set; }

        /// <summary>
        /// Receives the search string, or null when there is none; it must be assigned before the
        /// first read, because ReadAsync invokes it without a null check.
        /// </summary>
        [Parameter]
        public Func<string?, Task<DataResult>>? OnDataManagerReadAsync { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading the adaptor itself lets every descendant inside ChildContent obtain this
            // same instance by type.
            builder.OpenComponent<CascadingValue<BusinessDataManager>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddContent(3, ChildContent);
            }));
            builder.CloseComponent();
        }

        public async override Task<object> ReadAsync(DataManagerRequest dm, string key = null)
        {
            string? search = null;
            // A null, empty or whitespace-only key leaves search null, so "  " yields null, while
            // " ab " is passed on untrimmed as " ab ".
            if (key != null && !string.IsNullOrEmpty(key.Trim()))
            {
                search = key;
            }


            if (dm.Skip != 0)
            {
                var x = dm.Skip;
            }

            if (dm.Take != 0)
            {
                var x = dm.Take;
            }

            var data = await OnDataManagerReadAsync!.Invoke(search);

            // With counts requested the whole DataResult goes back; otherwise only its Result.
            var result = dm.RequiresCounts ? data : (object)data.Result;
            return result;

        }
    }
}

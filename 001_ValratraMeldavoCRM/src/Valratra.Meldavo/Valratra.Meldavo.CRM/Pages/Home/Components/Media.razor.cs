/*
 * Declares the parameters one media tile receives from its parent: position, CSS class, image view
 * model, upload file, count of further images, and an int callback.
 */
using Valratra.Meldavo.CRM.Model.ViewModels.Social;
using Syncfusion.Blazor.Inputs;

namespace Valratra.Meldavo.CRM.Pages.Home.Components
{
    public partial class Media
    {
        [Parameter]
        public int Index { get; set; }
        [Parameter]
        public string CssClass { get; set; }
        [Parameter]
        public SocialImage_ViewModel Model { get; set; }
        [Parameter]
        public UploadFiles UploadFile { get; set; }
        [Parameter]
        public int MoreImages { get; set; }
        [Parameter]
        public EventCallback<int> ClickCallback { get; set; }
    }
}

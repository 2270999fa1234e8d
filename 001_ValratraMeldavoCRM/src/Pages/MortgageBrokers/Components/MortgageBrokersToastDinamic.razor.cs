/*
 * Toast wrapper that holds a title and content for its SfToast. Show(title, content) updates the
 * text, re-renders and displays the toast. Set only updates the text. Show() displays the current
 * text, and HideOnClick hides every open toast.
 */
using Microsoft.AspNetCore.Components;
using Syncfusion.Blazor.Notifications;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components
{
    public partial class MortgageBrokersToastDinamic
    {
        public string Title { get; set; }
        public string Content { get; set; }
        private string ToastPosition = "Right";
        private SfToast ToastObj;

        public async Task Show(string title, string content)
        {
            Title = title;
            Content = content;
            // Re-render before showing so the toast displays the new text rather than the previous
            // one.
            StateHasChanged();

            // ToastObj must already refer to the rendered SfToast when this runs.
            await ToastObj.Show();
        }

        public Task Set(string title, string content)
        {
            Title = title;
            Content = content;
            StateHasChanged();

            return Task.CompletedTask;
        }

        public async Task Show()
        {
            await ToastObj.Show();
        }

        private async Task HideOnClick()
        {
            // "All" hides every toast shown by this instance, not just the newest one.
            await this.ToastObj.Hide("All");
        }
    }
}

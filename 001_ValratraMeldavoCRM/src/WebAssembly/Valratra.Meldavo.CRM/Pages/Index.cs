/*
 * Redirects the root route to /home as soon as the component initializes, using in-app navigation
 * (forceLoad false) so the page is not reloaded; the route requires an authorized user.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.Shared;

namespace Valratra.Meldavo.CRM.Pages
{
    [Authorize]
    [Route("/")]
    public class Index : PageComponentBase
    {
        [Inject] private NavigationManager Navigation { get; set; }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            Navigation.NavigateTo("/home",false);
        }
    }
}

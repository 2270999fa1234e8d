/*
 * Maps /authentication/{Action} onto RemoteAuthenticatorView, which handles the sign-in and
 * sign-out steps. Every in-progress state shows the same Loading component, and a failed login
 * shows a paragraph with an error message. OnParametersSet runs before each render, so the
 * "message" query value is stored before the failure paragraph reads it. On a login callback the
 * page also navigates to a configured target.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Configuration;
using Valratra.Meldavo.CRM.Shared;

namespace Valratra.Meldavo.CRM.Pages
{
    [Route("/authentication/{Action}")]
    public class Authentication : ComponentBase
    {
        [Inject] private NavigationManager _navigationManager { get; set; }
        [Inject] private IConfiguration _configuration { get; set; }

        [Parameter] public string Action { get; set; }

        private string _errorMessage;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            RenderFragment loading = content =>
            {
                content.OpenComponent<Loading>(0);
                content.CloseComponent();
            };

            // The string argument passed by the view is ignored; the text comes from _errorMessage
            // instead.
            RenderFragment<string> logInFailed = _ => content =>
            {
                content.OpenElement(0, "p");
                content.AddContent(1, "There was an error login you in: ");
                content.AddContent(2, _errorMessage);
                content.CloseElement();
            };

            builder.OpenComponent<RemoteAuthenticatorView>(0);
            builder.AddAttribute(1, "Action", Action);
            builder.AddAttribute(2, "LogInFailed", logInFailed);
            builder.AddAttribute(3, "LoggingIn", loading);
            builder.AddAttribute(4, "CompletingLoggingIn", loading);
            builder.AddAttribute(5, "CompletingLogOut", loading);
            builder.AddAttribute(6, "Registering", loading);
            builder.CloseComponent();
        }

        protected override void OnParametersSet()
        {
            if (Action.Contains("login-callback"))
            {
               // The target path is read from the LoginCallbackTarget configuration key, and
               // forceLoad false navigates inside the running app instead of reloading the page.
               _navigationManager.NavigateTo(_configuration["LoginCallbackTarget"],false);
            }
            var query = QueryHelpers.ParseQuery(_navigationManager.ToAbsoluteUri(_navigationManager.Uri).Query);
            // If the query has no "message" key, _errorMessage keeps its previous value.
            if (query.TryGetValue("message",out var errorMessage))
                _errorMessage = errorMessage;
        }
    }
}

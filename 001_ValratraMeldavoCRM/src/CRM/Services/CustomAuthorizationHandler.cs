/*
 * Outgoing HTTP handler that puts a bearer token, the session's impersonation flag and its culture
 * on each request, and retries once after a 401. SendAsync calls CallSendAsync, which reuses the
 * token in TokenStorage until five minutes before it expires and otherwise asks
 * IAccessTokenProvider for a new one. The retry always requests a fresh token, and a second 401
 * sends the browser to the login page with the current address as returnUrl. If no token can be
 * obtained, the stored token is cleared and the user is sent to the logout page.
 */
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.AspNetCore.Components;
using System.Net.Http.Headers;
using Valratra.Meldavo.CRM.Infrastructure.Session;

namespace Valratra.Meldavo.CRM.Services
{
    public class CustomAuthorizationHandler : DelegatingHandler
    {
        private readonly IAccessTokenProvider _provider;
        private readonly SessionUserData _userData;
        private readonly NavigationManager _navigation;
        /// <summary>
        /// Set once, by the constructor through ConfigureHandler; SendAsync only checks that it is
        /// non-null before sending.
        /// </summary>
        private Uri[] _authorizedUris;
        private AuthenticationHeaderValue _cachedHeader;
        /// <summary>
        /// Holds the current token: this handler reads it to decide whether to refresh, writes new
        /// tokens into it and nulls it when no token is available.
        /// </summary>
        private TokenStorage _tokenStorage;
        public CustomAuthorizationHandler(IAccessTokenProvider provider, NavigationManager navigationManager, SessionUserData userData, TokenStorage tokenStorage)
        {
            _navigation = navigationManager;
            _provider = provider;
            _userData = userData;
            _tokenStorage = tokenStorage;
            // Registers the app's base address as the only configured URL; a later
            // ConfigureHandler call throws because _authorizedUris is then already set.
            ConfigureHandler(new string[1] { navigationManager.BaseUri });
        }

        public AuthorizationMessageHandler ConfigureHandler(IEnumerable<string> authorizedUrls, IEnumerable<string> scopes = null, string returnUrl = null)
        {
            if (_authorizedUris != null)
            {
                throw new InvalidOperationException("Handler already configured.");
            }
            if (authorizedUrls == null)
            {
                throw new ArgumentNullException("authorizedUrls");
            }

            // Each entry must parse as an absolute URI or the Uri constructor throws; an empty
            // sequence yields an empty array, which the next check rejects.
            Uri[] array = authorizedUrls.Select((string uri) => new Uri(uri, UriKind.Absolute)).ToArray();
            if (array.Length == 0)
            {
                throw new ArgumentException("At least one URL must be configured.", "authorizedUrls");
            }
            _authorizedUris = array;
            return null;

        }

        protected async override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            HttpResponseMessage httpResponseMessage = new HttpResponseMessage();
            try
            {
                DateTimeOffset now = DateTimeOffset.Now;
                if (_authorizedUris == null)
                {
                    throw new InvalidOperationException("The 'AuthorizationMessageHandler' is not configured. Call 'ConfigureHandler' and provide a list of endpoint urls to attach the token to.");
                }
                httpResponseMessage = await CallSendAsync(request, httpResponseMessage, now, cancellationToken, false);
                if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    // The retry passes validateLastToken true, which skips the cached token and
                    // forces a new RequestAccessToken call.
                    httpResponseMessage = await CallSendAsync(request, httpResponseMessage, now, cancellationToken, true);
                    if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                    {
                        _navigation.NavigateTo("authentication/login?returnUrl=" + Uri.EscapeDataString(_navigation.Uri), false, false);
                    }
                }
            }
            catch (AccessTokenNotAvailableException)
            {
                // With the token cleared, the next request fetches a new one instead of reusing
                // it; the rethrow still lets the caller see the failure.
                _tokenStorage.Token = null;
                _navigation.NavigateTo("/account/logout", false, false);
                throw;
            }
            catch (Exception)
            {
                throw;
            }

            return httpResponseMessage;
        }

        private async Task<HttpResponseMessage> CallSendAsync(HttpRequestMessage request, HttpResponseMessage httpResponseMessage, DateTimeOffset now, CancellationToken cancellationToken, bool validateLastToken = true)
        {
            // Refreshes when no token is stored, when the token is within five minutes of expiry,
            // or when forced. Example: a token expiring at 10:00 is refetched from 09:55 on, so at
            // 09:56 the check 09:56 >= 09:55 is true.
            if ((_tokenStorage.Token == null || now >= _tokenStorage.Token.Expires.AddMinutes(-5.0)) || validateLastToken)
            {
                AccessTokenResult accessTokenResult = await _provider.RequestAccessToken();
                if (accessTokenResult.TryGetToken(out var token))
                {
                    _tokenStorage.Token = token;
                    _cachedHeader = new AuthenticationHeaderValue("Bearer", _tokenStorage.Token.Value);
                }
                else
                {
                    throw new AccessTokenNotAvailableException(_navigation, accessTokenResult, null);
                }

            }
            else if (_tokenStorage.Token != null)
            {
                _cachedHeader = new AuthenticationHeaderValue("Bearer", _tokenStorage.Token.Value);
            }

            request.Headers.Authorization = _cachedHeader;

            if (_userData != null)
            {
                // The header is added only when impersonation is allowed, and its value is then
                // the text True.
                if (_userData.ImpersonateAllowed)
                    request.Headers.Add("ImpersonateAllowed",  _userData.ImpersonateAllowed.ToString());

                request.Headers.Add("Accept-Language",  _userData.Culture);
            }

            httpResponseMessage = await base.SendAsync(request, cancellationToken);
            return httpResponseMessage;
        }
    }
}

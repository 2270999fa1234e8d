/*
 * Mutable holder for a single access token, empty until one is assigned.
 */
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;

namespace Valratra.Meldavo.CRM.Services
{
    public class TokenStorage
    {
		public AccessToken Token { get; set; }
		public TokenStorage()
		{

		}
	}
}

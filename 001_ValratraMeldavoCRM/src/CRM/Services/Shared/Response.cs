/*
 * Generic container with a settable list of items of type T.
 */
namespace Valratra.Meldavo.CRM.Services.Shared
{
	public class Response<T>
	{
		public List<T> Items { get; set; }

		public Response()
		{}
	}
}

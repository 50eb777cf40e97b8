using System.Net.Http;
using System.Threading.Tasks;
using MELDADEX.APP.ServiceClient;

namespace MELDADEX.Store.Core.EntityFramework.Extensions
{
    /// <summary>
    /// Reads the reply of the central store server at Url. A server that can't be reached gives
    /// RestServiceHelper.SERVER_CONNECT_ERROR instead of the reply.
    /// </summary>
    public class AccountFetcher
    {
        public HttpClient Client { get; set; }
        public string Url { get; set; }

        public async Task<string> FetchContentAsync()
        {
            try
            {
                return await Client.GetStringAsync(Url).ConfigureAwait(false);
            }
            catch (HttpRequestException)
            {
                return RestServiceHelper.SERVER_CONNECT_ERROR;
            }
        }
    }
}

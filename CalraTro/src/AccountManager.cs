using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CalraTro.Models;
using Newtonsoft.Json;

namespace CalraTro
{
    /// <summary>
    /// Signs in to the sync service and checks tokens.
    /// </summary>
    public class AccountManager
    {
        private readonly HttpClient _client;

        public AccountManager(HttpClient client)
        {
            _client = client;
        }

        public async Task<SyncResult<AccountInfo>> GetAccessTokenAsync(string username, string password)
        {
            // The URI is relative, so it resolves against the HttpClient's BaseAddress; without
            // one, sending throws InvalidOperationException.
            using (var request = new HttpRequestMessage(HttpMethod.Post, "Account/Token"))
            {
                // The anonymous type serialises to an object with "username" and "password"
                // properties, named exactly as the parameters.
                request.Content = new StringContent(JsonConvert.SerializeObject(new { username, password }), Encoding.UTF8, "application/json");
                // Awaiting inside the using keeps the request alive until the response has
                // arrived.
                return await SendAsync(request);
            }
        }

        public async Task<SyncResult<AccountInfo>> ValidateAccessTokenAsync(string token)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Get, "Account/Validate"))
            {
                // The token is sent under the scheme SeldeTroMobile, not Bearer.
                request.Headers.Authorization = new AuthenticationHeaderValue("SeldeTroMobile", token);
                return await SendAsync(request);
            }
        }

        private async Task<SyncResult<AccountInfo>> SendAsync(HttpRequestMessage request)
        {
            // CancellationToken.None means callers cannot cancel. Only the HttpClient's Timeout
            // ends a stalled request.
            using (var response = await _client.SendAsync(request, CancellationToken.None))
            {
                // The body is read before the status check, so error results carry the server's
                // text.
                var body = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                    return new SyncResult<AccountInfo> { ResultCode = SyncResultCode.Error, ErrorMessage = (int)response.StatusCode + " " + body };
                // ResultCode is not set here, so a success relies on its default value.
                return new SyncResult<AccountInfo> { Value = JsonConvert.DeserializeObject<AccountInfo>(body) };
            }
        }
    }

    /// <summary>
    /// Sends notifications through the sync service.
    /// </summary>
    public class NotificationManager
    {
        private readonly HttpClient _client;

        public NotificationManager(HttpClient client)
        {
            _client = client;
        }

        public async Task<NotificationResult> SendNotificationAsync(INotification notification)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Post, "Notification"))
            {
                // Only Title and Message are sent; other members of the notification are not
                // serialised.
                request.Content = new StringContent(JsonConvert.SerializeObject(new { notification.Title, notification.Message }), Encoding.UTF8, "application/json");
                using (var response = await _client.SendAsync(request, CancellationToken.None))
                {
                    var body = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                        return new NotificationResult { ResultCode = SyncResultCode.Error, ErrorMessage = (int)response.StatusCode + " " + body };
                    // The body must be a JSON string literal; it is parsed as JSON, not taken as
                    // raw text.
                    return new NotificationResult { NotificationId = JsonConvert.DeserializeObject<string>(body) };
                }
            }
        }
    }
}

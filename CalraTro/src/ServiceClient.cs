using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using Newtonsoft.Json;

namespace CalraTro
{
    /// <summary>
    /// The server's rows of one table: read those changed since a row version, store changed rows,
    /// remove deleted ones.
    /// </summary>
    public class ServiceClient<T> where T : IDataModel, new()
    {
        private readonly Table<T> _table;
        private readonly HttpMessageInvoker _client;

        public ServiceClient(Table<T> table, HttpMessageInvoker client)
        {
            _table = table;
            _client = client;
        }

        public async Task<GetEntitiesResult<IDataModel>> GetAsync(byte[] rowVersion)
        {
            // Every request names the table in the path, for example "Table/" plus the table name.
            using (var request = new HttpRequestMessage(HttpMethod.Get, "Table/" + _table.Name))
            {
                // rowVersion must not be null, because Convert.ToBase64String throws on null.
                request.Headers.Add("sys_row_version", Convert.ToBase64String(rowVersion));
                using (var response = await SendAsync(request))
                {
                    // A body of "null" leaves items null, and the Cast below then throws.
                    var items = JsonConvert.DeserializeObject<List<T>>(await response.Content.ReadAsStringAsync());
                    // The response must carry a sys_row_version header; GetValues throws if it is
                    // missing, and only the first value is used.
                    return new GetEntitiesResult<IDataModel>
                    {
                        TypeName = typeof(T).Name,
                        Items = items.Cast<IDataModel>().ToList(),
                        SysRowVersion = Convert.FromBase64String(response.Headers.GetValues("sys_row_version").First())
                    };
                }
            }
        }

        /// <summary>
        /// Returns the rows as the server stored them: with their row versions, and with server ids
        /// in place of the local negative ones.
        /// </summary>
        public async Task<List<T>> PostAsync(List<T> rows)
        {
            // The key parameter is added only for tables with a key column; tables keyed by
            // sys_row_id alone send none.
            var uri = "Table/" + _table.Name + (_table.KeyColumn == null ? "" : "?key=" + _table.KeyColumn);
            using (var request = new HttpRequestMessage(HttpMethod.Post, uri))
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(rows), Encoding.UTF8, "application/json");
                using (var response = await SendAsync(request))
                {
                    return JsonConvert.DeserializeObject<List<T>>(await response.Content.ReadAsStringAsync());
                }
            }
        }

        public async Task DeleteAsync(List<Guid> sysRowIds)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Delete, "Table/" + _table.Name))
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(sysRowIds), Encoding.UTF8, "application/json");
                // The body is not read, and the response is disposed at once; a failure status has
                // already thrown in SendAsync.
                using (await SendAsync(request))
                {
                }
            }
        }

        /// <summary>
        /// Every call passes through here, so a non-success status always disposes the response and
        /// throws HttpRequestException naming the method, URI and status. None of the calls can be
        /// cancelled.
        /// </summary>
        private async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request)
        {
            var response = await _client.SendAsync(request, CancellationToken.None);
            if (!response.IsSuccessStatusCode)
            {
                response.Dispose();
                throw new HttpRequestException(string.Format("{0} {1}: {2}", request.Method, request.RequestUri, response.StatusCode));
            }
            return response;
        }
    }
}

// Stands in for the farm-records sync service (accounts and tokens, per-table rows with row
// versions, farm access, deletes, files, sync reports, notifications) and for the connected-farm
// data service, neither of which can be had here. A small HTTP server on this machine: it keeps
// what clients send, in memory, and answers from it, so one client sees another's rows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CalraTroSyncServer
{
    /// <summary>
    /// Serves the sync service under "v1/" and the connected-farm service under "cf/" of its
    /// address (for example http://127.0.0.1:8517/).
    /// </summary>
    public class SyncServer : IDisposable
    {
        private class Account
        {
            public string User;
            public string Password;
            public int[] FarmIds;
        }

        private class Row
        {
            public JObject Data;
            public long Version;
        }

        private class Reply
        {
            public int Status = 200;
            public byte[] Body = new byte[0];
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private long _version;
        private readonly List<Account> _accounts = new List<Account>();
        private readonly Dictionary<string, Account> _tokens = new Dictionary<string, Account>();
        private readonly Dictionary<string, Dictionary<Guid, Row>> _tables = new Dictionary<string, Dictionary<Guid, Row>>();
        private readonly List<Tuple<string, Guid, long>> _deletes = new List<Tuple<string, Guid, long>>();
        private readonly Dictionary<string, byte[]> _files = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, Tuple<JArray, DateTime>> _cfData = new Dictionary<string, Tuple<JArray, DateTime>>();
        private readonly Dictionary<string, Tuple<int, DateTime>> _cfTokens = new Dictionary<string, Tuple<int, DateTime>>();

        public SyncServer(string address)
        {
            _listener.Prefixes.Add(address);
            Notifications = new List<JObject>();
            SyncReports = new List<JObject>();
        }

        /// <summary>
        /// The notifications and the sync reports (DataSyncInfo, FileSyncInfo) clients posted.
        /// </summary>
        public List<JObject> Notifications { get; private set; }
        public List<JObject> SyncReports { get; private set; }

        public void Start()
        {
            _listener.Start();
            Task.Run(ListenAsync);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        public void AddAccount(string user, string password, params int[] farmIds)
        {
            lock (_lock)
                _accounts.Add(new Account { User = user, Password = password, FarmIds = farmIds });
        }

        /// <summary>
        /// Stores a row of a table as a client upload would; a row without sys_row_id gets one.
        /// </summary>
        public void PutRow(string table, object row)
        {
            lock (_lock)
                Store(table, JObject.FromObject(row), null);
        }

        public int RowCount(string table)
        {
            lock (_lock)
                return _tables.ContainsKey(table) ? _tables[table].Count : 0;
        }

        public IEnumerable<string> TableNames
        {
            get { lock (_lock) return _tables.Keys.ToList(); }
        }

        /// <summary>
        /// Puts connected-farm data of a farm at a path (for example "assets" or
        /// "grownCrops/7/taskCoverage"), stamped with the current time.
        /// </summary>
        public void PutConnectedFarmData(int farmId, string path, JArray items)
        {
            lock (_lock)
                _cfData[farmId + "/" + path] = Tuple.Create(items, DateTime.UtcNow);
        }

        private async Task ListenAsync()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return; // the listener was closed
                }
                var handling = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                byte[] body;
                using (var stream = new MemoryStream())
                {
                    context.Request.InputStream.CopyTo(stream);
                    body = stream.ToArray();
                }
                Reply reply;
                lock (_lock)
                {
                    reply = Route(context.Request, context.Request.Url.AbsolutePath.Trim('/').Split('/'), body);
                    response.Headers["sys_row_version"] = Convert.ToBase64String(ToRowVersion(_version));
                }
                response.StatusCode = reply.Status;
                response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
            }
            catch (Exception ex)
            {
                response.StatusCode = 500;
                var text = Encoding.UTF8.GetBytes(ex.Message);
                response.OutputStream.Write(text, 0, text.Length);
            }
            finally
            {
                response.Close();
            }
        }

        private Reply Route(HttpListenerRequest request, string[] path, byte[] body)
        {
            var method = request.HttpMethod;
            var resource = string.Join("/", path.Skip(1));
            if (path[0] == "cf")
                return RouteConnectedFarm(request, path.Skip(1).ToArray(), resource);
            if (path[0] != "v1")
                return Status(404, "no such service");

            if (resource == "Account/Token" && method == "POST")
            {
                var login = JObject.Parse(Encoding.UTF8.GetString(body));
                var account = _accounts.FirstOrDefault(x => x.User == (string)login["username"] && x.Password == (string)login["password"]);
                if (account == null)
                    return Status(401, "Invalid user name or password");
                var token = Guid.NewGuid().ToString("N");
                _tokens[token] = account;
                return Json(new { access_token = token, user_name = account.User });
            }

            var user = GetAccount(request, "SeldeTroMobile");
            if (user == null)
                return Status(401, "Invalid or missing token");
            var since = request.Headers["sys_row_version"] == null ? 0 : FromRowVersion(Convert.FromBase64String(request.Headers["sys_row_version"]));

            if (resource == "Account/Validate")
                return Json(new { access_token = request.Headers["Authorization"].Split(' ')[1], user_name = user.User });
            if (resource == "MobileFarmAccess")
                return Json(user.FarmIds.Select(id => new { frm_id = id, cmp_id = FindFarm(id) == null ? null : (int?)FindFarm(id)["frm_cmp_id"] }));
            if (resource == "Sync")
                return Json(_tables.Where(x => x.Value.Values.Any(r => r.Version > since)).Select(x => new { table_name = x.Key }));
            if (resource == "SyncDelete")
                return Json(_deletes.Where(x => x.Item3 > since).Select(x => new { table_name = x.Item1, sys_row_id = x.Item2 }));
            if (resource == "DataSyncInfo" || resource == "FileSyncInfo")
            {
                var report = JObject.Parse(Encoding.UTF8.GetString(body));
                report["kind"] = resource;
                SyncReports.Add(report);
                return Json(true);
            }
            if (resource == "Notification" && method == "POST")
            {
                var notification = JObject.Parse(Encoding.UTF8.GetString(body));
                notification["id"] = Guid.NewGuid().ToString("N");
                notification["user"] = user.User;
                Notifications.Add(notification);
                return Json((string)notification["id"]);
            }
            if (resource == "File")
                return RouteFile(method, request.QueryString["path"], body);
            if (path.Length == 3 && path[1] == "Table")
                return RouteTable(method, path[2], request.QueryString["key"], since, body);
            return Status(404, "no such resource");
        }

        private Reply RouteTable(string method, string table, string keyColumn, long since, byte[] body)
        {
            if (method == "GET")
                return Json(GetTable(table).Values.Where(x => x.Version > since).OrderBy(x => x.Version).Select(x => x.Data));
            if (method == "POST")
                return Json(JArray.Parse(Encoding.UTF8.GetString(body)).Cast<JObject>().Select(x => Store(table, x, keyColumn)).ToList());
            if (method == "DELETE")
            {
                foreach (var id in JsonConvert.DeserializeObject<List<Guid>>(Encoding.UTF8.GetString(body)))
                    Remove(table, id);
                return Json(true);
            }
            return Status(405, method);
        }

        /// <summary>
        /// Files are kept by their path; each uploaded file has a FarmFile row naming it.
        /// </summary>
        private Reply RouteFile(string method, string path, byte[] body)
        {
            var fileRow = GetTable("FarmFile").Values.FirstOrDefault(x => (string)x.Data["ffl_file"] == path);
            if (method == "GET")
                return _files.ContainsKey(path) ? new Reply { Body = _files[path] } : Status(404, "no such file");
            if (method == "POST")
            {
                _files[path] = body;
                Store("FarmFile", fileRow == null ? new JObject { { "ffl_id", 0 }, { "ffl_file", path } } : fileRow.Data, "ffl_id");
                return Json(true);
            }
            if (method == "DELETE")
            {
                _files.Remove(path);
                if (fileRow != null)
                    Remove("FarmFile", (Guid)fileRow.Data["sys_row_id"]);
                return Json(true);
            }
            return Status(405, method);
        }

        private Reply RouteConnectedFarm(HttpListenerRequest request, string[] path, string resource)
        {
            if (resource == "token" && request.HttpMethod == "POST")
            {
                var user = GetAccount(request, "SeldeTroMobile");
                if (user == null)
                    return Status(401, "Invalid or missing token");
                var farmId = int.Parse(request.QueryString["farmId"]);
                if (!user.FarmIds.Contains(farmId))
                    return Status(403, "No active connected farm");
                var expires = DateTime.UtcNow.AddHours(1);
                var token = Base64Url("{\"alg\":\"none\"}") + "." + Base64Url(JsonConvert.SerializeObject(new { farm = farmId, exp = new DateTimeOffset(expires).ToUnixTimeSeconds() })) + "." + Base64Url(Guid.NewGuid().ToString("N"));
                _cfTokens[token] = Tuple.Create(farmId, expires);
                return Json(new { AccessClaim = token });
            }
            if (path.Length < 3 || path[0] != "farms")
                return Status(404, "no such resource");
            var farm = path[1];
            var authorization = request.Headers["Authorization"];
            var bearer = authorization != null && authorization.StartsWith("Bearer ") ? authorization.Substring(7) : "";
            if (!_cfTokens.ContainsKey(bearer) || _cfTokens[bearer].Item1.ToString() != farm || _cfTokens[bearer].Item2 < DateTime.UtcNow)
                return Status(401, "Invalid or expired connected-farm token");
            var key = farm + "/" + string.Join("/", path.Skip(2));
            if (path[2] == "lastmodified")
                return Json(_cfData.Where(x => x.Key.StartsWith(farm + "/")).Select(x => new { cflm_entity = x.Key.Substring(farm.Length + 1), cflm_lastUpdatedUTC = x.Value.Item2 }));
            return _cfData.ContainsKey(key) ? Json(_cfData[key].Item1) : Status(404, "no such data");
        }

        private Account GetAccount(HttpListenerRequest request, string scheme)
        {
            var authorization = request.Headers["Authorization"];
            if (authorization == null || !authorization.StartsWith(scheme + " "))
                return null;
            Account account;
            return _tokens.TryGetValue(authorization.Substring(scheme.Length + 1), out account) ? account : null;
        }

        private JObject FindFarm(int farmId)
        {
            var row = GetTable("FarmMaster").Values.FirstOrDefault(x => (int?)x.Data["frm_id"] == farmId);
            return row == null ? null : row.Data;
        }

        private Dictionary<Guid, Row> GetTable(string table)
        {
            if (!_tables.ContainsKey(table))
                _tables[table] = new Dictionary<Guid, Row>();
            return _tables[table];
        }

        /// <summary>
        /// Inserts or replaces a row under a new row version. A row new to the table whose id
        /// column is not above 0 (an id the device leased) gets the next id of the table.
        /// </summary>
        private JObject Store(string table, JObject data, string keyColumn)
        {
            var rows = GetTable(table);
            var id = data["sys_row_id"] == null || data["sys_row_id"].Type == JTokenType.Null ? Guid.Empty : (Guid)data["sys_row_id"];
            if (id == Guid.Empty)
                id = Guid.NewGuid();
            if (keyColumn != null && !rows.ContainsKey(id) && (int)data[keyColumn] <= 0)
                data[keyColumn] = rows.Values.Select(x => (int)x.Data[keyColumn]).DefaultIfEmpty(0).Max() + 1;
            var version = ++_version;
            data["sys_row_id"] = id;
            data["sys_row_version"] = Convert.ToBase64String(ToRowVersion(version));
            rows[id] = new Row { Data = data, Version = version };
            return data;
        }

        private void Remove(string table, Guid id)
        {
            if (GetTable(table).Remove(id))
                _deletes.Add(Tuple.Create(table, id, ++_version));
        }

        private static byte[] ToRowVersion(long version)
        {
            return BitConverter.GetBytes(version).Reverse().ToArray();
        }

        private static long FromRowVersion(byte[] rowVersion)
        {
            return BitConverter.ToInt64(rowVersion.Reverse().ToArray(), 0);
        }

        private static string Base64Url(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        private static Reply Json(object value)
        {
            return new Reply { Body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)) };
        }

        private static Reply Status(int status, string message)
        {
            return new Reply { Status = status, Body = Encoding.UTF8.GetBytes(message) };
        }
    }
}

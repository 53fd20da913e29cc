using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using CalraTro.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CalraTro
{
    /// <summary>
    /// Pulls a farm's connected-farm data: assets, asset statuses and implements into files under
    /// the farm's folder, task coverage and imagery orders into the database. The farm's token is
    /// kept in the same folder.
    /// </summary>
    public class CFDataSynchronizer
    {
        private readonly IDatabase _db;
        private readonly string _basePath;
        private readonly string _dataCenterUrl;
        private readonly string _syncServerUrl;

        public CFDataSynchronizer(IDatabase db, string basePath, string dataCenterUrl, string syncServerUrl)
        {
            _db = db;
            _basePath = basePath;
            _dataCenterUrl = dataCenterUrl;
            _syncServerUrl = syncServerUrl;
        }

        /// <summary>
        /// Returns null only when no token file exists. A stored empty string or "error" marker is
        /// returned as it is, so callers must tell those apart from a real token.
        /// </summary>
        public string GetSavedToken(int farmId)
        {
            var path = GetFarmPath(farmId, "token");
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public void SaveAccessToken(string token, int farmId)
        {
            var path = GetFarmPath(farmId, "token");
            // The directory is created first so that the first save for a farm does not fail. An
            // existing token file is overwritten whole.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, token);
        }

        /// <summary>
        /// A token is valid while the expiry ("exp", Unix seconds) in its JSON web token payload is
        /// still ahead.
        /// </summary>
        public bool IsValidToken(string token)
        {
            // The token must not be null. An empty string or "error" splits into fewer than three
            // parts and is invalid.
            var parts = token.Split('.');
            if (parts.Length != 3)
                return false;
            try
            {
                // Converts base64url to standard base64, which Convert.FromBase64String requires.
                var payload = parts[1].Replace('-', '+').Replace('_', '/');
                // Restores the stripped padding. A 10-character payload gets (4 - 2) % 4 = 2 '='
                // signs, and a 12-character one gets (4 - 0) % 4 = 0.
                payload += new string('=', (4 - payload.Length % 4) % 4);
                var exp = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload)))["exp"];
                // The comparison is strict, so a token expiring this second already counts as
                // invalid. A payload without "exp" is invalid.
                return exp != null && DateTimeOffset.FromUnixTimeSeconds((long)exp) > DateTimeOffset.UtcNow;
            }
            catch (FormatException)
            {
                // Bad base64 throws FormatException, and a payload that is not JSON throws a
                // JsonException subtype. Either one means the token is invalid.
                return false;
            }
            catch (JsonException)
            {
                return false;
            }
        }

        /// <summary>
        /// A farm the user has no connected-farm access to gives NoActiveFarms.
        /// </summary>
        public async Task<SyncResult<CFAccountInfo>> GetConnectedFarmAccessToken(string adsToken, int farmId)
        {
            // The ADS token is sent with the "SeldeTroMobile" scheme, while the connected-farm
            // token this call returns is later sent as Bearer. The POST body is empty, and the
            // farm id travels in the query.
            using (var client = GetClient(_dataCenterUrl, new AuthenticationHeaderValue("SeldeTroMobile", adsToken)))
            using (var response = await client.PostAsync("token?farmId=" + farmId, new StringContent("")))
            {
                var body = await response.Content.ReadAsStringAsync();
                // 403 is tested before the general failure check because it is the only status
                // mapped to NoActiveFarms.
                if (response.StatusCode == HttpStatusCode.Forbidden)
                    return new SyncResult<CFAccountInfo> { ResultCode = SyncResultCode.NoActiveFarms, ErrorMessage = body };
                if (!response.IsSuccessStatusCode)
                    return new SyncResult<CFAccountInfo> { ResultCode = SyncResultCode.Error, ErrorMessage = (int)response.StatusCode + " " + body };
                return new SyncResult<CFAccountInfo> { Value = JsonConvert.DeserializeObject<CFAccountInfo>(body) };
            }
        }

        public async Task<SyncResult<List<CFLastModifiedEntity>>> LastModifiedEntitiesSync(string cfToken, int farmId)
        {
            var result = await GetAsync(_syncServerUrl, cfToken, "farms/" + farmId + "/lastmodified");
            // GetAsync returns only Error or the default code, so this test covers every failure.
            if (result.ResultCode == SyncResultCode.Error)
                return new SyncResult<List<CFLastModifiedEntity>> { ResultCode = result.ResultCode, ErrorMessage = result.ErrorMessage };
            var entities = result.Value.ToObject<List<CFLastModifiedEntity>>();
            // Each entity is stamped with the farm id, which the caller needs when it inserts
            // these rows and later looks them up by farm and entity.
            entities.ForEach(x => x.cflm_farm_id = farmId);
            return new SyncResult<List<CFLastModifiedEntity>> { Value = entities };
        }

        public Task<SyncResult> AssetSync(string cfToken, int farmId)
        {
            return SaveFileAsync(_dataCenterUrl, cfToken, farmId, "assets");
        }

        public Task<SyncResult> AssetStatusSync(string cfToken, int farmId)
        {
            // Statuses come from the sync server, while assets and implements come from the data
            // center.
            return SaveFileAsync(_syncServerUrl, cfToken, farmId, "assetStatuses");
        }

        public Task<SyncResult> FarmImplementSync(string cfToken, int farmId)
        {
            return SaveFileAsync(_dataCenterUrl, cfToken, farmId, "implements");
        }

        public async Task<SyncResult> FieldTaskCoverageSync(string cfToken, int farmId, int grownCropId)
        {
            var result = await GetAsync(_dataCenterUrl, cfToken, "farms/" + farmId + "/grownCrops/" + grownCropId + "/taskCoverage");
            if (result.ResultCode == SyncResultCode.Error)
                return result;
            // Each array element becomes one row holding its compact JSON. This method deletes no
            // earlier rows.
            foreach (var item in result.Value)
                _db.Insert(new FieldTaskCoverage { ftc_frm_id = farmId, ftc_grown_crop_id = grownCropId, ftc_data = item.ToString(Formatting.None) });
            // The count is log text carried in the ErrorMessage of a success result, for example
            // "CFDataSync: task coverage 12".
            return new SyncResult { ErrorMessage = "CFDataSync: task coverage " + result.Value.Count };
        }

        public async Task<SyncResult> FieldImageryOrderSync(string cfToken, int farmId, int grownCropId)
        {
            var result = await GetAsync(_dataCenterUrl, cfToken, "farms/" + farmId + "/grownCrops/" + grownCropId + "/imageryOrders");
            if (result.ResultCode == SyncResultCode.Error)
                return result;
            foreach (var item in result.Value)
                _db.Insert(new FieldImageryOrder { fio_frm_id = farmId, fio_fld_id = grownCropId, fio_data = item.ToString(Formatting.None) });
            return new SyncResult { ErrorMessage = "CFDataSync: imagery orders " + result.Value.Count };
        }

        private async Task<SyncResult> SaveFileAsync(string baseUrl, string cfToken, int farmId, string entity)
        {
            var result = await GetAsync(baseUrl, cfToken, "farms/" + farmId + "/" + entity);
            if (result.ResultCode == SyncResultCode.Error)
                return result;
            // For entity "assets" and farm 42, this is the base path, then "42", "cf",
            // "assets.json".
            var path = GetFarmPath(farmId, entity + ".json");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The file is written only after a successful fetch, so a failed fetch leaves the
            // previous file in place.
            File.WriteAllText(path, result.Value.ToString());
            return new SyncResult { ErrorMessage = "CFDataSync: " + entity + " " + result.Value.Count };
        }

        private async Task<SyncResult<JArray>> GetAsync(string baseUrl, string cfToken, string uri)
        {
            using (var client = GetClient(baseUrl, new AuthenticationHeaderValue("Bearer", cfToken)))
            using (var response = await client.GetAsync(uri))
            {
                var body = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                    return new SyncResult<JArray> { ResultCode = SyncResultCode.Error, ErrorMessage = uri + ": " + (int)response.StatusCode + " " + body };
                // A body that is not a JSON array throws here, and this class does not catch it.
                return new SyncResult<JArray> { Value = JArray.Parse(body) };
            }
        }

        private static HttpClient GetClient(string baseUrl, AuthenticationHeaderValue authorization)
        {
            var client = new HttpClient(new ModernHttpClient.NativeMessageHandler());
            client.BaseAddress = new Uri(baseUrl);
            client.Timeout = new TimeSpan(0, 3, 0);
            client.DefaultRequestHeaders.Authorization = authorization;
            return client;
        }

        private string GetFarmPath(int farmId, string name)
        {
            return Path.Combine(_basePath, farmId.ToString(), "cf", name);
        }
    }
}

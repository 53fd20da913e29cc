/*
 * Asynchronously syncs asset data for one farm id and returns a boolean result.
 */
using System.Threading.Tasks;
using Mitevex.Core;
using Newtonsoft.Json;

namespace Mitevex.Core
{
    public interface ICalraTroService
    {
        Task<bool> SyncAssetData(int farmId);
    }
}

/*
 * Stores text files by filename, with async save and load, plus synchronous checks for whether a
 * file exists and synchronous reads.
 */
using System.Threading.Tasks;

namespace Mitevex.Core
{
    public interface IFileSystemService
    {
        Task SaveTextAsync(string filename, string text);
        Task<string> LoadTextAsync(string filename);
        bool FileExists(string filename);
        string ReadAllText(string filename);
    }
}

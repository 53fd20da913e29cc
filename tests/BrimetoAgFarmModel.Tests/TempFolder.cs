using System;
using System.IO;

namespace BrimetoAgFarmModel.Tests
{
    /// <summary>
    /// A folder under the system temp folder, removed on dispose.
    /// </summary>
    internal sealed class TempFolder : IDisposable
    {
        public TempFolder()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
        }

        public string Path { get; }

        public string Combine(params string[] parts)
        {
            return System.IO.Path.Combine(Path, System.IO.Path.Combine(parts));
        }

        public void Dispose()
        {
            Directory.Delete(Path, true);
        }
    }
}

/*
 * Writes a Summary to a folder; context and application details are set-only inputs.
 */
namespace Brimeto.Ag.FarmModel
{
    public interface IWriter
    {
        string Context { set; }
        Settings UserSettings { get; }
        string Application { set; }
        string ApplicationVersion { set; }
        void WriteFiles(Summary summary, string folder);
    }
}

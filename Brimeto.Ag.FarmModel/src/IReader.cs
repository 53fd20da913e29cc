/*
 * Checks a folder path and returns an IFolderReader for it.
 */
namespace Brimeto.Ag.FarmModel
{
    public interface IReader
    {
        IFolderReader ValidateFolder(string folder);
    }
}

/*
 * Looks in a folder for advanced.xml and, if it exists, records one selected RavenFile named from
 * the file's JobName element, then reads each selected file into a Summary. ValidateFolder must
 * run before ReadFiles because it fills the list that ReadFiles walks. Calling ValidateFolder
 * again clears the results of the previous call. If no advanced.xml is found, Files stays empty.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.Raven
{
  public class RavenReader: IReader, IFolderReader
  {
    #region Variables
    private readonly List<RavenFile> _files = new List<RavenFile>();
    #endregion Variables

    public IFolderReader ValidateFolder(string folder)
    {
      Folder = folder;
      _files.Clear();

      string file = Path.Combine(folder, "advanced.xml");
      if (File.Exists(file))
      {
        RavenFile rFile = new RavenFile(file);
        XDocument doc = XDocument.Load(file, LoadOptions.SetBaseUri);
        XElement root = doc.Root;
        // If JobName is missing, the name falls back to "RavenJob". If JobUUID is missing,
        // "taskGuid" is left out of Properties and nothing fails.
        rFile.Name = root.Element(RavenXMLNodes.JobName) != null ? root.Element(RavenXMLNodes.JobName).Value : "RavenJob";
        rFile.IsSelected = true;
        if (root.Element(RavenXMLNodes.JobUUID) != null)
          rFile.Properties.Add("taskGuid", root.Element(RavenXMLNodes.JobUUID).Value);
        this._files.Add(rFile);
      }

      return this;
    }

    #region Properties
    public string Context { get; set; }
    public string Folder { get; private set; }
    public IReadOnlyList<IFile> Files
    {
      get { return _files; }
    }
    public Settings UserSettings
    {
      get
      {
        return null;
      }
    }
    #endregion Properties

    /// <summary>
    /// Read the Raven data in the file 
    /// </summary>
    public bool ReadFiles(Summary summary)
    {
      foreach (RavenFile file in _files)
      {
        if (file.IsSelected)
        {
          file.Read(summary);
        }
      }
      // FinalizeSummary runs even when the list is empty or nothing is selected, and the method
      // returns true in every case.
      summary.FinalizeSummary();
      return true;
    }
  }
}

/*
 * Acts as a COM-visible reader that finds .ilf files on disk, registers them with the host's
 * device loader and reads the selected ones into a summary loader. The host first calls
 * LoadDeviceProperties to define device properties and file-list columns. It then calls
 * ValidateFolder to fill the device's file list with ilfApplicationFile objects, and later
 * ReadFiles to read the ones the user selected. The capability flags are fixed at their initial
 * values, and Context is the only field of this class passed on to each file read.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using TorraNor.FODDs.ilfFOD;

namespace TorraNor.FODDs.ilfFOD
{
	/// <summary>
	/// Summary description for ilfApplicationReader.
	/// </summary>
	[Serializable, ProgId("ilfFOD.ilfApplicationReader"), ClassInterface(ClassInterfaceType.AutoDispatch), Guid("a166f3cc-da22-4ab1-b8e0-7aa1d21f839a")]
    public class ilfApplicationReader : COM.FODM.IfoFODD, _ilfReader
    {
        /// <summary>
        /// Capability flags have no setter in this class, so they keep these values: no advanced,
        /// product, sensor or summary dialogs, but multi-selection allowed.
        /// </summary>
        private bool _canAdvanced = false;
        private bool _canSelectProducts = false;
        private bool _canSetSensors = false;
        private bool _canSummarize = false;
        private bool _multiSelect = true;
        /// <summary>
        /// Passed unchanged to every ilfApplicationFile.Read call made by ReadFiles.
        /// </summary>
        private string _context = ""; // session id

        private string _language = "EN";

        private string _name = "ilf";

        private string _syncName = "";

        public ilfApplicationReader()
        {
        }

        #region _ilfReader Members

        public bool CanAdvanced
        {
            get { return _canAdvanced; }
        }

        public bool CanSelectProducts
        {
            get { return _canSelectProducts; }
        }

        public bool CanSetSensors
        {
            get { return _canSetSensors; }
        }

        public bool CanSummarize
        {
            get { return _canSummarize; }
        }

        public string Context
        {
            get { return _context; }
            set { _context = value; }
        }

        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        public bool MultiSelect
        {
            get { return _multiSelect; }
        }

        public string Name
        {
            get { return _name; }
        }

        public string SyncName
        {
            get { return _syncName; }
        }

        public string Version
        {
            get { return TorraNor.FODDs.ilfFOD.Globals.Version(); }
        }

        #endregion

        #region _ilfReader Members

        /// <summary>
        /// Registers eight device properties with empty defaults, then six file-list columns given
        /// as key, caption, width, alignment and a flag. Always returns true.
        /// </summary>
        public bool LoadDeviceProperties(COM.FODM.IfoDeviceLoader loader)
        {
            loader.AddDeviceProperty("SerialNumber", "SerialNumber", "");
            loader.AddDeviceProperty("Business", "Business", "");
            loader.AddDeviceProperty("Farm", "Farm", "");
            loader.AddDeviceProperty("Field", "Field", "");
            loader.AddDeviceProperty("Commodity", "Commodity", "");
            loader.AddDeviceProperty("Load", "Load", "");
            loader.AddDeviceProperty("File", "File", "");
            loader.AddDeviceProperty("Season", "Season", "");
            
            // define file list view columns
            loader.AddFilesProperty("Task", "Task", 70, COM.FODM.FODM_ColumnAlignments.FODM_COLUMNALIGN_LEFT, true);
            loader.AddFilesProperty("Records", "Records", 70, COM.FODM.FODM_ColumnAlignments.FODM_COLUMNALIGN_RIGHT, true);
            loader.AddFilesProperty("Date", "Date", 80, COM.FODM.FODM_ColumnAlignments.FODM_COLUMNALIGN_LEFT, true);
            loader.AddFilesProperty("Size", "Size", 70, COM.FODM.FODM_ColumnAlignments.FODM_COLUMNALIGN_RIGHT, true);
            loader.AddFilesProperty("SerialNumber", "SerialNumber", 70, COM.FODM.FODM_ColumnAlignments.FODM_COLUMNALIGN_RIGHT, true);
            loader.AddFilesProperty("Season", "Season", 70, COM.FODM.FODM_ColumnAlignments.FODM_COLUMNALIGN_RIGHT, true);
            
            return true;
        }

        /// <summary>
        /// Each selected file gets 100 units of a progress range of count*100. For example, 3
        /// selected files give a range of 0..300, and after the second file the offset stands at
        /// 200. A failure inside one file's Read is only written to debug output and leaves retVal
        /// unchanged, so the loop continues. A Read that returns false stops the loop, and that
        /// false is returned.
        /// </summary>
        public bool ReadFiles(COM.FODM.IfoSummaryLoader sl, COM.FODM.IfoFiles files, COM.FODM.IfoCallBack callBack)
        {
            FODMCallbackForwarder progress = new FODMCallbackForwarder(callBack);
            bool retVal = true;
            try
            {
            
                // Counts selected files first so the progress range is known before any file is
                // read.
                int count = 0;
                foreach (COM.FODM.IfoFile o in files)
                {
                    if (o.Selected) count++;
                }
            
                progress.StartProgress(TorraNor.COM.FODM.FODM_ProgressTypes.FODM_PROGRESS_LOAD_FILE, 0, count * 100);

                foreach (COM.FODM.IfoFile o in files)
                {
                    if (o.Selected)
                    {
                        // The cast sits outside the inner try, so a file of another type fails the
                        // outer try and ends the whole loop.
                        ilfApplicationFile f = (ilfApplicationFile)o;
                        try
                        {
                            retVal = f.Read((COM.FODM.IfoSummaryLoader3)sl,progress,_context);
                        }
                        catch (Exception e)
                        {
                            Debug.WriteLine(e.Message + "\r\n" + e.StackTrace);
                        }
                        progress.Offset += 100;
                        progress.Progress(0);
                    }
                    if (!retVal)
                        break;
                };
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message + "\r\n" + e.StackTrace);
            }
            // Runs after both catch paths, so progress is always closed.
            progress.EndProgress();
            return retVal;
        }

        public bool ShowAdvanced()
        {
            // _canAdvanced starts false and is never set in this class, so this returns true.
            if (_canAdvanced)
            {
                throw new Exception("The method or operation is not implemented.");
            }
            return true;
        }

        public bool ShowSummary()
        {
            if (_canAdvanced)
            {
                throw new Exception("The method or operation is not implemented.");
            }
            return true;
        }

        /// <summary>
        /// A path naming an existing file is registered directly. Otherwise the folder and its
        /// immediate subfolders are scanned, one level deep only, since GetDirectories here is not
        /// recursive and ScanOneFolder uses TopDirectoryOnly. The result is true if any scan
        /// returned true.
        /// </summary>
        public bool ValidateFolder(COM.FODM.IfoDeviceLoader deviceLoader, string folder, COM.FODM.IfoCallBack callBack)
        {
            if (System.IO.File.Exists(folder))
                return InitializeAppFile(deviceLoader, folder);       

            FODMCallbackForwarder cb = new FODMCallbackForwarder(callBack);
            bool retVal = ScanOneFolder(deviceLoader, cb, folder);
            // get a list of all the sub-directories
            string[] dirs = System.IO.Directory.GetDirectories(folder);
            //go through each sub-directory
            foreach (string dir in dirs)
            {
                retVal |= ScanOneFolder(deviceLoader, cb, dir);
            }
            return retVal;
        }

        private bool ScanOneFolder(COM.FODM.IfoDeviceLoader deviceLoader, FODMCallbackForwarder cb, string folder)
        {
            bool retVal = false;
            // Only *.ilf files directly in this folder are picked up; the progress range is one
            // step per file.
            string[] files = System.IO.Directory.GetFiles(folder, "*.ilf", System.IO.SearchOption.TopDirectoryOnly);
            cb.StartProgress(COM.FODM.FODM_ProgressTypes.FODM_PROGRESS_LOAD_FILE, 0, files.Length);

            foreach (string file in files)
            {
                cb.Increment();
                retVal |= InitializeAppFile(deviceLoader, file);
            }

            cb.EndProgress();

            return retVal;
        }

        /// <summary>
        /// An invalid file is simply not added. Because true is returned either way, ScanOneFolder
        /// reports true whenever the folder held at least one .ilf file.
        /// </summary>
        private bool InitializeAppFile(COM.FODM.IfoDeviceLoader deviceLoader, string filename)
        {
            ilfApplicationFile file = new ilfApplicationFile(filename);
            if (file.IsValid)
                deviceLoader.Device.Files.Add(file);
            return true;
        }

        #endregion
    }

}

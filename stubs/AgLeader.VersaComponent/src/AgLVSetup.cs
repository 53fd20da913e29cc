// Stand-in for the setup of the display vendor's setup-file SDK (AgLeader.VersaComponent), which no
// registry serves. It keeps the management objects and files it is given, checks that what they
// refer to is already in the setup, and writes everything as plain XML to the file named; it is
// not the vendor's setup format.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using AgLeader.VersaComponent.BaseTypes;

namespace AgLeader.VersaComponent
{
    public class AgLVSetup
    {
        private readonly List<AgLVObjMgmt> _objects = new List<AgLVObjMgmt>();
        private readonly List<AgLVSetupFile> _files = new List<AgLVSetupFile>();

        public string OriginatingAgent { get; set; }
        public string OriginatingAgentID { get; set; }

        /// <summary>
        /// Makes the management object of a setup object; one with the ObjectID of an object
        /// already held takes its place. A refused object gives null and an error.
        /// </summary>
        public AgLVObjMgmt AddObject(AgLVSetupObjMgmt setupObject, List<AgLVErrorItem> errors)
        {
            string problem = setupObject != null ? setupObject.Check(this) : "No object to add.";
            if (problem != null)
            {
                AgLVSetupFile.Refuse(errors, problem);
                return null;
            }

            AgLVObjMgmt result = setupObject.Create();
            int index = _objects.FindIndex(o => o.ObjectID == result.ObjectID);
            if (index >= 0)
                _objects[index] = result;
            else
                _objects.Add(result);
            return result;
        }

        public AgLVObjBase FindObject(Guid objectID)
        {
            return _objects.FirstOrDefault(o => o.ObjectID == objectID);
        }

        public bool AddBoundaryFile(AgLVSetupBoundaryFile file, List<AgLVErrorItem> errors)
        {
            return AddFile(file, errors);
        }

        public AgLVPatternFile AddPatternFile(AgLVSetupPatternFile file, List<AgLVErrorItem> errors)
        {
            return AddFile(file, errors) ? file : null;
        }

        public bool AddPatternGroupFile(AgLVSetupPatternGroupFile file, List<AgLVErrorItem> errors)
        {
            return AddFile(file, errors);
        }

        public bool AddHeadlandsFile(AgLVSetupHeadlandsFile file, List<AgLVErrorItem> errors)
        {
            return AddFile(file, errors);
        }

        public bool AddPrescriptionFile(AgLVSetupPrescriptionFile file, List<AgLVErrorItem> errors)
        {
            return AddFile(file, errors);
        }

        public bool AddReferenceFile(AgLVSetupReferenceFile file, List<AgLVErrorItem> errors)
        {
            return AddFile(file, errors);
        }

        /// <summary>
        /// Writes the setup as XML; a file that cannot be written gives false and an error.
        /// </summary>
        public bool WriteFile(string path, AgLVMonitorCompatibility compatibility, List<AgLVErrorItem> errors)
        {
            XElement setup = new XElement("AgLVSetup",
                new XAttribute("OriginatingAgent", OriginatingAgent ?? ""),
                new XAttribute("OriginatingAgentID", OriginatingAgentID ?? ""),
                new XAttribute("Compatibility", compatibility),
                _objects.Select(o => Element(o.GetType().Name.Replace("AgLVObjMgmt", ""), o.Source, o.Source.Content())),
                _files.Select(o => Element(o.GetType().Name.Replace("AgLVSetup", ""), o, o.Content())));
            try
            {
                new XDocument(setup).Save(path);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return AgLVSetupFile.Refuse(errors, path + ": " + e.Message);
            }
        }

        /// <summary>
        /// Null when the parent is a T held by this setup, else what is wrong.
        /// </summary>
        internal string CheckParent<T>(AgLVSetupObjMgmt child, AgLVObjBase parent) where T : AgLVObjMgmt
        {
            return parent != null && FindObject(parent.ObjectID) is T
                ? null
                : child.GetType().Name + " " + child.Name + ": its " + typeof(T).Name + " is not in the setup.";
        }

        private bool AddFile(AgLVSetupFile file, List<AgLVErrorItem> errors)
        {
            if (file?.Field == null || !(FindObject(file.Field.ObjectID) is AgLVObjMgmtField))
                return AgLVSetupFile.Refuse(errors, file?.GetType().Name + " " + file?.Description + ": its field is not in the setup.");
            _files.Add(file);
            return true;
        }

        /// <summary>
        /// An element with an attribute for each public property that has a value (objects by
        /// their ObjectID, numbers in invariant culture), then the content.
        /// </summary>
        private static XElement Element(string name, object obj, IEnumerable<XElement> content)
        {
            XElement element = new XElement(name);
            foreach (PropertyInfo property in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = property.GetValue(obj, null);
                if (value is AgLVObjBase reference)
                    value = reference.ObjectID;
                if (value != null)
                    element.Add(new XAttribute(property.Name, value is IFormattable formattable ? formattable.ToString(null, CultureInfo.InvariantCulture) : value));
            }
            element.Add(content);
            return element;
        }
    }
}

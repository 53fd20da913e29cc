using System;
using System.Reflection;
using System.Runtime.InteropServices;
using TorraNor.COM.UOM;

namespace TorraNor.FODDs.ilfFOD
{
    /// <summary>
    /// Driver-wide services: the driver's version, the UOM engine, and object creation by ProgID.
    /// There is no COM here, so a ProgID gives the class whose ProgId attribute holds it.
    /// </summary>
    public class Globals
    {
        private static Globals _instance = new Globals();
        private ImpsUOMFactory _uom = null;

        public static Globals Instance
        {
            get { return _instance; }
        }

        public static string Version()
        {
            return typeof(Globals).Assembly.GetName().Version.ToString();
        }

        public ImpsUOMFactory UOM
        {
            get
            {
                if (_uom == null)
                    _uom = (ImpsUOMFactory)CreateObject("mpsUOMEngine.mpsUOMFactory");
                return _uom;
            }
        }

        public object CreateObject(string progID)
        {
            Type type = FindProgID(progID, AppDomain.CurrentDomain.GetAssemblies());
            if (type == null)
            {
                // Not loaded yet: look in what the loaded assemblies refer to.
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    foreach (AssemblyName name in assembly.GetReferencedAssemblies())
                    {
                        try { type = FindProgID(progID, new Assembly[] { Assembly.Load(name) }); }
                        catch (Exception) { }
                        if (type != null)
                            return Activator.CreateInstance(type);
                    }
                }
                throw new COMException("Cannot create object '" + progID + "'.");
            }
            return Activator.CreateInstance(type);
        }

        private static Type FindProgID(string progID, Assembly[] assemblies)
        {
            foreach (Assembly assembly in assemblies)
            {
                if (assembly.IsDynamic)
                    continue;
                Type[] types;
                try { types = assembly.GetExportedTypes(); }
                catch (Exception) { continue; }
                foreach (Type type in types)
                {
                    ProgIdAttribute attribute = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute), false);
                    if (attribute != null && attribute.Value == progID)
                        return type;
                }
            }
            return null;
        }
    }

    public static class Common
    {
        public static object CreateObject(string progID)
        {
            return Globals.Instance.CreateObject(progID);
        }
    }

    // Class interfaces of the COM-visible classes.
    public interface _ilfFile { }
    public interface _ilfReader { }
    public interface _ilfWriter { }
}

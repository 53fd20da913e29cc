using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace TorraNor.FODDs.msfFOD
{
    /// <summary>
    /// Driver-wide services: the driver's version and object creation by ProgID. There is no COM
    /// here, so a ProgID gives the class whose ProgId attribute holds it.
    /// </summary>
    public class Globals
    {
        private static Globals _instance = new Globals();

        public static Globals Instance
        {
            get { return _instance; }
        }

        public string Version()
        {
            return GetType().Assembly.GetName().Version.ToString();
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

    // Class interfaces of the COM-visible classes.
    public interface _fodDescriptions { }
    public interface _fodDescription { }
    public interface _msfReader { }
    public interface _msfWriter { }
}

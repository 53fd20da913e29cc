// Stands in for COM's object creation by ProgID (CreateObject, Type.GetTypeFromProgID), which Mono
// does not have: a ProgID gives the class whose ProgId attribute holds it, looked for in the loaded
// assemblies, then in those they refer to, then in the libraries beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace TorraNor.COM
{
    public static class ComActivator
    {
        public static object CreateObject(string progID)
        {
            List<Assembly> loaded = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToList();
            Type type = FindProgID(progID, loaded)
                ?? FindProgID(progID, loaded.SelectMany(a => a.GetReferencedAssemblies()).Select(n => Load(() => Assembly.Load(n))))
                ?? FindProgID(progID, Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll").Select(p => Load(() => Assembly.LoadFrom(p))));
            if (type == null)
                throw new COMException("Cannot create object '" + progID + "'.");
            return Activator.CreateInstance(type);
        }

        private static Assembly Load(Func<Assembly> load)
        {
            try { return load(); }
            catch (Exception) { return null; }
        }

        private static Type FindProgID(string progID, IEnumerable<Assembly> assemblies)
        {
            return assemblies.Where(a => a != null)
                .SelectMany(a => { try { return a.GetExportedTypes(); } catch (Exception) { return new Type[0]; } })
                .FirstOrDefault(t => (Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute), false) as ProgIdAttribute)?.Value == progID);
        }
    }
}

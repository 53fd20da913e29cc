using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    internal static class Globals
    {
        /// <summary>
        /// The object of a ProgID. There is no COM here: it is the class whose ProgId attribute
        /// holds the ProgID, in the loaded assemblies.
        /// </summary>
        public static object CreateObject(string progID)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a => { try { return a.GetExportedTypes(); } catch (Exception) { return new Type[0]; } })
                .FirstOrDefault(t => (Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute), false) as ProgIdAttribute)?.Value == progID);
            if (type == null)
                throw new COMException("Cannot create object '" + progID + "'.");
            return Activator.CreateInstance(type);
        }
    }
}

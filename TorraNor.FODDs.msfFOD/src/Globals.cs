using System;
using TorraNor.COM;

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
            return ComActivator.CreateObject(progID);
        }
    }

    // Class interfaces of the COM-visible classes.
    public interface _fodDescriptions { }
    public interface _fodDescription { }
    public interface _msfReader { }
    public interface _msfWriter { }
}

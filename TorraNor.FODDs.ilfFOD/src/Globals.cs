using System;
using TorraNor.COM;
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
            return ComActivator.CreateObject(progID);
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

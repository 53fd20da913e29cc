/*
 * Exposes the Oxbo harvest reader to the host through MEF, exported as an mpnCardManager under a
 * fixed key and the name "Oxbo Harvest". GetFieldOpsCardReader builds a CardReader over the given
 * folder and returns it only when that reader reports data; otherwise it returns null.
 */
using log4net;
using TorraNor.LandeFen.CardManager;
using System;
using System.ComponentModel.Composition;
using System.Reflection;

namespace TorraNor.LandeFen.CardManagers.Oxbo
{
    /// <summary>
    /// Feedback Manager to read Oxbo card files
    /// </summary>
    [Export(typeof(mpnCardManager))]
    public class CardManager : mpnFieldOpsCardManager
    {
        private static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private Guid _key = new Guid("62F2359A-23F4-4831-8497-B31736D82BA2");
        private string _name = "Oxbo Harvest";

        public override Guid Key
        {
            get
            {
                return _key;
            }
        }
        public override string Name
        {
            get
            {
                return _name;
            }
        }

        public override Version Version
        {
            get
            {
                // Version is read from this assembly's metadata, so it follows the built assembly
                // version.
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            }
        }

        public override mpnFieldOpsCardReader GetFieldOpsCardReader(string baseFolder, mpnCardOptions options = null)
        {
            mpnFieldOpsCardReader reader = new CardReader(baseFolder, this, options);

            if (reader.HasData)
                return reader;
            else
                return null;
        }

        public override string ToString()
        {
            return _name;
        }
    }
}

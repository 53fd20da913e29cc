/*
 * Builds a card file entry from a parsed file description, taking its key and path and using the
 * base folder as the card ID. It copies only the properties the card file collection defines and
 * picks up the serial number and date. The file name then decides the task: harvest when it
 * contains that word, planting otherwise.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using AgGateway.ADAPT.MITEVEX.EventArgs;
using TorraNor.LandeFen.CardManager;
using TorraNor.COM.FODM;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    public class PPGen2CardFile : mpnCardFile
    {
        public PPGen2CardFile(IfoFile foddFile, mpnCardFiles cardFiles, String baseFolder, mpnCardReader reader) : base(foddFile.Key, reader)
        {
            this.FullPath = foddFile.FullPath;
            this.Selected = true;
            this.Name = System.IO.Path.GetFileName(this.FullPath);
            this.CardID = baseFolder;

            foreach (IfoProperty fodmProperty in foddFile.Properties)
            {
                // Properties not listed in cardFiles.PropertyDefinitions are left out of
                // Properties, though SerialNumber and Date below are read from any property.
                if(cardFiles.PropertyDefinitions.Contains(fodmProperty.Key))
                    this.Properties[fodmProperty.Key] = fodmProperty.Value;

                if (fodmProperty.Key == "SerialNumber")
                    this.SerialNumber = fodmProperty.Value;

                //PPGen2 Data will have a "Date" attribute that we need to capture for Prescription Mix Rate Calculation
                DateTime date;
                if (fodmProperty.Key == "Date")
                {
                    // TryParse uses the current culture; a value that does not parse leaves Date
                    // unchanged, and if several Date properties parse, the last one wins.
                    if (DateTime.TryParse(fodmProperty.Value, out date))
                    {
                        this.Date = date;
                    }
                }
            }

            // The check ignores case, so a name holding "Harvest" is a harvest too.
            if(Name.IndexOf("harvest", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                FODDContext = "Harvest";
                this.Task = "Harvest";
            }
            else
            {
                FODDContext = "Summary";
                this.Task = "Planting";
            }
        }

        internal String SerialNumber { get; set; }
        internal String FODDContext { get; set; }
    }
}

/*
 * Holds one seed product for the seed hybrid section: its Guid key, a name cut to 30 characters on
 * every assignment, and its crop name, stored as given. The constructor's assignments also pass
 * through these setters.
 */
using System;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    public class SetupProduct
    {
        private string _name = string.Empty;
        private string _cropName = string.Empty;

        public SetupProduct(Guid key, string cropname, string name)
        {
            this.CropName = cropname;
            this.Name = name;
            this.Key = key;
        }

        public Guid Key { get; private set;}

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value.Length > 30 ? value.Substring(0, 30) : value;
            }
        }

        public string CropName
        {
            get
            {
                return _cropName;
            }
            set
            {
                _cropName = value;
            }
        }
    }
}

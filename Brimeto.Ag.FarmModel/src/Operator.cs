namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A person who runs machines in the field.
    /// </summary>
    public class Operator : BaseObject
    {
        public Operator(string key) : base(key)
        {
        }

        public string LicenseNumber { get; set; }
    }
}

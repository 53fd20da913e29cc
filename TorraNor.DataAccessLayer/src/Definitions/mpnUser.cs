namespace TorraNor.DataAccessLayer.Definitions
{
    /// <summary>The user signed in to the data services.</summary>
    public class mpnUser
    {
        public string Name { get; set; }

        /// <summary>The user's e-mail addresses, separated by ';'.</summary>
        public string EMail { get; set; }
    }
}

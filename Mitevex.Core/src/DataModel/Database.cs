namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// The database the records load and save through; the host sets it when it opens the app's
    /// database file.
    /// </summary>
    public static class Database
    {
        public static IDatabase Instance { get; set; }
    }
}

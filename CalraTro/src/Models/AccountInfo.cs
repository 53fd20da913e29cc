namespace CalraTro.Models
{
    /// <summary>
    /// The signed-in user and the token the sync calls send.
    /// </summary>
    public class AccountInfo
    {
        public string access_token { get; set; }
        public string user_name { get; set; }
    }

    /// <summary>
    /// A connected-farm token of one farm.
    /// </summary>
    public class CFAccountInfo
    {
        public string AccessClaim { get; set; }
    }

    public interface INotification
    {
        string Title { get; }
        string Message { get; }
    }

    public class NotificationResult : SyncResult
    {
        public string NotificationId { get; set; }
    }
}

namespace CalraTro.Models
{
    public enum SyncResultCode
    {
        None,
        Error,
        StillRunning,
        NoActiveFarms,
        FarmAccessChanged
    }

    public class SyncResult
    {
        public SyncResultCode ResultCode { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// Only an error or a run turned away counts as a failure; no active farms and a changed
        /// farm list are outcomes of a completed run.
        /// </summary>
        public bool IsSuccess
        {
            get { return ResultCode != SyncResultCode.Error && ResultCode != SyncResultCode.StillRunning; }
        }
    }

    public class SyncResult<T> : SyncResult
    {
        public T Value { get; set; }
    }

    /// <summary>
    /// The tables one sync run covers.
    /// </summary>
    public enum SyncTableGroup
    {
        All,
        Futures,
        FarmFiles,
        TimeTracker,
        FieldGeoFeature,
        CRMNotes
    }
}

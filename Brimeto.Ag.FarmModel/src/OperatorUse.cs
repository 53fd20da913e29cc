namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// One operator's time totals within a session.
    /// </summary>
    public class OperatorUse
    {
        public Operator Operator { get; set; }
        public ValueTotals TimeTotals { get; } = new ValueTotals();
    }
}

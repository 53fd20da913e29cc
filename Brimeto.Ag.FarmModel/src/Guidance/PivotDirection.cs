namespace Brimeto.Ag.FarmModel.Guidance
{
    public enum PivotDirection
    {
        /// <summary>
        /// FullCircle is the zero value, so an unset direction draws the whole circle.
        /// </summary>
        FullCircle,
        Clockwise,
        CounterClockwise
    }
}

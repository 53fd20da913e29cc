namespace Brimeto.Ag.FarmModel
{
    // Summary:
    //     Class section object
    public interface ISection
    {
        // Summary:
        //     Section width
        double Width { get; set; }
        //
        // Summary:
        //     This property is the lateral offset from machine center
        double CenterOffset { get; set; }
        //
        // Summary:
        //     This property is the longitudinal offset from machine rear along the
        //     side the machine's motion over ground
        double InLineOffset { get; set; }
        //
        // Summary:
        //     This class was not in the off-line farm model.
        double VerticalOffset { get; set; }
    }
}

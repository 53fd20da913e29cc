namespace TorraNor.Core.UOM
{
	/// <summary>
	/// One row of the converter's rate table: 1 Source = ConversionFactor Result.
	/// </summary>
	internal class ConversionRate
	{
		public ConversionRate(mpnUnits source, mpnUnits result, double conversionFactor)
		{
			Source = source;
			Result = result;
			ConversionFactor = conversionFactor;
		}

		public mpnUnits Source { get; private set; }
		public mpnUnits Result { get; private set; }
		public double ConversionFactor { get; private set; }
	}
}

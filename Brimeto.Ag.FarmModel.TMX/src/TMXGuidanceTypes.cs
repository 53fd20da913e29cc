/*
 * Internal enums classifying guidance patterns, boundary kinds and the geometric form of guidance
 * lines.
 */
namespace Brimeto.Ag.FarmModel.TMX
{
	internal enum TMXGuidanceType
	{
		UNKNOWN,
		STRAIGHT_AB,
		CURVE,
		PIVOT,
		HEADLAND
	}

	internal enum TMXBoundaryType
	{
		GENERIC,
		HEADLANDS_OUTER,
		HEADLANDS_INNER,
		PIVOT
	}

	internal enum TMXGuidanceLineType
	{
		UNDEFINED,
		STRAIGHT,
		POLYLINE,
		POLYGON
	}
}

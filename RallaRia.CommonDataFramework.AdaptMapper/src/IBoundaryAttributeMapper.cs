/*
 * Contract for turning ADAPT interior boundary attributes into BoundaryAttribute objects, using
 * headlands to flag the driven ones.
 */
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.FieldBoundaries;
using RallaRia.CommonDataFramework.ObjectModel.Setup;

namespace RallaRia.CommonDataFramework.AdaptMapper.Import.Mappers
{
	public interface IBoundaryAttributeMapper
	{
		List<BoundaryAttribute> Map(List<InteriorBoundaryAttribute> interiorBoundaryAttributes, List<Headland> headlands);
	}
}

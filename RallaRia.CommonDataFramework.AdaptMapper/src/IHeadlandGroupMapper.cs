/*
 * Contract for building HeadlandGroup objects from ADAPT headlands, either from a whole list
 * together with interior boundary attributes or from one headland.
 */
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.FieldBoundaries;
using RallaRia.CommonDataFramework.ObjectModel.Setup;

namespace RallaRia.CommonDataFramework.AdaptMapper.Import.Mappers
{
	public interface IHeadlandGroupMapper
	{
		List<HeadlandGroup> Map(List<Headland> headlands, List<InteriorBoundaryAttribute> boundaryAttributes);
		HeadlandGroup Map(Headland headland);
	}
}

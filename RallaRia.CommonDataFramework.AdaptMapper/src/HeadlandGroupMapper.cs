/*
 * Converts ADAPT headlands into HeadlandGroup objects. The list overload first drops each driven
 * headland whose spatial data shares an id with the shape of an interior boundary attribute,
 * removing it from the caller's own list, then passes every remaining entry to the single-headland
 * overload. That overload fills in fields by subtype, using the injected id generator and the
 * value, geometry and bounding-rectangle mappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.FieldBoundaries;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.ObjectModel.Utilities;
using ADAPT = AgGateway.ADAPT.ApplicationDataModel;

namespace RallaRia.CommonDataFramework.AdaptMapper.Import.Mappers
{
    public class HeadlandGroupMapper : IHeadlandGroupMapper
    {
        private readonly IIdGenerator _idGenerator;
        private readonly IGeometryMapper _geometryMapper;
        private readonly IMbrMapper _mbrMapper;
        private readonly IVariableNumberMapper _variableNumberMapper;

        /// <summary>
        /// Uses default implementations of all four collaborators.
        /// </summary>
        public HeadlandGroupMapper()
            : this(new IdGenerator(), new GeometryMapper(), new MbrMapper(), new VariableNumberMapper())
        {
        }

        public HeadlandGroupMapper(IIdGenerator idGenerator, IGeometryMapper geometryMapper, IMbrMapper mbrMapper, IVariableNumberMapper variableNumberMapper)
        {
            _idGenerator = idGenerator;
            _geometryMapper = geometryMapper;
            _mbrMapper = mbrMapper;
            _variableNumberMapper = variableNumberMapper;
        }

        /// <summary>
        /// Returns null for a null headland list; a null attribute list removes nothing.
        /// </summary>
        public List<HeadlandGroup> Map(List<Headland> headlands, List<InteriorBoundaryAttribute> boundaryAttributes)
        {
            if (headlands == null)
            {
                return null;
            }

            // Matches are collected first and removed afterwards, because removing from the list
            // inside its own foreach would throw InvalidOperationException.
            var removedHeadlands = new List<Headland>();
            foreach (var current in headlands)
            {
                var headland = current as DrivenHeadland;
                if ((headland != null) && (boundaryAttributes != null))
                {
                    // Attributes without a shape are skipped rather than dereferenced.
                    if (boundaryAttributes.Any(x => x.Shape != null && x.Shape.Id == headland.SpatialData.Id))
                    {
                        removedHeadlands.Add(headland);
                    }
                }
            }

            foreach (var removedHeadland in removedHeadlands)
            {
                headlands.Remove(removedHeadland);
            }

            // A null entry in the list becomes a null entry in the result.
            return headlands.Select(Map).ToList();
        }

        public HeadlandGroup Map(Headland headland)
        {
            if (headland == null)
            {
                return null;
            }

            // A headland of neither subtype gets only these fields, with Id left at its default.
            var output = new HeadlandGroup
                             {
                                 Name = headland.Description,
                                 Active = true,
                                 LastModified = DateTime.Today
                             };

            var constantOffsetHeadland = headland as ConstantOffsetHeadland;
            if (constantOffsetHeadland != null)
            {
                // The id is derived from the offset value, so two constant-offset headlands with
                // the same value and description get ids from identical inputs.
                output.Id = _idGenerator.Generate(constantOffsetHeadland.Value, constantOffsetHeadland.Description);
                output.ExteriorHeadlandOffset = _variableNumberMapper.Map(constantOffsetHeadland.Value);
                output.IsDrivenExterior = false;
            }

            var drivenHeadland = headland as DrivenHeadland;
            if (drivenHeadland != null)
            {
                output.Id = _idGenerator.Generate(drivenHeadland.SpatialData.Id, drivenHeadland.Description);
                // No GPS source is available here, so null is passed explicitly.
                output.GeometryCollection = _geometryMapper.Map(drivenHeadland.SpatialData, (GpsSource)null);
                output.Mbr = _mbrMapper.Map(drivenHeadland.SpatialData);
                output.IsDrivenExterior = true;
            }

            return output;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.EIC.Models.RCD;
using RallaRia.EIC.Models.RCD.Enums;
using RallaRia.EIC.SpatialTools.Interfaces;
using RallaRia.RepresentationSystem;
using RallaRia.UnitSystem;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.RallaRia
{
    /// <summary>
    /// The host id the card library is opened with.
    /// </summary>
    internal static class EICParameters
    {
        public const string HostId = "Brimeto.Ag.FarmModel.RallaRia";
    }

    /// <summary>
    /// Card values the writer and reader share: the default client and farm, field areas, defined
    /// types and the boundaries of a card.
    /// </summary>
    internal static class JDHelper
    {
        /// <summary>
        /// The boundary shape types the writer gives exterior and interior rings.
        /// </summary>
        private const int ExteriorRing = 0;
        private const int InteriorRing = 2;

        public static readonly Guid DefaultClientId = new Guid("3F6C2B8E-7A41-4D9C-B0E5-1C8A6F2D9B47");

        public static readonly Guid DefaultFarmId = new Guid("8D1E5A73-C2F9-4B06-9E4A-7B3C0D5F1A28");

        public const string DefaultClientName = "Default Client";

        public const string DefaultFarmName = "Default Farm";

        public static BaseNumber CreateFieldArea(double area, string units)
        {
            return new BaseNumber(area, UnitSystemManager.Instance.UnitOfMeasures[units]);
        }

        public static EnumeratedValue CreateDefinedType(int representationTag, int memberTag)
        {
            return new EnumeratedValue(representationTag, new EnumerationMember(memberTag));
        }

        /// <summary>
        /// The boundary of each field of the card, by field id: every exterior ring starts a
        /// polygon and the interior rings after it are its holes.
        /// </summary>
        public static IDictionary<Guid, MultiPolygon> ProcessBoundaries(RcdCardModel model)
        {
            var result = new Dictionary<Guid, MultiPolygon>();
            foreach (var stream in model.BoundaryStreams)
            {
                stream.Import();
                var boundary = stream.Boundary;
                var shapes = (IShapeIterator)boundary.ShapeLayer;
                var multiPolygon = new MultiPolygon();
                shapes.ResetShapeCursor();
                while (shapes.MoveToNextShape())
                {
                    var type = boundary.SpatialColumns[BoundaryColumnType.Type].Value;
                    var shape = shapes.CurrentShape;
                    shape.ResetPartCursor();
                    while (shape.MoveToNextPart())
                    {
                        var ring = new Line();
                        var part = shape.CurrentPart;
                        part.ResetPointCursor();
                        while (part.MoveToNextPoint())
                        {
                            ring.Add(new Point(part.CurrentPoint.X, part.CurrentPoint.Y));
                        }

                        if (type == InteriorRing && multiPolygon.Count > 0)
                        {
                            multiPolygon.Last().Add(ring);
                        }
                        else if (type == ExteriorRing)
                        {
                            multiPolygon.Add(new Polygon { ring });
                        }
                    }
                }

                result[boundary.FieldID] = multiPolygon;
            }

            return result;
        }
    }

    /// <summary>
    /// The sensors made while reading the files of one import.
    /// </summary>
    internal static class JDSensorHelper
    {
        internal static readonly Dictionary<string, Sensor> Sensors = new Dictionary<string, Sensor>();

        public static void ResetSensors()
        {
            Sensors.Clear();
        }
    }

    /// <summary>
    /// The card's types that every setup has (CreateOutOfBox*Types), by their fixed ids.
    /// </summary>
    internal sealed class JDOutOfBoxType
    {
        public static readonly JDOutOfBoxType ChemicalType_Insecticide = new JDOutOfBoxType("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2301");
        public static readonly JDOutOfBoxType ChemicalType_Fungicide = new JDOutOfBoxType("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2302");
        public static readonly JDOutOfBoxType ChemicalType_GrowthRegulator = new JDOutOfBoxType("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2303");
        public static readonly JDOutOfBoxType ChemicalType_Herbicide = new JDOutOfBoxType("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2304");
        public static readonly JDOutOfBoxType ChemicalType_Carrier = new JDOutOfBoxType("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2305");
        public static readonly JDOutOfBoxType FertilizerType_Fertilizer = new JDOutOfBoxType("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2311");
        public static readonly JDOutOfBoxType FertilizerType_Manure = new JDOutOfBoxType("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2312");
        public static readonly JDOutOfBoxType MachineType_Tractor = new JDOutOfBoxType("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2321");
        public static readonly JDOutOfBoxType MachineType_Other = new JDOutOfBoxType("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2322");
        public static readonly JDOutOfBoxType ImplementType_Other = new JDOutOfBoxType("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2331");

        private JDOutOfBoxType(string id)
        {
            Id = new Guid(id);
        }

        public Guid Id { get; }
    }

    /// <summary>
    /// Names on the card are unique among the objects of one type under one parent: a name taken
    /// by another object gets " (2)", " (3)"... An object keeps the name it was given until Clear.
    /// </summary>
    internal class JDObjectNameMap
    {
        private readonly Dictionary<Tuple<Type, object>, string> _names = new Dictionary<Tuple<Type, object>, string>();
        private readonly HashSet<Tuple<Type, object, string>> _used = new HashSet<Tuple<Type, object, string>>();

        public void Clear()
        {
            _names.Clear();
            _used.Clear();
        }

        public string GetUniqueName(Type type, object obj, object parent = null)
        {
            var key = Tuple.Create(type, obj);
            if (!_names.TryGetValue(key, out var name))
            {
                var baseName = (obj as BaseObject)?.Name ?? (obj as WorkOrder)?.Name;
                baseName = string.IsNullOrWhiteSpace(baseName) ? type.Name : baseName.Trim();
                name = baseName;
                for (int i = 2; !_used.Add(Tuple.Create(type, parent, name.ToUpperInvariant())); i++)
                {
                    name = $"{baseName} ({i})";
                }

                _names.Add(key, name);
            }

            return name;
        }
    }
}

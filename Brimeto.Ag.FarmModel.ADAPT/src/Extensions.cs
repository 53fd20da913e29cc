/*
 * Converts data between the farm model and the AgGateway ADAPT data model, and supplies the lookup
 * and get-or-create helpers the conversion uses. Identifiers are matched by their source string,
 * with a fallback order between two sources. Sensor types resolve to representations through the
 * ADAPT RepresentationManager singleton, with hand-built representations for codes it lacks.
 * Geometry converts in both directions, and time scopes are picked by date context with fallbacks.
 * Sensor uses, tasks, product uses and sections are found by key or by reference, and created and
 * added to the owning collection only when missing, so repeated calls return the same object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using AgGateway.ADAPT.ApplicationDataModel.ReferenceLayers;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;
using AgGateway.ADAPT.Representation.RepresentationSystem.ExtensionMethods;
using AgGateway.ADAPT.Representation.UnitSystem.ExtensionMethods;
using Brimeto.Ag.FarmModel.Shared;
using Brimeto.Ag.FarmModel.Spatial;
using IGeometry = Brimeto.Ag.FarmModel.Spatial.IGeometry;
using Line = Brimeto.Ag.FarmModel.Spatial.Line;
using Point = Brimeto.Ag.FarmModel.Spatial.Point;
using Polygon = Brimeto.Ag.FarmModel.Spatial.Polygon;
using MultiPolygon = Brimeto.Ag.FarmModel.Spatial.MultiPolygon;
using MultiPoint = Brimeto.Ag.FarmModel.Spatial.MultiPoint;
using LinearRing = AgGateway.ADAPT.ApplicationDataModel.Shapes.LinearRing;
using RepresentationSystem = AgGateway.ADAPT.Representation.RepresentationSystem;
using RepresentationSystemRepresentation =
  AgGateway.ADAPT.Representation.RepresentationSystem.Representation;

namespace Brimeto.Ag.FarmModel.ADAPT
{
  /// <summary>
  /// Stateless apart from the shared unit Converter at the end; every member is an extension method
  /// on a farm-model or ADAPT type.
  /// </summary>
  static internal class Extensions
  {
    #region UID
    /// <summary>
    /// Source strings that UniqueIds are matched against by exact, case-sensitive string
    /// comparison; AddBrimetoUniqueId appends an optional subsource to BrimetoUniqueIdSource.
    /// </summary>
    public static readonly string RallaRiaUniqueIdSource = "http://www.welvelia.com";
    public static readonly string BrimetoUniqueIdSource = "http://www.brimetoag.com/";

    /// <summary>
    /// Returns the first UniqueId whose Source equals source exactly, or null when none matches;
    /// IdType is not checked here.
    /// </summary>
    public static UniqueId GetUniqueId(this CompoundIdentifier identifier, string source)
    {
      return identifier.UniqueIds.FirstOrDefault(uid => uid.Source == source);
    }

    public static Guid? GetUniqueIdGuid(this CompoundIdentifier identifier, string source)
    {
      Guid guid;
      // Yields null when no id has that source or when its Id text does not parse as a GUID.
      return Guid.TryParse(GetUniqueId(identifier, source)?.Id, out guid) ? guid : null as Guid?;
    }

    public static int? GetUniqueIdInt(this CompoundIdentifier identifier, string source)
    {
      int value;
      // Unlike GetUniqueIdGuid, this picks the first id that has both the source and IdType
      // LongInt, so an id of another type under the same source is skipped. For example, Id "42"
      // gives 42, while a value beyond int range fails TryParse and gives null.
      return int.TryParse(identifier.UniqueIds.FirstOrDefault(o => o.Source == source && o.IdType == IdTypeEnum.LongInt)?.Id, out value) ? value : null as int?;
    }

    public static Guid? GetFarmModelGuid(this CompoundIdentifier identifier)
    {
      Guid? guid = identifier.GetUniqueIdGuid(BrimetoUniqueIdSource);
      // The Brimeto id wins; the Welvelia id is used only when the Brimeto one is missing or isn't
      // a parseable GUID.
      return guid ?? identifier.GetUniqueIdGuid(RallaRiaUniqueIdSource);
    }

    public static bool EqualsBrimetoUniqueId(this CompoundIdentifier identifier, Guid? guid)
    {
      // False for a null guid. Otherwise the stored Id must equal guid.ToString() exactly, which
      // is the lowercase hyphenated form, so an id stored in uppercase or without hyphens does not
      // match.
      return
        guid.HasValue && identifier.GetBrimetoUniqueId()?.Id == guid.ToString();
    }

    public static UniqueId GetBrimetoUniqueId(this CompoundIdentifier identifier)
    {
      return identifier.GetUniqueId(BrimetoUniqueIdSource);
    }

    /// <summary>
    /// A null guid adds nothing and returns null. Otherwise the GUID text is stored as a UUID under
    /// the bare base source, since the subsource is null.
    /// </summary>
    public static UniqueId AddBrimetoUniqueId(this CompoundIdentifier identifier, Guid? guid)
    {
      return
        guid.HasValue
          ? identifier.AddBrimetoUniqueId(guid.ToString(), IdTypeEnum.UUID, null)
          : null;
    }

    /// <summary>
    /// Concatenating a null subsource leaves the base source unchanged, so a null subsource and an
    /// empty one address the same entry.
    /// </summary>
    public static UniqueId AddBrimetoUniqueId(this CompoundIdentifier identifier, string key,
      IdTypeEnum idType, string subsource = null)
    {
      // The lookup and a new id both use base source plus subsource.
      var uniqueId =
        identifier.UniqueIds.FirstOrDefault(uid => uid.Source == BrimetoUniqueIdSource + subsource);
      // When a Brimeto id under that source already exists, the key and idType passed in are
      // ignored and the existing id is returned unchanged.
      if (uniqueId == null)
      {
        uniqueId = new UniqueId
        {
          Id = key,
          IdType = idType,
          Source = BrimetoUniqueIdSource + subsource,
          SourceType = IdSourceTypeEnum.URI
        };
        identifier.UniqueIds.Add(uniqueId);
      }

      return uniqueId;
    }

    /// <summary>
    /// Assigns a new GUID to the object only when it has none, so later calls return the same
    /// value; the object is modified in place.
    /// </summary>
    public static Guid? GetOrCreateGuid(this BaseObject baseObject)
    {
      if (baseObject == null)
        return null;
      baseObject.Guid = baseObject.Guid ?? Guid.NewGuid();
      return baseObject.Guid;
    }
    #endregion

    #region Sensors
    /// <summary>
    /// Resolves through the sensor's own type and units; see the string overload for how a domain
    /// id becomes a representation.
    /// </summary>
    public static NumericRepresentation GetNumericRepresentation(this Sensor sensor)
    {
      return sensor.SensorType.GetNumericRepresentation(sensor.Units);
    }

    public static NumericRepresentation GetNumericRepresentation(
      this SensorType fmSensorType, Units? fmUnits = null)
    {
      // A null or empty domain id makes the overload below return null.
      var repDomainId = SensorLookup.GetDomainId(fmSensorType, fmUnits);
      return GetNumericRepresentation(repDomainId);
    }

    private static NumericRepresentation GetNumericRepresentation(string repDomainId)
    {
      // No domain id means no representation, rather than a fallback.
      if (string.IsNullOrEmpty(repDomainId)) return null;
      // Looks the id up in the shared RepresentationManager. If the id belongs to a non-numeric
      // representation, the cast yields null and the code falls through to the switch.
      var rep = RepresentationSystem.RepresentationManager.Instance.Representations
        .FirstOrDefault(x => x.DomainId == repDomainId) as
        RepresentationSystem.NumericRepresentation;
      if (rep != null) return rep.ToModelRepresentation();
      // Fallback for ids the manager does not know: each case builds a fresh AEF representation
      // that uses the id as both Code and Description, with two decimal digits, and differs from
      // the others only in Dimension. For example, "population" gets PlantsPerArea.
      switch (repDomainId)
      {
        case "appliedRate":
        case "anhydrousRate":
        case "displayYield":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.VolumePerArea,
            Code = repDomainId,
            DecimalDigits = 2
          };
        case "bulkFlow":
        case "cottonFlow":
        case "displayCapacity":
        case "baleCapacity":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.MassPerTime,
            Code = repDomainId,
            DecimalDigits = 2
          };
        case "population":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.PlantsPerArea,
            Code = repDomainId,
            DecimalDigits = 2
          };
        case "XTE":
        case "concaveClearance":
        case "chafferClearance":
        case "sieveClearance":
        case "baleLength":
        case "baleActualLength":
        case "baleCutLength":
        case "baleTargetLength":
        case "headerOffset":
        case "baleSliceThickness":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.Distance,
            Code = repDomainId,
            DecimalDigits = 2
          };
        case "netAppliedForce":
        case "baleDryWeight":
        case "baleWeight":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.Mass,
            Code = repDomainId,
            DecimalDigits = 2 
          };
        case "vrVehicleSpeed":
        case "apparentWindSpeed":
        case "cylinderSpeed":
        case "elevatorSpeed":
        case "wheelSpeed":
        case "vrWindSpeed":
        case "vrFanSpeedActual":
        case "conveyorRPMs":
        case "engineRPMs":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.Velocity,
            Code=repDomainId,
            DecimalDigits = 2
          };
        case "oilPressure":
        case "baleSlicePressure":
        case "baseCutterPressure":
        case "chopperHydraulicPressure":
        case "vrEngineOilPressure":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.Pressure,
            Code=repDomainId,
            DecimalDigits = 2
          };
        case "vrBaleTotal":
        case "baleNumberKnivesUsed":
        case "baleSlices":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.Quantity,
            Code=repDomainId,
            DecimalDigits = 2
          };
        case "dryMatter":
        case "baleMoisture":
        case "baleSliceMoisture":
        case "grainBinAvgMoisture":
        case "PTOLoad":
        case "transmissionLoad":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.Proportion,
            Code=repDomainId,
            DecimalDigits = 2
          };
        case "baleAvgWorkRate":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.AreaPerTime,
            Code=repDomainId,
            DecimalDigits = 2
          };
        case "baleDensity":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.Density,
            Code=repDomainId,
            DecimalDigits = 2
          };
        case "vrEngineCoolantTemperature":
        case "vrHydraulicOilTemperature":
        case "transmissionTemperature":
        case "waterTemperature":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.Temperature,
            Code=repDomainId,
            DecimalDigits = 2
          };
        case "grainFlowVolume":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.VolumePerTime,
            Code=repDomainId,
            DecimalDigits = 2
          };
        case "tachometerHours":
        case "seperatorHours":
          return new NumericRepresentation
          {
            CodeSource = RepresentationCodeSourceEnum.AEF,
            Description = repDomainId,
            Dimension = UnitOfMeasureDimensionEnum.Time,
            Code=repDomainId,
            DecimalDigits = 2
          };
      }
      // Any id not listed above, but non-empty, gets Dimension Area.
      return new NumericRepresentation
      {
        CodeSource = RepresentationCodeSourceEnum.AEF,
        Description = repDomainId,
        Dimension = UnitOfMeasureDimensionEnum.Area,
        Code=repDomainId,
        DecimalDigits = 2
      };
    }

    /// <summary>
    /// Converts the farm-model unit and the library representation to their model forms, then
    /// builds the value through the overload below.
    /// </summary>
    public static NumericRepresentationValue GetNumericRepresentationValue(this double value,
      Units units, RepresentationSystem.NumericRepresentation representation)
    {
      return value.GetNumericRepresentationValue(
        AdaptUnitOfMeasure.GetModelUofM(units), representation.ToModelRepresentation());
    }

    public static NumericRepresentationValue GetNumericRepresentationValue(this double value,
      UnitOfMeasure unit, NumericRepresentation representation)
    {
      var numval = new NumericValue(unit, value);
      return new NumericRepresentationValue(representation, numval);
    }

    /// <summary>
    /// Builds an ad hoc representation with no Code and CodeSource OtherStandard, carrying only the
    /// dimension. GetBoundingBox uses it for degree values.
    /// </summary>
    public static NumericRepresentationValue GetNumericRepresentationValue(this double value,
      Units units, UnitOfMeasureDimensionEnum dimension)
    {
      var numval = new NumericValue(AdaptUnitOfMeasure.GetModelUofM(units), value);
      var representation = new NumericRepresentation()
      {
        Code = null,
        CodeSource = RepresentationCodeSourceEnum.OtherStandard,
        Dimension = dimension,
      };
      return new NumericRepresentationValue(representation, numval);
    }

    public static EnumeratedRepresentation GetEnumeratedRepresentation(this SensorType fmSensorType,
      Units? fmUnits = null)
    {
      var repDomainId = SensorLookup.GetDomainId(fmSensorType, fmUnits);
      return GetEnumeratedRepresentation(repDomainId);
    }

    /// <summary>
    /// Returns null for an empty id, and for any unknown id other than "gpsQuality".
    /// </summary>
    private static EnumeratedRepresentation GetEnumeratedRepresentation(string repDomainId)
    {
      if (string.IsNullOrEmpty(repDomainId)) return null;
      var rep = RepresentationSystem.RepresentationManager.Instance.Representations
        .FirstOrDefault(x => x.DomainId == repDomainId) as
        RepresentationSystem.EnumeratedRepresentation;
      var enumRep = rep?.ToModelRepresentation();
      // The gpsQuality fallback lists one member per GPSQuality value, with Code set to the enum's
      // integer and Value set to its name.
      if (enumRep == null && repDomainId == "gpsQuality")
      {
        enumRep = new EnumeratedRepresentation
        {
          Code = "gpsQuality",
          CodeSource = RepresentationCodeSourceEnum.AEF,
          Description = "GPS Quality",
          EnumeratedMembers = Enum.GetValues(typeof(GPSQuality)).Cast<GPSQuality>()
            .Select(x => new EnumerationMember {Code = (int) x, Value = x.ToString()}).ToList()
        };
      }

      return enumRep;
    }

    /// <summary>
    /// Handles only T equal to GPSQuality; any other T returns null.
    /// </summary>
    public static EnumeratedValue GetEnumeratedRepresentationValue<T>(this double value,
      EnumeratedRepresentation enumRepresentation)
    {
      if (typeof(T) == typeof(GPSQuality))
      {
        // The double is truncated toward zero before the enum conversion, so 2.7 becomes member 2.
        // An integer with no named member still converts, and its ToString is then the number
        // itself.
        GPSQuality gpsQuality = (GPSQuality) Enum.ToObject(typeof(GPSQuality), (int) value);
        return new EnumeratedValue
        {
          Representation = enumRepresentation,
          Value = new EnumerationMember
          {
            Value = gpsQuality.ToString()
          }
        };
      }

      return null;
    }

    #endregion

    #region Geometry
    /// <summary>
    /// Dispatches on the runtime type to the matching converter. Any other geometry type, such as
    /// MultiPoint or MultiLine, returns null.
    /// </summary>
    public static Shape ConvertGeometry(this IGeometry geometry)
    {
      var point = geometry as Point;
      if (point != null)
        return point.ConvertPoint();
      var line = geometry as Line;
      if (line != null)
        return line.ConvertLine();
      var poly = geometry as Polygon;
      if (poly != null)
        return poly.ConvertPolygon();
      var multi = geometry as MultiPolygon;
      if (multi != null)
        return multi.ConvertMultiPoly();
      return null;
    }

    /// <summary>
    /// Each ADAPT polygon converts through ConvertPolygon, so a polygon without an exterior ring
    /// becomes a null entry in the result.
    /// </summary>
    public static MultiPolygon ConvertMultiPolygon(this AgGateway.ADAPT.ApplicationDataModel.Shapes.MultiPolygon geo)
    {
      var multiPoly = new MultiPolygon();
      if (geo.Polygons.Count > 0)
      {
        multiPoly.AddRange(geo.Polygons.Select(poly => poly.ConvertPolygon()));
      }

      return multiPoly;
    }

    /// <summary>
    /// The exterior ring becomes the first ring of the farm-model polygon and the interior rings
    /// follow in order. The reverse conversion below relies on this, reading index 0 as the
    /// exterior ring.
    /// </summary>
    public static Polygon ConvertPolygon(this AgGateway.ADAPT.ApplicationDataModel.Shapes.Polygon poly)
    {
      if (poly.ExteriorRing == null)
        return null;
      var fmPoly = new Polygon {poly.ExteriorRing.ConvertRing()};
      if (poly.InteriorRings != null)
        fmPoly.AddRange(poly.InteriorRings.Select(ring => ring.ConvertRing()));
      return fmPoly;
    }

    /// <summary>
    /// Produces a farm-model Line holding the ring's points in order; the ring's closing point is
    /// kept as it is.
    /// </summary>
    public static Line ConvertRing(this LinearRing ring)
    {
      var line = new Line();
      line.AddRange(ring.Points.Select(pt => pt.ConvertPoint()));
      return line;
    }

    public static Point ConvertPoint(this AgGateway.ADAPT.ApplicationDataModel.Shapes.Point point)
    {
      // ADAPT X maps to Longitude, Y to Latitude and Z to Altitude; the reverse mapping below uses
      // the same pairing.
      return new Point {Longitude = point.X, Latitude = point.Y, Altitude = point.Z};
    }

    public static AgGateway.ADAPT.ApplicationDataModel.Shapes.MultiPolygon ConvertMultiPoly(this MultiPolygon geo)
    {
      AgGateway.ADAPT.ApplicationDataModel.Shapes.MultiPolygon multiPoly = new AgGateway.ADAPT.ApplicationDataModel.Shapes.MultiPolygon();
      // Null polygons are skipped, so the output can hold fewer polygons than the input.
      foreach (var poly in geo)
      {
        if (poly != null)
        {
          multiPoly.Polygons.Add(ConvertPolygon(poly));
        }
      }

      return multiPoly;
    }

    /// <summary>
    /// Wraps a single polygon as a one-element ADAPT MultiPolygon.
    /// </summary>
    public static AgGateway.ADAPT.ApplicationDataModel.Shapes.MultiPolygon ConvertMultiPoly(this Polygon poly)
    {
      return new AgGateway.ADAPT.ApplicationDataModel.Shapes.MultiPolygon()
      {
        Polygons = new List<AgGateway.ADAPT.ApplicationDataModel.Shapes.Polygon>()
          {poly.ConvertPolygon()}
      };
    }

    public static AgGateway.ADAPT.ApplicationDataModel.Shapes.Polygon ConvertPolygon(this Polygon poly)
    {
      // Requires at least one ring: ring 0 becomes the exterior ring and an empty polygon throws
      // on the index. Rings 1 and later become interior rings.
      var adaptPolygon = new AgGateway.ADAPT.ApplicationDataModel.Shapes.Polygon
      {
        ExteriorRing=poly[0].ConvertRing()
      };
      for (int i = 1; i < poly.Count; i++)
      {
        adaptPolygon.InteriorRings.Add(poly[i].ConvertRing());
      }
      return adaptPolygon;
    }

    public static AgGateway.ADAPT.ApplicationDataModel.Shapes.Point ConvertPoint(this Point pt)
    {
      return new AgGateway.ADAPT.ApplicationDataModel.Shapes.Point
        {X = pt.Longitude, Y = pt.Latitude, Z = pt.Altitude};
    }

    /// <summary>
    /// Takes any list of farm-model points, which is how ConvertGeometry passes a Line.
    /// </summary>
    public static LineString ConvertLine(this IList<Point> line)
    {
      var adaptLine = new LineString();
      foreach (var pnt in line)
      {
        adaptLine.Points.Add(pnt.ConvertPoint());
      }

      return adaptLine;
    }

    public static LinearRing ConvertRing(this Line line)
    {
      var adaptRing = new LinearRing();
      foreach (var pnt in line)
      {
        adaptRing.Points.Add(pnt.ConvertPoint());
      }
      return adaptRing;
    }

    /// <summary>
    /// Flattens every supported geometry type into one point list: points directly, lines and
    /// multipoints by their points, polygons and multilines through their rings or lines, and
    /// multipolygons through polygons and then rings. Returns null when there are no points.
    /// </summary>
    public static BoundingBox GetBoundingBox(this IEnumerable<IGeometry> geometries)
    {
      List<Point> points = geometries.OfType<Point>().ToList();
      var lines = geometries.OfType<Line>().SelectMany(p => p);
      var polygons = geometries.OfType<Polygon>().SelectMany(poly => poly.SelectMany(pnt => pnt));
      var multiPoints = geometries.OfType<MultiPoint>().SelectMany(mp => mp);
      var multiLines = geometries.OfType<MultiLine>().SelectMany(ml => ml.SelectMany(pnt => pnt));
      var multiPolygons = geometries.OfType<MultiPolygon>().SelectMany(multi => multi.SelectMany(poly => poly.SelectMany(pnt => pnt)));

      points.AddRange(lines);
      points.AddRange(polygons);
      points.AddRange(multiPoints);
      points.AddRange(multiLines);
      points.AddRange(multiPolygons);

      if (!points.Any())
        return null;

      // Longitude gives X and latitude gives Y, each wrapped as a degree value with dimension
      // Angle. For example, points (-93.5, 41.2) and (-93.4, 41.3) give MinX -93.5, MaxX -93.4,
      // MinY 41.2 and MaxY 41.3.
      return new BoundingBox
      {
        MinX = points.Min(pnt => pnt.Longitude).GetNumericRepresentationValue(Units.Degrees, UnitOfMeasureDimensionEnum.Angle),
        MinY = points.Min(pnt => pnt.Latitude).GetNumericRepresentationValue(Units.Degrees, UnitOfMeasureDimensionEnum.Angle),
        MaxX = points.Max(pnt => pnt.Longitude).GetNumericRepresentationValue(Units.Degrees, UnitOfMeasureDimensionEnum.Angle),
        MaxY = points.Max(pnt => pnt.Latitude).GetNumericRepresentationValue(Units.Degrees, UnitOfMeasureDimensionEnum.Angle)
      };
    }

    /// <summary>
    /// Turns the bounding box into a closed rectangle ring with no Z values. The points run
    /// min/min, min/max, max/max and max/min, and the fifth point repeats the first to close the
    /// ring.
    /// </summary>
    public static AgGateway.ADAPT.ApplicationDataModel.Shapes.Polygon GetBoundingPolygon(this IEnumerable<IGeometry> polygons)
    {
      BoundingBox box = polygons.GetBoundingBox();
      if (box == null)
        return null;
      return new AgGateway.ADAPT.ApplicationDataModel.Shapes.Polygon
      {
        ExteriorRing = new LinearRing
        {
          Points = new List<AgGateway.ADAPT.ApplicationDataModel.Shapes.Point>
          {
            new AgGateway.ADAPT.ApplicationDataModel.Shapes.Point
            {
              // Value.Value reads the raw double out of each NumericRepresentationValue that
              // GetBoundingBox built.
              X = box.MinX.Value.Value, Y = box.MinY.Value.Value
            },
            new AgGateway.ADAPT.ApplicationDataModel.Shapes.Point
            {
              X = box.MinX.Value.Value, Y = box.MaxY.Value.Value
            },
            new AgGateway.ADAPT.ApplicationDataModel.Shapes.Point
            {
              X = box.MaxX.Value.Value, Y = box.MaxY.Value.Value
            },
            new AgGateway.ADAPT.ApplicationDataModel.Shapes.Point
            {
              X = box.MaxX.Value.Value, Y = box.MinY.Value.Value
            },
            new AgGateway.ADAPT.ApplicationDataModel.Shapes.Point
            {
              X = box.MinX.Value.Value, Y = box.MinY.Value.Value
            }
          }
        }
      };
    }
    #endregion

    #region DataSet Helpers
    /// <summary>
    /// Returns null when the lookup finds no sensor for the code, because the Sensor overload below
    /// rejects null.
    /// </summary>
    public static SensorUse GetOrCreateSensorUse(this DataSet dataSet, string representationCode,
      IList<SensorChannelUse> fmChannelUses = null)
    {
      return dataSet.GetOrCreateSensorUse(
        SensorLookup.GetSensor(representationCode), fmChannelUses);
    }

    public static SensorUse GetOrCreateSensorUse(this DataSet dataSet, string sensorKey,
      SensorType sensorType, IList<SensorChannelUse> fmChannelUses, Units? sensorUnits = null)
    {
      // Prefers an already known sensor for the key; a new one, built from the given type and
      // units, is made only when the lookup returns null.
      var sensor = SensorLookup.GetSensor(sensorKey) ??
                   Sensor.CreateSensor(sensorKey, sensorType, sensorUnits);
      return dataSet.GetOrCreateSensorUse(sensor, fmChannelUses);
    }

    public static SensorUse GetOrCreateSensorUse(this DataSet dataSet, Sensor sensor,
      IList<SensorChannelUse> sensorChannelUses = null)
    {
      if (sensor == null)
        return null;
      // Uses are matched by Sensor.Key, so two distinct Sensor objects with the same key share one
      // use.
      var fmSensorUse = dataSet.SensorUses.FirstOrDefault(o => o.Sensor.Key == sensor.Key);
      if (fmSensorUse == null)
      {
        fmSensorUse = new SensorUse {Sensor = sensor};
        // Channel uses are attached only when the use is created. On a later call for an existing
        // use, the passed channel uses are ignored.
        if (sensorChannelUses != null)
          fmSensorUse.ChannelUses.AddRange(sensorChannelUses);
        dataSet.SensorUses.Add(fmSensorUse);
      }

      return fmSensorUse;
    }
    #endregion

    #region Units
    /// <summary>
    /// Groups related units under one representative: CubicInch and CubicFoot map to CubicInch,
    /// Pound and Kilogram to Kilogram, and the two US fluid units to US_Fluid_Ounce. Anything else
    /// maps to None.
    /// </summary>
    public static Units ToRateUnits(this Units units)
    {
      switch (units)
      {
        case Units.CubicInch:
        case Units.CubicFoot:
          return Units.CubicInch;
        case Units.Pound:
        case Units.Kilogram:
          return Units.Kilogram;
        case Units.US_Fluid_Ounce:
        case Units.US_Gallon:
          return Units.US_Fluid_Ounce;
        default:
          return Units.None;
      }
    }

    #endregion

    /// <summary>
    /// Decides in a fixed order: an explicit Form wins, then an Additive category, then the product
    /// type. For example, a product with no recognised form and category Additive is LIQUID even
    /// when its type is Fertilizer.
    /// </summary>
    public static ProductForm GetProductForm(this AgGateway.ADAPT.ApplicationDataModel.Products.Product product)
    {
      switch (product.Form)
      {
        case AgGateway.ADAPT.ApplicationDataModel.Products.ProductFormEnum.Gas:
          return ProductForm.GAS;
        case AgGateway.ADAPT.ApplicationDataModel.Products.ProductFormEnum.Liquid:
          return ProductForm.LIQUID;
        case AgGateway.ADAPT.ApplicationDataModel.Products.ProductFormEnum.Solid:
          return ProductForm.SOLID;
      }

      switch (product.Category)
      {
        case AgGateway.ADAPT.ApplicationDataModel.Products.CategoryEnum.Additive:
          return ProductForm.LIQUID;
      }

      switch (product.ProductType)
      {
        case AgGateway.ADAPT.ApplicationDataModel.Products.ProductTypeEnum.Fertilizer:

          // Only a CropNutritionProduct flagged as manure counts as liquid; other fertilizers,
          // including those of another class, are solid.
          if ((product as AgGateway.ADAPT.ApplicationDataModel.Products.CropNutritionProduct)?.IsManure ?? false)
          {
            return ProductForm.LIQUID;
          }

          return ProductForm.SOLID;
        case AgGateway.ADAPT.ApplicationDataModel.Products.ProductTypeEnum.Mix:
          // A mix is liquid only when its total quantity's unit dimension is one of the two
          // per-area-per-time rates. A missing mix quantity, or a product that is not a
          // MixProduct, gives null and falls to SOLID.
          switch ((product as AgGateway.ADAPT.ApplicationDataModel.Products.MixProduct)?.TotalQuantity?.Value?.UnitOfMeasure?.Dimension)
          {
            case UnitOfMeasureDimensionEnum.MassPerAreaPerTime:
            case UnitOfMeasureDimensionEnum.VolumePerAreaPerTime:
              return ProductForm.LIQUID;
            default:
              return ProductForm.SOLID;
          }
        case AgGateway.ADAPT.ApplicationDataModel.Products.ProductTypeEnum.Chemical:
          return ProductForm.LIQUID;
        case AgGateway.ADAPT.ApplicationDataModel.Products.ProductTypeEnum.Variety:
          return ProductForm.SEED;
        default:
          return ProductForm.UNKNOWN;
      }
    }

    /// <summary>
    /// Gas and solid both use Pound and liquid uses CubicFoot; SEED and UNKNOWN get None.
    /// </summary>
    public static Units GetTafmUnits(this ProductForm form)
    {
      switch (form)
      {
        case ProductForm.GAS:
          return Units.Pound;
        case ProductForm.SOLID:
          return Units.Pound;
        case ProductForm.LIQUID:
          return Units.CubicFoot;
        default:
          return Units.None;
      }
    }

    /// <summary>
    /// Tasks are matched by key alone. The name, type, field and crop are applied only when a new
    /// task is created, and an existing task keeps its values.
    /// </summary>
    public static Task GetOrCreateTask(this Summary fmSummary, string key, string name,
      TaskType type, Field field, Crop crop)
    {
      var fmTask = fmSummary.Tasks.FirstOrDefault(task => task.Key == key);
      if (fmTask == null)
      {
        fmTask = new Task(key)
        {
          Name = name,
          Type = type,
          Crop = crop,
          Field = field
        };
        fmSummary.Tasks.Add(fmTask);
      }

      return fmTask;
    }

    /// <summary>
    /// Returns defaultValue for a null guid, a null list or no match. A match needs some UniqueId
    /// whose Id equals the GUID's lowercase hyphenated text exactly, whatever its source.
    /// </summary>
    public static int? GetReferenceId(this IEnumerable<CompoundIdentifier> ids, Guid? guid, int? defaultValue = null)
    {
      if (!guid.HasValue)
        return defaultValue;
      if (ids == null)
        return defaultValue;
      var findId = ids.FirstOrDefault(id =>
        id.UniqueIds.Any(u => u.Id == guid.ToString()));
      if (findId == null)
        return defaultValue;
      return findId.ReferenceId;
    }

    /// <summary>
    /// Returns an empty list when neither a match nor a default exists, and a one-element list
    /// otherwise.
    /// </summary>
    public static List<int> GetReferenceIdAsList(this IEnumerable<CompoundIdentifier> ids, Guid? guid, int? defaultValue = null)
    {
      int? value = ids.GetReferenceId(guid, defaultValue);
      if (value == null)
        return new List<int>();
      return new List<int>() {value.Value};
    }

    public static List<int>GetReferenceIds(this IEnumerable<CompoundIdentifier> ids, IEnumerable<Guid> guids, int? defaultValue = null)
    {
      List<int> list = new List<int>();
      // With a defaultValue, each unmatched GUID contributes the default. For example, GUIDs A
      // (reference 7) and B (no match) with default 0 give [7, 0], and without a default they give
      // [7].
      foreach (Guid guid in guids)
      {
        int? id = ids.GetReferenceId(guid, defaultValue);
        if (id != null)
          list.Add((int)id);
      }

      return list;
    }

    #region ReferenceLayers
    /// <summary>
    /// When ReferenceLayers is not already an IList, including when it is null, it is replaced by a
    /// new empty list that the model keeps, so later additions through the returned list land on
    /// the model.
    /// </summary>
    public static IList<ReferenceLayer> GetOrCreateLayerList(this ApplicationDataModel model)
    {
      var layerList = model.ReferenceLayers as IList<ReferenceLayer>;
      if (layerList == null)
      {
        layerList = new List<ReferenceLayer>();
        model.ReferenceLayers = layerList;
      }

      return layerList;
    }
    #endregion
    /// <summary>
    /// Returns display names for the listed operation types and an empty string for any other.
    /// </summary>
    public static string GetName(this OperationTypeEnum opType)
    {
      switch (opType)
      {
        case OperationTypeEnum.Fertilizing:
          return "Fertilizing";
        case OperationTypeEnum.SowingAndPlanting:
          return "Planting-Seeding";
        case OperationTypeEnum.CropProtection:
          return "Crop Protection";
        case OperationTypeEnum.Tillage:
          return "Tillage";
        case OperationTypeEnum.Baling:
          return "Baling";
        case OperationTypeEnum.Mowing:
          return "Mowing";
        case OperationTypeEnum.Wrapping:
          return "Wrapping";
        case OperationTypeEnum.Harvesting:
          return "Harvesting";
        case OperationTypeEnum.ForageHarvesting:
          return "Forage (Forage)";
        case OperationTypeEnum.Transport:
          return "Transport";
        case OperationTypeEnum.Swathing:
          return "Swathing";
        default:
          return string.Empty;
      }
    }
    #region TimeScope
    /// <summary>
    /// TimeStamp1 is preferred; TimeStamp2 is used only when TimeStamp1 is null or
    /// DateTime.MinValue.
    /// </summary>
    public static DateTime? GetValidDateTime(this TimeScope timeScope)
    {
      if (timeScope == null)
        return null;
      if (timeScope.TimeStamp1.IsValidDateTime())
        return timeScope.TimeStamp1;
      if (timeScope.TimeStamp2.IsValidDateTime())
        return timeScope.TimeStamp2;
      return null;
    }

    public static bool IsValidDateTime(this DateTime? dateTime)
    {
      // DateTime.MinValue counts as unset in the same way as null.
      return dateTime != null && dateTime != DateTime.MinValue;
    }

    public static TimeScope GetTimeScope(this IEnumerable<TimeScope> timeScopes,
      DateContextEnum context)
    {
      // Returns only the first scope with that context. If that scope has no valid time, a later
      // scope with the same context is not consulted.
      return timeScopes.FirstOrDefault(o => o.DateContext == context);
    }

    public static DateTime GetStartDateTime(this IEnumerable<TimeScope> timeScopes, DateTime defaultValue = default(DateTime))
    {
      // Calling GetStartDateTime with no arguments binds to the nullable overload below, because
      // C# prefers the candidate that needs no default parameters, so this does not recurse.
      return timeScopes.GetStartDateTime() ?? defaultValue;
    }

    public static DateTime? GetStartDateTime(this IEnumerable<TimeScope> timeScopes)
    {
      // The start falls back from ActualStart to ValidityRange to ActualEnd, so with only an end
      // time recorded, the start equals the end.
      DateTime? startDtValue = timeScopes?.GetTimeScope(DateContextEnum.ActualStart)?.GetValidDateTime();
      return startDtValue ?? (timeScopes?.GetTimeScope(DateContextEnum.ValidityRange)?.GetValidDateTime() ??
                              timeScopes?.GetTimeScope(DateContextEnum.ActualEnd)?.GetValidDateTime());
    }

    /// <summary>
    /// Same overload resolution as GetStartDateTime above: the inner call binds to the nullable
    /// version.
    /// </summary>
    public static DateTime GetEndDateTime(this IEnumerable<TimeScope> timeScopes, DateTime defaultValue = default(DateTime))
    {
      return timeScopes.GetEndDateTime() ?? defaultValue;
    }

    public static DateTime? GetEndDateTime(this IEnumerable<TimeScope> timeScopes)
    {
      // Mirror of the start lookup: ActualEnd, then ValidityRange, then ActualStart.
      DateTime? endDtValue = timeScopes?.GetTimeScope(DateContextEnum.ActualEnd)?.GetValidDateTime();
      return endDtValue ?? (timeScopes?.GetTimeScope(DateContextEnum.ValidityRange)?.GetValidDateTime() ??
                              timeScopes?.GetTimeScope(DateContextEnum.ActualStart)?.GetValidDateTime());
    }
    #endregion
        
    #region LoggedData

    /// <summary>
    /// A null LoggedData or a null TimeScopes list gives null rather than throwing.
    /// </summary>
    public static DateTime? GetStartDateTime(this LoggedData loggedData)
    {
      return loggedData?.TimeScopes?.GetStartDateTime();
    }

    public static DateTime? GetEndDateTime(this LoggedData loggedData)
    {
      return loggedData?.TimeScopes?.GetEndDateTime();
    }
    #endregion

    #region Product Helpers
    /// <summary>
    /// Product uses are matched with the == operator on Product, and a missing one is added to the
    /// session. A null product returns null and adds nothing.
    /// </summary>
    public static ProductUse GetOrCreateProductUse(this Session fmSession, Product fmProduct)
    {
      if (fmProduct == null)
        return null;
      var fmProductUse = fmSession.Products.FirstOrDefault(pu => pu.Product == fmProduct);
      if (fmProductUse == null)
      {
        fmProductUse = new ProductUse {Product = fmProduct};
        fmSession.Products.Add(fmProductUse);
      }

      return fmProductUse;
    }
    #endregion

    #region Section Helpers
    public static Section GetOrAddSection(this IDictionary<string, ISection> lookup,
      SectionConfiguration section)
    {
      if (section == null)
        return null;
      if (lookup == null)
        return null;

      // All three measures are converted to meters to build the key, so sections with equal width,
      // lateral offset and inline offset map to one entry. For example, a width of 3.048, a
      // lateral offset of 0 and an inline offset of -1.2 give "Section_3.048_0_-1.2".
      var width = section.SectionWidth.Value.ConvertToUnit(AdaptUnitOfMeasure.Meter);
      var lateralOffset = section.LateralOffset.Value.ConvertToUnit(AdaptUnitOfMeasure.Meter);
      var inlineOffset = section.InlineOffset.Value.ConvertToUnit(AdaptUnitOfMeasure.Meter);
      
      // The key embeds each double's default ToString text. The `as` cast yields null if the entry
      // stored under that key is not a Section.
      return lookup.GetOrAdd($"Section_{width}_{lateralOffset}_{inlineOffset}", key => new Section(key)
      {
        Width = section.SectionWidth.Value.ConvertToUnit(AdaptUnitOfMeasure.Meter),
        CenterOffset = section.LateralOffset.Value.ConvertToUnit(AdaptUnitOfMeasure.Meter),
        InLineOffset = section.InlineOffset.Value.ConvertToUnit(AdaptUnitOfMeasure.Meter)
      }) as Section;
    }
    
    public static ISection GetOrAddSubSection(this IDictionary<string, ISection> lookup,
      SectionConfiguration rowSection, ISection fmISection)
    {
      if (rowSection == null)
        return null;

      // Subsections hang only off a full Section, so any other ISection gives null.
      var fmSection = fmISection as Section;
      if (fmSection == null)
        return null;

      if (lookup == null)
        return null;

      double width = rowSection.SectionWidth.Value.ConvertToUnit(AdaptUnitOfMeasure.Meter);
      // The sub-section's center offset is relative to its parent. For example, a row at a lateral
      // offset of 1.5 m under a section centered at 0.5 m gets 1.0.
      double centerOffset = rowSection.LateralOffset.Value.ConvertToUnit(AdaptUnitOfMeasure.Meter) - fmSection.CenterOffset;
      double inlineOffset = rowSection.InlineOffset.Value.ConvertToUnit(AdaptUnitOfMeasure.Meter);
      // The parent's key prefixes the subsection key, so rows with identical geometry under
      // different sections stay distinct. The `as SubSection` cast yields null if the entry under
      // the key is not a SubSection.
      return lookup.GetOrAdd($"{fmSection.Key}_SubSection_{width}_{centerOffset}_{inlineOffset}", key => new SubSection(key)
      {
        Section = fmSection,
        Width = width,
        CenterOffset = centerOffset,
        InLineOffset = inlineOffset
      }) as SubSection;
    }
    #endregion

    #region OperationData
    /// <summary>
    /// Baling and forage harvesting count as harvest along with Harvesting; every other operation
    /// type is false.
    /// </summary>
    public static bool IsHarvestOperation(this OperationData operationData)
    {
      switch (operationData.OperationType)
      {
        case OperationTypeEnum.Baling:
        case OperationTypeEnum.Harvesting:
        case OperationTypeEnum.ForageHarvesting:
          return true;
      }
      return false;
    }
    #endregion

    #region AdaptSensorUse
    /// <summary>
    /// One converter instance is shared by all ConvertValue calls.
    /// </summary>
    private static AgGateway.ADAPT.Representation.UnitSystem.UnitOfMeasureConverter Converter =
      new AgGateway.ADAPT.Representation.UnitSystem.UnitOfMeasureConverter();
    /// <summary>
    /// Converts the raw number using the use's MeterUofM and SensorUofM. The unit carried by
    /// numericValue itself is not consulted.
    /// </summary>
    public static double ConvertValue(this AdaptSensorUse adaptSensorUse, NumericValue numericValue)
    {
      return Converter.Convert(adaptSensorUse.MeterUofM, adaptSensorUse.SensorUofM,
        numericValue.Value);
    }

    #endregion
  }
}

// Stand-in for the parts of the display vendor's card library that the RCD mappers (part 017) use
// beyond part 029: the display a card is written for, jobs, flags, tank mixes, driven headland
// groups, AB curves and the guidance and flag streams that write them. Only the members the
// callers use.
using System;
using System.Collections.Generic;
using RallaRia.EIC.Models.RCD.Enums;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.RepresentationSystem;

namespace RallaRia.EIC.Models
{
    /// <summary>The display a card is written for.</summary>
    public class DisplayInfo
    {
        public string DisplayName { get; set; }
        public string SoftwareVersion { get; set; }
    }
}

namespace RallaRia.EIC.Models.RCD.Enums
{
    public enum JobStatus
    {
        NotStarted,
        InProgress,
        Completed
    }
}

namespace RallaRia.EIC.Models.RCD.Setup
{
    public interface IFlag : INamedStateEntity<Guid> { }

    public interface ITankFillCalculatorMix : INamedStateEntity<Guid>
    {
        bool Active { get; set; }
        VariableNumber PlannedArea { get; set; }
        VariableNumber PlannedRate { get; set; }
        VariableNumber PlannedTankSize { get; set; }
        IProductMix ProductMix { get; set; }
    }

    public interface IJobPrescriptionLayerReference
    {
        int OperationID { get; }
    }

    public interface IJobFieldDefinition
    {
        int FieldSequence { get; }
        JobStatus JobStatus { get; }
        string Notes { get; }
        VariableNumber PlannedFieldArea { get; }
        IField Field { get; }
        IJobPrescriptionLayerReference PrescriptionLayerReference { get; }
    }

    public interface IJobNote : INamedStateEntity<Guid>
    {
        string Content { get; }
        IOperator Operator { get; }
        DateTime LastModified { get; }
    }

    public interface IJobTask
    {
        ITask RelatedTask { get; }
    }

    public partial interface ISetup
    {
        IList<IFlag> Flags { get; }
        IList<ITankFillCalculatorMix> TankFillCalculatorMixes { get; }
    }

    public partial interface ISetupStream
    {
        /// <summary>The version of the program that writes the setup.</summary>
        string SourceAppVersion { get; set; }

        /// <summary>Writes the setup (as Export does), with the display it is for when includeDisplayInfo.</summary>
        void Export(DisplayInfo displayInfo, bool includeDisplayInfo);
    }
}

namespace RallaRia.EIC.Models.RCD.Spatial
{
    /// <summary>The offsets of a headland that was driven around a boundary ring.</summary>
    public interface IHeadlandGroup : INamedStateEntity<Guid>
    {
        VariableNumber ExteriorOffset { get; }
        VariableNumber InteriorOffset { get; }
        bool IsDrivenExterior { get; }
        bool IsTurnPredictor { get; }
    }

    public partial interface IBoundary
    {
        /// <summary>The driven headland groups, by the lookup id a shape's headland column holds.</summary>
        IDictionary<int, IHeadlandGroup> DrivenHeadlandGroupLookups { get; }
    }

    public interface IReferenceLayer
    {
        string Name { get; }
    }

    public partial interface IFieldExportStream
    {
        IList<IReferenceLayer> ReferenceLayers { get; set; }
    }

    /// <summary>An AB line of a field: points A and B (latitude, longitude in degrees).</summary>
    public interface IABCurve : INamedStateEntity<Guid>
    {
        Guid FieldID { get; set; }
        double ALatitude { get; }
        double ALongitude { get; }
        double BLatitude { get; }
        double BLongitude { get; }
    }

    /// <summary>The AB curves of one field (or, without a field, the card's global guidance).</summary>
    public interface IFieldABCurveStream
    {
        IList<IABCurve> ABCurves { get; set; }
        void Export(DisplayInfo displayInfo, bool includeDisplayInfo);
    }

    /// <summary>A flag placed in a field: the flag and where it is (degrees).</summary>
    public interface IFlagSessionLayer
    {
        Guid FlagID { get; }
        double Latitude { get; }
        double Longitude { get; }
    }

    public interface IFieldFlagStream
    {
        IList<IFlagSessionLayer> FlagSessionLayers { get; }
        void Export(DisplayInfo displayInfo, bool includeDisplayInfo);
    }
}

// Namespaces the callers import but take nothing from; each holds one internal marker type.
namespace RallaRia.EIC.Models.Files { internal static class NamespaceMarker { } }
namespace RallaRia.EIC.Models.Guidance { internal static class NamespaceMarker { } }
namespace RallaRia.EIC.Models.RCD.Equipment { internal static class NamespaceMarker { } }
namespace RallaRia.EIC.Models.RCD.Guidance { internal static class NamespaceMarker { } }
namespace RallaRia.EIC.Models.RCD.Records { internal static class NamespaceMarker { } }
namespace RallaRia.EIC.ModelsImpl.Guidance { internal static class NamespaceMarker { } }

namespace RallaRia.EIC.SpatialTools
{
    /// <summary>Named by the callers only (as an alias); nothing of it is called.</summary>
    public class ElementShape
    {
    }
}

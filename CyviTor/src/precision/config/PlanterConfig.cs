/*
 * Holds a planter configuration as an immutable Protocol Buffers message made of optional
 * sub-messages, two unsigned indexes and a repeated crop list, with a nested Builder that creates
 * and changes it. Each optional field pairs a presence flag with a backing reference, and its
 * getter falls back to the sub-message's default instance, so reads never return null. WriteTo and
 * CalcSerializedSize walk the fields in field-number order and share one cached size. Every
 * ParseFrom overload creates a fresh Builder, merges the input into it and seals the result. The
 * Builder copies on write: it shares a sealed message until the first change, then works on a
 * private copy until BuildPartial seals it again.
 */
namespace precision.config {
    public sealed partial class PlanterConfig : Google.ProtocolBuffers.GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
        /// <summary>
        /// Shared empty message with no field set; the static constructor creates it and seals its
        /// crop list, and getters and builders fall back to it.
        /// </summary>
        private static readonly PlanterConfig defaultInstance;
        /// <summary>
        /// Field names in alphabetical order, not field-number order, so WriteTo picks each one by
        /// its index here, e.g. "gps" is at index 9.
        /// </summary>
        private static readonly string[] _planterConfigFieldNames;
        /// <summary>
        /// Wire tags aligned by index with the names array: each is the field number times 8 plus
        /// the wire type, 2 for length-delimited messages and 0 for varints, e.g. crop_active_index
        /// is 21*8+0 = 168 and field_view is 1000*8+2 = 8002.
        /// </summary>
        private static readonly uint[] _planterConfigFieldTags;
        public const int GpsFieldNumber = 1;
        /// <summary>
        /// Each field has a presence flag beside its backing reference; the flag decides whether
        /// WriteTo and CalcSerializedSize include the field, not whether the reference is null.
        /// </summary>
        private bool hasGps;
        private PlanterConfig.Types.GPS gps_;
        public const int TractorFieldNumber = 2;
        private bool hasTractor;
        private PlanterConfig.Types.Tractor tractor_;
        public const int PlanterFieldNumber = 3;
        private bool hasPlanter;
        private PlanterConfig.Types.Planter planter_;
        public const int PopulationFieldNumber = 4;
        private bool hasPopulation;
        private PlanterConfig.Types.Population population_;
        public const int VariableRateFieldNumber = 5;
        private bool hasVariableRate;
        private PlanterConfig.Types.VariableRate variableRate_;
        public const int SwathControlFieldNumber = 6;
        private bool hasSwathControl;
        private PlanterConfig.Types.SwathControl swathControl_;
        public const int SensorsFieldNumber = 7;
        private bool hasSensors;
        private PlanterConfig.Types.PlanterSensors sensors_;
        public const int PdmFieldNumber = 8;
        private bool hasPdm;
        private PlanterConfig.Types.PDM pdm_;
        public const int SrmFieldNumber = 9;
        private bool hasSrm;
        private PlanterConfig.Types.SRM srm_;
        public const int RowFlowFieldNumber = 10;
        private bool hasRowFlow;
        private PlanterConfig.Types.RowFlow rowFlow_;
        public const int VdriveFieldNumber = 11;
        private bool hasVdrive;
        private PlanterConfig.Types.VDrive vdrive_;
        public const int DownForceFieldNumber = 12;
        private bool hasDownForce;
        private PlanterConfig.Types.DownForce downForce_;
        public const int AirForceFieldNumber = 13;
        private bool hasAirForce;
        private PlanterConfig.Types.AirForce airForce_;
        public const int DeltaForceFieldNumber = 14;
        private bool hasDeltaForce;
        private PlanterConfig.Types.DeltaForce deltaForce_;
        public const int SpeedTubeFieldNumber = 15;
        private bool hasSpeedTube;
        private PlanterConfig.Types.SpeedTube speedTube_;
        public const int WeightManagementFieldNumber = 16;
        private bool hasWeightManagement;
        private PlanterConfig.Types.WeightManagement weightManagement_;
        public const int PlanterControlFieldNumber = 17;
        private bool hasPlanterControl;
        private PlanterConfig.Types.PlanterControl planterControl_;
        public const int AdvancedFieldNumber = 18;
        private bool hasAdvanced;
        private PlanterConfig.Types.Advanced advanced_;
        public const int FertilityFieldNumber = 19;
        private bool hasFertility;
        private PlanterConfig.Types.Fertility fertility_;
        public const int CropFieldNumber = 20;
        public const int CropActiveIndexFieldNumber = 21;
        private bool hasCropActiveIndex;
        private uint cropActiveIndex_;
        public const int CropSelectedIndexFieldNumber = 22;
        private bool hasCropSelectedIndex;
        private uint cropSelectedIndex_;
        public const int SidedressFieldNumber = 23;
        private bool hasSidedress;
        private PlanterConfig.Types.Sidedress sidedress_;
        public const int InsecticideFieldNumber = 24;
        private bool hasInsecticide;
        private PlanterConfig.Types.Insecticide insecticide_;
        public const int HealthcheckTimestampsFieldNumber = 25;
        private bool hasHealthcheckTimestamps;
        private PlanterConfig.Types.HealthCheckTimestamps healthcheckTimestamps_;
        public const int FieldViewFieldNumber = 1000;
        private bool hasFieldView;
        private PlanterConfig.Types.FieldView fieldView_;
        /// <summary>
        /// The repeated crop field has no presence flag; an empty list means absent, and
        /// MakeReadOnly freezes this list when the message is sealed.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<PlanterConfig.Types.Crop> crop_ = new Google.ProtocolBuffers.Collections.PopsicleList<PlanterConfig.Types.Crop>();
        /// <summary>
        /// Cached encoded size, with -1 meaning not yet computed; SerializedSize and
        /// CalcSerializedSize both read it first.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// Private so that instances come only from the static constructor or from a Builder.
        /// </summary>
        private PlanterConfig() {
        }

        /// <summary>
        /// The same sealed instance every time; builders start from it and Clear returns to it.
        /// </summary>
        public static PlanterConfig DefaultInstance {
            get { return defaultInstance; }
        }

        public override PlanterConfig DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override PlanterConfig ThisMessage {
            get { return this; }
        }

        /// <summary>
        /// Reads the message descriptor from the static holder in
        /// precision.config.Proto.PlanterConfig.
        /// </summary>
        public static Google.ProtocolBuffers.Descriptors.MessageDescriptor Descriptor {
            get { return precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig__Descriptor; }
        }

        /// <summary>
        /// Gives the base class the accessor table from the same holder, used for access by field
        /// descriptor.
        /// </summary>
        protected override Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<PlanterConfig, PlanterConfig.Builder> InternalFieldAccessors {
            get { return precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig__FieldAccessorTable; }
        }

        /// <summary>
        /// Presence and value differ: when HasGps is false, Gps still returns GPS.DefaultInstance,
        /// so callers must check the flag to tell unset from empty.
        /// </summary>
        public bool HasGps {
            get { return hasGps; }
        }
        /// <summary>
        /// The null-coalescing fallback makes the getter non-null even when gps_ was never
        /// assigned; the getters below follow the same pattern.
        /// </summary>
        public PlanterConfig.Types.GPS Gps {
            get { return gps_ ?? PlanterConfig.Types.GPS.DefaultInstance; }
        }

        public bool HasTractor {
            get { return hasTractor; }
        }
        public PlanterConfig.Types.Tractor Tractor {
            get { return tractor_ ?? PlanterConfig.Types.Tractor.DefaultInstance; }
        }

        public bool HasPlanter {
            get { return hasPlanter; }
        }
        public PlanterConfig.Types.Planter Planter {
            get { return planter_ ?? PlanterConfig.Types.Planter.DefaultInstance; }
        }

        public bool HasPopulation {
            get { return hasPopulation; }
        }
        public PlanterConfig.Types.Population Population {
            get { return population_ ?? PlanterConfig.Types.Population.DefaultInstance; }
        }

        public bool HasVariableRate {
            get { return hasVariableRate; }
        }
        public PlanterConfig.Types.VariableRate VariableRate {
            get { return variableRate_ ?? PlanterConfig.Types.VariableRate.DefaultInstance; }
        }

        public bool HasSwathControl {
            get { return hasSwathControl; }
        }
        public PlanterConfig.Types.SwathControl SwathControl {
            get { return swathControl_ ?? PlanterConfig.Types.SwathControl.DefaultInstance; }
        }

        public bool HasSensors {
            get { return hasSensors; }
        }
        public PlanterConfig.Types.PlanterSensors Sensors {
            get { return sensors_ ?? PlanterConfig.Types.PlanterSensors.DefaultInstance; }
        }

        public bool HasPdm {
            get { return hasPdm; }
        }
        public PlanterConfig.Types.PDM Pdm {
            get { return pdm_ ?? PlanterConfig.Types.PDM.DefaultInstance; }
        }

        public bool HasSrm {
            get { return hasSrm; }
        }
        public PlanterConfig.Types.SRM Srm {
            get { return srm_ ?? PlanterConfig.Types.SRM.DefaultInstance; }
        }

        public bool HasRowFlow {
            get { return hasRowFlow; }
        }
        public PlanterConfig.Types.RowFlow RowFlow {
            get { return rowFlow_ ?? PlanterConfig.Types.RowFlow.DefaultInstance; }
        }

        public bool HasVdrive {
            get { return hasVdrive; }
        }
        public PlanterConfig.Types.VDrive Vdrive {
            get { return vdrive_ ?? PlanterConfig.Types.VDrive.DefaultInstance; }
        }

        public bool HasDownForce {
            get { return hasDownForce; }
        }
        public PlanterConfig.Types.DownForce DownForce {
            get { return downForce_ ?? PlanterConfig.Types.DownForce.DefaultInstance; }
        }

        public bool HasAirForce {
            get { return hasAirForce; }
        }
        public PlanterConfig.Types.AirForce AirForce {
            get { return airForce_ ?? PlanterConfig.Types.AirForce.DefaultInstance; }
        }

        public bool HasDeltaForce {
            get { return hasDeltaForce; }
        }
        public PlanterConfig.Types.DeltaForce DeltaForce {
            get { return deltaForce_ ?? PlanterConfig.Types.DeltaForce.DefaultInstance; }
        }

        public bool HasSpeedTube {
            get { return hasSpeedTube; }
        }
        public PlanterConfig.Types.SpeedTube SpeedTube {
            get { return speedTube_ ?? PlanterConfig.Types.SpeedTube.DefaultInstance; }
        }

        public bool HasWeightManagement {
            get { return hasWeightManagement; }
        }
        public PlanterConfig.Types.WeightManagement WeightManagement {
            get { return weightManagement_ ?? PlanterConfig.Types.WeightManagement.DefaultInstance; }
        }

        public bool HasPlanterControl {
            get { return hasPlanterControl; }
        }
        public PlanterConfig.Types.PlanterControl PlanterControl {
            get { return planterControl_ ?? PlanterConfig.Types.PlanterControl.DefaultInstance; }
        }

        public bool HasAdvanced {
            get { return hasAdvanced; }
        }
        public PlanterConfig.Types.Advanced Advanced {
            get { return advanced_ ?? PlanterConfig.Types.Advanced.DefaultInstance; }
        }

        public bool HasFertility {
            get { return hasFertility; }
        }
        public PlanterConfig.Types.Fertility Fertility {
            get { return fertility_ ?? PlanterConfig.Types.Fertility.DefaultInstance; }
        }

        /// <summary>
        /// Returns the backing list itself; once the message is sealed the list is frozen, so
        /// adding to it through this view is not a way to change the message.
        /// </summary>
        public System.Collections.Generic.IList<PlanterConfig.Types.Crop> CropList {
            get { return crop_; }
        }
        public int CropCount {
            get { return crop_.Count; }
        }
        /// <summary>
        /// Indexes straight into the list, so an index outside 0..CropCount-1 throws instead of
        /// returning a default crop.
        /// </summary>
        public PlanterConfig.Types.Crop GetCrop(int index) {
            return crop_[index];
        }

        public bool HasCropActiveIndex {
            get { return hasCropActiveIndex; }
        }
        /// <summary>
        /// Marked non-CLS-compliant because it exposes uint, which some .NET languages cannot use.
        /// </summary>
        [System.CLSCompliant(false)]
        public uint CropActiveIndex {
            get { return cropActiveIndex_; }
        }

        public bool HasCropSelectedIndex {
            get { return hasCropSelectedIndex; }
        }
        [System.CLSCompliant(false)]
        public uint CropSelectedIndex {
            get { return cropSelectedIndex_; }
        }

        public bool HasSidedress {
            get { return hasSidedress; }
        }
        public PlanterConfig.Types.Sidedress Sidedress {
            get { return sidedress_ ?? PlanterConfig.Types.Sidedress.DefaultInstance; }
        }

        public bool HasInsecticide {
            get { return hasInsecticide; }
        }
        public PlanterConfig.Types.Insecticide Insecticide {
            get { return insecticide_ ?? PlanterConfig.Types.Insecticide.DefaultInstance; }
        }

        public bool HasHealthcheckTimestamps {
            get { return hasHealthcheckTimestamps; }
        }
        public PlanterConfig.Types.HealthCheckTimestamps HealthcheckTimestamps {
            get { return healthcheckTimestamps_ ?? PlanterConfig.Types.HealthCheckTimestamps.DefaultInstance; }
        }

        public bool HasFieldView {
            get { return hasFieldView; }
        }
        public PlanterConfig.Types.FieldView FieldView {
            get { return fieldView_ ?? PlanterConfig.Types.FieldView.DefaultInstance; }
        }

        /// <summary>
        /// Always true, since no field here is checked as required.
        /// </summary>
        public override bool IsInitialized {
            get { return true; }
        }

        /// <summary>
        /// Writes each present field as tag plus payload in field-number order, then the unknown
        /// fields kept from parsing, so fields of a newer schema survive a read and rewrite.
        /// </summary>
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
            // Fills memoizedSerializedSize before any output is written, so later size lookups on
            // this message hit the cache.
            CalcSerializedSize();
            string[] fieldNames = _planterConfigFieldNames;
            // Each sub-message goes out with its field number and its name from the sorted array,
            // e.g. Gps uses field 1 with fieldNames[9], "gps".
            if (hasGps) {
                output.WriteMessage(GpsFieldNumber, fieldNames[9], Gps);
            }
            if (hasTractor) {
                output.WriteMessage(TractorFieldNumber, fieldNames[22], Tractor);
            }
            if (hasPlanter) {
                output.WriteMessage(PlanterFieldNumber, fieldNames[13], Planter);
            }
            if (hasPopulation) {
                output.WriteMessage(PopulationFieldNumber, fieldNames[15], Population);
            }
            if (hasVariableRate) {
                output.WriteMessage(VariableRateFieldNumber, fieldNames[23], VariableRate);
            }
            if (hasSwathControl) {
                output.WriteMessage(SwathControlFieldNumber, fieldNames[21], SwathControl);
            }
            if (hasSensors) {
                output.WriteMessage(SensorsFieldNumber, fieldNames[17], Sensors);
            }
            if (hasPdm) {
                output.WriteMessage(PdmFieldNumber, fieldNames[12], Pdm);
            }
            if (hasSrm) {
                output.WriteMessage(SrmFieldNumber, fieldNames[20], Srm);
            }
            if (hasRowFlow) {
                output.WriteMessage(RowFlowFieldNumber, fieldNames[16], RowFlow);
            }
            if (hasVdrive) {
                output.WriteMessage(VdriveFieldNumber, fieldNames[24], Vdrive);
            }
            if (hasDownForce) {
                output.WriteMessage(DownForceFieldNumber, fieldNames[6], DownForce);
            }
            if (hasAirForce) {
                output.WriteMessage(AirForceFieldNumber, fieldNames[1], AirForce);
            }
            if (hasDeltaForce) {
                output.WriteMessage(DeltaForceFieldNumber, fieldNames[5], DeltaForce);
            }
            if (hasSpeedTube) {
                output.WriteMessage(SpeedTubeFieldNumber, fieldNames[19], SpeedTube);
            }
            if (hasWeightManagement) {
                output.WriteMessage(WeightManagementFieldNumber, fieldNames[25], WeightManagement);
            }
            if (hasPlanterControl) {
                output.WriteMessage(PlanterControlFieldNumber, fieldNames[14], PlanterControl);
            }
            if (hasAdvanced) {
                output.WriteMessage(AdvancedFieldNumber, fieldNames[0], Advanced);
            }
            if (hasFertility) {
                output.WriteMessage(FertilityFieldNumber, fieldNames[7], Fertility);
            }
            // An empty crop list writes nothing; otherwise each crop is written as its own
            // length-delimited record under field 20.
            if (crop_.Count > 0) {
                output.WriteMessageArray(CropFieldNumber, fieldNames[2], crop_);
            }
            // The index is written only when its flag is set, so an index explicitly set to 0
            // still goes out while an unset one does not.
            if (hasCropActiveIndex) {
                output.WriteUInt32(CropActiveIndexFieldNumber, fieldNames[3], CropActiveIndex);
            }
            if (hasCropSelectedIndex) {
                output.WriteUInt32(CropSelectedIndexFieldNumber, fieldNames[4], CropSelectedIndex);
            }
            if (hasSidedress) {
                output.WriteMessage(SidedressFieldNumber, fieldNames[18], Sidedress);
            }
            if (hasInsecticide) {
                output.WriteMessage(InsecticideFieldNumber, fieldNames[11], Insecticide);
            }
            if (hasHealthcheckTimestamps) {
                output.WriteMessage(HealthcheckTimestampsFieldNumber, fieldNames[10], HealthcheckTimestamps);
            }
            if (hasFieldView) {
                output.WriteMessage(FieldViewFieldNumber, fieldNames[8], FieldView);
            }
            // Unknown fields come last, after the known ones.
            UnknownFields.WriteTo(output);
        }

        /// <summary>
        /// Returns the cached size when present and otherwise computes and caches it through
        /// CalcSerializedSize.
        /// </summary>
        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                if (size != -1) {
                    return size;
                }
                return CalcSerializedSize();
            }
        }

        /// <summary>
        /// Sums the encoded length of every field that WriteTo would emit, under the same presence
        /// rules, so both agree byte for byte; the sum is stored in memoizedSerializedSize and
        /// reused.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) {
                return size;
            }
            // Starts from zero; a message with no field set and no unknown fields has size 0.
            size = 0;
            if (hasGps) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(GpsFieldNumber, Gps);
            }
            if (hasTractor) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(TractorFieldNumber, Tractor);
            }
            if (hasPlanter) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(PlanterFieldNumber, Planter);
            }
            if (hasPopulation) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(PopulationFieldNumber, Population);
            }
            if (hasVariableRate) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(VariableRateFieldNumber, VariableRate);
            }
            if (hasSwathControl) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(SwathControlFieldNumber, SwathControl);
            }
            if (hasSensors) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(SensorsFieldNumber, Sensors);
            }
            if (hasPdm) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(PdmFieldNumber, Pdm);
            }
            if (hasSrm) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(SrmFieldNumber, Srm);
            }
            if (hasRowFlow) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(RowFlowFieldNumber, RowFlow);
            }
            if (hasVdrive) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(VdriveFieldNumber, Vdrive);
            }
            if (hasDownForce) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(DownForceFieldNumber, DownForce);
            }
            if (hasAirForce) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(AirForceFieldNumber, AirForce);
            }
            if (hasDeltaForce) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(DeltaForceFieldNumber, DeltaForce);
            }
            if (hasSpeedTube) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(SpeedTubeFieldNumber, SpeedTube);
            }
            if (hasWeightManagement) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(WeightManagementFieldNumber, WeightManagement);
            }
            if (hasPlanterControl) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(PlanterControlFieldNumber, PlanterControl);
            }
            if (hasAdvanced) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(AdvancedFieldNumber, Advanced);
            }
            if (hasFertility) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(FertilityFieldNumber, Fertility);
            }
            // Each crop adds its tag, length prefix and body; an empty list adds nothing.
            foreach (PlanterConfig.Types.Crop element in CropList) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(CropFieldNumber, element);
            }
            // A uint32 costs its tag varint plus its value varint, e.g. CropActiveIndex 0 costs 2
            // bytes for tag 168 (it is at least 128) plus 1 for the value, 3 in all.
            if (hasCropActiveIndex) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(CropActiveIndexFieldNumber, CropActiveIndex);
            }
            if (hasCropSelectedIndex) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(CropSelectedIndexFieldNumber, CropSelectedIndex);
            }
            if (hasSidedress) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(SidedressFieldNumber, Sidedress);
            }
            if (hasInsecticide) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(InsecticideFieldNumber, Insecticide);
            }
            if (hasHealthcheckTimestamps) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(HealthcheckTimestampsFieldNumber, HealthcheckTimestamps);
            }
            if (hasFieldView) {
                // FieldView's tag 8002 is below 16384, so it takes 2 varint bytes ahead of the
                // length prefix and body.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(FieldViewFieldNumber, FieldView);
            }
            // Adds the unknown fields so the total matches what WriteTo emits after the known
            // fields.
            size += UnknownFields.SerializedSize;
            // Caching here assumes the fields no longer change once the size has been read.
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Each ParseFrom overload uses a fresh Builder, merges the input and seals it with
        /// BuildParsed; the registry overloads only pass the registry to the merge.
        /// </summary>
        public static PlanterConfig ParseFrom(Google.ProtocolBuffers.ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static PlanterConfig ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static PlanterConfig ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static PlanterConfig ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static PlanterConfig ParseFrom(System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static PlanterConfig ParseFrom(System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Reads a varint length prefix first, then only that many bytes of the stream as one
        /// message, so several messages can be read one after another from one stream.
        /// </summary>
        public static PlanterConfig ParseDelimitedFrom(System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static PlanterConfig ParseDelimitedFrom(System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static PlanterConfig ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static PlanterConfig ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Seals the message by freezing its only mutable collection, the crop list; the other
        /// fields change only through a Builder.
        /// </summary>
        private PlanterConfig MakeReadOnly() {
            crop_.MakeReadOnly();
            return this;
        }

        public static PlanterConfig.Builder CreateBuilder() {
            return new PlanterConfig.Builder();
        }
        /// <summary>
        /// The new Builder shares this message read-only and copies it only on the first change.
        /// </summary>
        public override PlanterConfig.Builder ToBuilder() {
            return CreateBuilder(this);
        }
        /// <summary>
        /// Returns an empty Builder, the same as the static CreateBuilder.
        /// </summary>
        public override PlanterConfig.Builder CreateBuilderForType() {
            return new PlanterConfig.Builder();
        }
        public static PlanterConfig.Builder CreateBuilder(PlanterConfig prototype) {
            return new PlanterConfig.Builder(prototype);
        }

        /// <summary>
        /// Sets up the shared default instance and the field name and tag arrays before any member
        /// is used.
        /// </summary>
        static PlanterConfig() {
            // Sealed at once so that no code can add crops to the shared default.
            defaultInstance = new PlanterConfig().MakeReadOnly();
            // Alphabetical order here must match the indexes used in WriteTo; reordering this
            // array without them would write fields under the wrong names.
            _planterConfigFieldNames = new string[] { "advanced", "air_force", "crop", "crop_active_index", "crop_selected_index", "delta_force", "down_force", "fertility", "field_view", "gps", "healthcheck_timestamps", "insecticide", "pdm", "planter", "planter_control", "population", "row_flow", "sensors", "sidedress", "speed_tube", "srm", "swath_control", "tractor", "variable_rate", "vdrive", "weight_management" };
            // Must stay index-aligned with the names array, e.g. index 9 "gps" pairs with tag 10,
            // which is field 1 with wire type 2.
            _planterConfigFieldTags = new uint[] { 146, 106, 162, 168, 176, 114, 98, 154, 8002, 10, 202, 194, 66, 26, 138, 34, 82, 58, 186, 122, 74, 50, 18, 42, 90, 130 };
            // Reads the descriptor only so its holder class gets initialized; the comparison
            // result is thrown away.
            object.ReferenceEquals(precision.config.Proto.PlanterConfig.Descriptor, null);
        }

        public sealed partial class Builder : Google.ProtocolBuffers.GeneratedBuilder<PlanterConfig, PlanterConfig.Builder> {
            /// <summary>
            /// Copy-on-write state: while resultIsReadOnly is true, result may be a shared sealed
            /// message and must not be changed; PrepareBuilder swaps in a private copy first.
            /// </summary>
            private bool resultIsReadOnly;
            private PlanterConfig result;

            protected override PlanterConfig.Builder ThisBuilder {
                get { return this; }
            }

            /// <summary>
            /// Begins by sharing the default instance; nothing is allocated until the first change.
            /// </summary>
            public Builder() {
                result = PlanterConfig.DefaultInstance;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Shares the given message without copying it, so building a Builder from a large
            /// message costs nothing until it is changed.
            /// </summary>
            internal Builder(PlanterConfig cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Returns a message that is safe to change: if result is shared, a new message is
            /// made, marked writable, and the old contents are merged into it.
            /// </summary>
            private PlanterConfig PrepareBuilder() {
                if (resultIsReadOnly) {
                    PlanterConfig original = result;
                    result = new PlanterConfig();
                    resultIsReadOnly = false;
                    // The flag is cleared before merging, so the merge's own calls to
                    // PrepareBuilder see a private message and do not copy again.
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            /// <summary>
            /// Any access to the message being built goes through PrepareBuilder, so it always gets
            /// the private copy.
            /// </summary>
            protected override PlanterConfig MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Drops all fields by sharing the default instance again; the copy of a changed
            /// message is left to the garbage collector.
            /// </summary>
            public override PlanterConfig.Builder Clear() {
                result = PlanterConfig.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A shared sealed result can be shared by the clone too; a writable result must be
            /// merged into a new Builder, since both Builders would otherwise change one object.
            /// </summary>
            public override PlanterConfig.Builder Clone() {
                if (resultIsReadOnly) {
                    return new PlanterConfig.Builder(result);
                }
                return new PlanterConfig.Builder().MergeFrom(result);
            }

            public override Google.ProtocolBuffers.Descriptors.MessageDescriptor DescriptorForType {
                get { return PlanterConfig.Descriptor; }
            }

            public override PlanterConfig DefaultInstanceForType {
                get { return PlanterConfig.DefaultInstance; }
            }

            /// <summary>
            /// Seals the private copy and returns it; later changes to this Builder copy it again,
            /// so the returned message does not change.
            /// </summary>
            public override PlanterConfig BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                // The flag is set before sealing, so this Builder treats the returned message as
                // shared from here on.
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// A PlanterConfig is merged through the typed overload; any other message type goes to
            /// the base merge, which works through the descriptor.
            /// </summary>
            public override PlanterConfig.Builder MergeFrom(Google.ProtocolBuffers.IMessage other) {
                if (other is PlanterConfig) {
                    return MergeFrom((PlanterConfig)other);
                }
                base.MergeFrom(other);
                return this;
            }
        }
    }
}

/*
 * Builds, merges and parses a message with these fields in the protocol buffer wire format: a
 * mode, repeated set points and liquid rates, assigned-row enum values, nested row lists of active
 * flags, and a meter-revolution count. Each builder shares a read-only message until its first
 * change. At that point PrepareBuilder copies the message into a fresh instance. BuildPartial then
 * freezes that instance and marks it shared again, so the next edit copies once more. Parsing
 * reads tags from a coded stream, maps name-keyed input to wire tags through sorted name arrays,
 * and sends unrecognized tags and enum values into an unknown-field set so they survive
 * re-serialization.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {
  #region Messages
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    public static partial class Types {
      public sealed partial class Population : pb::GeneratedMessage<Population, Population.Builder> {
        /// <summary>
        /// Mutable companion for Population that collects field values and hands out a frozen
        /// message; every mutator returns the builder, so calls can be chained.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilder<Population, Builder> {
          /// <summary>
          /// True while result may be shared with other code: the default instance, a prototype
          /// passed in, or a message already returned by BuildPartial. In that state result must
          /// not be written, and PrepareBuilder copies it first.
          /// </summary>
          private bool resultIsReadOnly;
          /// <summary>
          /// The message being filled in; it is only mutated after PrepareBuilder has made it
          /// private to this builder.
          /// </summary>
          private Population result;
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Starts on the shared default instance, so nothing is allocated until the first field
          /// is set.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Wraps an existing message without copying it; the copy waits for the first change, so
          /// a builder that is never edited costs no allocation.
          /// </summary>
          internal Builder(Population cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Copy-on-write step that every mutator calls first. A shared result is replaced by a
          /// new Population, and the flag is cleared before the merge so the PrepareBuilder call
          /// inside MergeFrom returns at once instead of copying again. Example: a builder made
          /// from a message with two set points gets a private copy holding those two, and only the
          /// copy is changed.
          /// </summary>
          private Population PrepareBuilder() {
            if (resultIsReadOnly) {
              Population original = result;
              result = new Population();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          /// <summary>
          /// Reads the current message directly, so checking readiness never forces a copy.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          /// <summary>
          /// Goes through PrepareBuilder, so any access to the message under construction through
          /// this property first makes it private.
          /// </summary>
          protected override Population MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          /// <summary>
          /// Drops all values by pointing back at the shared default instance rather than clearing
          /// each list; a message already returned by BuildPartial is left as it was.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          /// <summary>
          /// A shared result can be shared by the clone too; a private one is copied through
          /// MergeFrom, so the two builders never write to the same message.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.Population.Descriptor; }
          }
          public override global::precision.config.PlanterConfig.Types.Population DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.Population.DefaultInstance; }
          }
          
          /// <summary>
          /// Freezes the private result and returns it, then marks it shared so the next change
          /// copies instead of altering the returned message. Calling it twice without edits in
          /// between returns the same instance, and no initialization check happens here.
          /// </summary>
          public override global::precision.config.PlanterConfig.Types.Population BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          /// <summary>
          /// Takes the typed path for a Population and otherwise hands the message to the base
          /// builder's merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is Population) {
              return MergeFrom((Population) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          /// <summary>
          /// A scalar field is overwritten only when the source has it set, repeated fields are
          /// appended after the existing entries, and unknown fields are combined. Example: merging
          /// set points [2.0] into a builder holding [1.0] leaves [1.0, 2.0]. The reference check
          /// against the default instance skips all work, including the copy, when there is nothing
          /// to merge.
          /// </summary>
          public override Builder MergeFrom(global::precision.config.PlanterConfig.Types.Population other) {
            if (other == global::precision.config.PlanterConfig.Types.Population.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasMode) {
              Mode = other.Mode;
            }
            if (other.setPoint_.Count != 0) {
              result.setPoint_.Add(other.setPoint_);
            }
            if (other.liquidRate_.Count != 0) {
              result.liquidRate_.Add(other.liquidRate_);
            }
            if (other.assignedRows_.Count != 0) {
              result.assignedRows_.Add(other.assignedRows_);
            }
            if (other.rowList_.Count != 0) {
              result.rowList_.Add(other.rowList_);
            }
            if (other.HasSingulationAdjustmentMeterRevs) {
              SingulationAdjustmentMeterRevs = other.SingulationAdjustmentMeterRevs;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          /// <summary>
          /// Uses an empty extension registry, so nested messages are read without extensions.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          /// <summary>
          /// Reads fields until the stream ends or an end-group tag appears, appending repeated
          /// values and overwriting scalars just as merging a message does. Unknown fields go into
          /// a builder seeded with the existing unknown fields. That builder is created only when
          /// first needed and is stored back once, at whichever exit is taken.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag that carries a field name comes from name-keyed input. The name is
              // looked up by ordinal binary search, so _populationFieldNames must stay ordinally
              // sorted and aligned index by index with _populationFieldTags. An unmatched name
              // goes to the unknown-field parser, and the loop moves on.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_populationFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _populationFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // Zero without a name is not a valid field tag and aborts the parse with an
                // exception.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag closes this message when it is nested as a group, so the loop
                  // returns early after saving any unknown fields.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                // Tag 8 is field 1 with varint wire type (1 << 3 | 0). A number that is not a
                // known Mode leaves mode_ and hasMode unchanged and is kept as an unknown varint
                // under field 1, so writing the message out again preserves it.
                case 8: {
                  object unknown;
                  if(input.ReadEnum(ref result.mode_, out unknown)) {
                    result.hasMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                  }
                  break;
                }
                // Field 2 arrives as tag 17 for a single unpacked double (wire type 1) or as tag
                // 18 for a packed length-delimited block (wire type 2); both forms append to
                // setPoint_.
                case 17:
                case 18: {
                  input.ReadDoubleArray(tag, field_name, result.setPoint_);
                  break;
                }
                // Field 3 uses the same pair of forms: 25 is 3 << 3 | 1 and 26 is 3 << 3 | 2.
                case 25:
                case 26: {
                  input.ReadDoubleArray(tag, field_name, result.liquidRate_);
                  break;
                }
                // Field 4 accepts unpacked varints (tag 32) or a packed block (tag 34). Numbers
                // outside the AssignedRows enum come back in unknown and are stored one by one as
                // varints under field 4. They are therefore kept for output but never appear in
                // the list.
                case 32:
                case 34: {
                  scg::ICollection<object> unknown;
                  input.ReadEnumArray(tag, field_name, result.assignedRows_, out unknown);
                  if (unknown != null) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    foreach (object rawValue in unknown)
                      if(rawValue is int) {
                        unknownFields.MergeVarintField(4, (ulong)(int)rawValue);
                      }
                  }
                  break;
                }
                // Tag 42 is field 5 as a length-delimited message; each occurrence adds one
                // RowList parsed with the same registry.
                case 42: {
                  input.ReadMessageArray(tag, field_name, result.rowList_, global::precision.config.PlanterConfig.Types.Population.Types.RowList.DefaultInstance, extensionRegistry);
                  break;
                }
                // Tag 48 is field 6 as a varint, and the presence flag takes the return value of
                // the read.
                case 48: {
                  result.hasSingulationAdjustmentMeterRevs = input.ReadUInt32(ref result.singulationAdjustmentMeterRevs_);
                  break;
                }
              }
            }
            
            // Reached when the stream is exhausted; unknown fields collected along the way replace
            // the builder's set only if any were seen.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          
          #region Properties
          public bool HasMode {
            get { return result.hasMode; }
          }
          public global::precision.config.PlanterConfig.Types.Population.Types.Mode Mode {
            get { return result.Mode; }
            set { SetMode(value); }
          }
          /// <summary>
          /// Sets presence and value together, so an explicitly set POPULATION_MODE_SINGLE_SETTING
          /// still reports HasMode as true.
          /// </summary>
          public Builder SetMode(global::precision.config.PlanterConfig.Types.Population.Types.Mode value) {
            PrepareBuilder();
            result.hasMode = true;
            result.mode_ = value;
            return this;
          }
          /// <summary>
          /// Drops presence and restores POPULATION_MODE_SINGLE_SETTING. After clearing, merging
          /// this message into another will not overwrite the target's mode.
          /// </summary>
          public Builder ClearMode() {
            PrepareBuilder();
            result.hasMode = false;
            result.mode_ = global::precision.config.PlanterConfig.Types.Population.Types.Mode.POPULATION_MODE_SINGLE_SETTING;
            return this;
          }
          
          /// <summary>
          /// Reading this property forces the copy-on-write step and returns the live list, so
          /// changes made through it go straight into the message being built. The count and
          /// indexed getters below read without copying.
          /// </summary>
          public pbc::IPopsicleList<double> SetPointList {
            get { return PrepareBuilder().setPoint_; }
          }
          public int SetPointCount {
            get { return result.SetPointCount; }
          }
          public double GetSetPoint(int index) {
            return result.GetSetPoint(index);
          }
          /// <summary>
          /// The index must already exist in the list; this replaces an entry and never grows the
          /// list.
          /// </summary>
          public Builder SetSetPoint(int index, double value) {
            PrepareBuilder();
            result.setPoint_[index] = value;
            return this;
          }
          public Builder AddSetPoint(double value) {
            PrepareBuilder();
            result.setPoint_.Add(value);
            return this;
          }
          /// <summary>
          /// Appends every value, in order, after the existing entries.
          /// </summary>
          public Builder AddRangeSetPoint(scg::IEnumerable<double> values) {
            PrepareBuilder();
            result.setPoint_.Add(values);
            return this;
          }
          public Builder ClearSetPoint() {
            PrepareBuilder();
            result.setPoint_.Clear();
            return this;
          }
          
          /// <summary>
          /// Same live, copy-forcing list access as SetPointList, for liquid rates.
          /// </summary>
          public pbc::IPopsicleList<double> LiquidRateList {
            get { return PrepareBuilder().liquidRate_; }
          }
          public int LiquidRateCount {
            get { return result.LiquidRateCount; }
          }
          public double GetLiquidRate(int index) {
            return result.GetLiquidRate(index);
          }
          public Builder SetLiquidRate(int index, double value) {
            PrepareBuilder();
            result.liquidRate_[index] = value;
            return this;
          }
          public Builder AddLiquidRate(double value) {
            PrepareBuilder();
            result.liquidRate_.Add(value);
            return this;
          }
          public Builder AddRangeLiquidRate(scg::IEnumerable<double> values) {
            PrepareBuilder();
            result.liquidRate_.Add(values);
            return this;
          }
          public Builder ClearLiquidRate() {
            PrepareBuilder();
            result.liquidRate_.Clear();
            return this;
          }
          
          /// <summary>
          /// Live list of assigned-row enum values; values parsed from the wire that the enum does
          /// not know are kept in the unknown fields instead.
          /// </summary>
          public pbc::IPopsicleList<global::precision.config.PlanterConfig.Types.Population.Types.AssignedRows> AssignedRowsList {
            get { return PrepareBuilder().assignedRows_; }
          }
          public int AssignedRowsCount {
            get { return result.AssignedRowsCount; }
          }
          public global::precision.config.PlanterConfig.Types.Population.Types.AssignedRows GetAssignedRows(int index) {
            return result.GetAssignedRows(index);
          }
          public Builder SetAssignedRows(int index, global::precision.config.PlanterConfig.Types.Population.Types.AssignedRows value) {
            PrepareBuilder();
            result.assignedRows_[index] = value;
            return this;
          }
          public Builder AddAssignedRows(global::precision.config.PlanterConfig.Types.Population.Types.AssignedRows value) {
            PrepareBuilder();
            result.assignedRows_.Add(value);
            return this;
          }
          public Builder AddRangeAssignedRows(scg::IEnumerable<global::precision.config.PlanterConfig.Types.Population.Types.AssignedRows> values) {
            PrepareBuilder();
            result.assignedRows_.Add(values);
            return this;
          }
          public Builder ClearAssignedRows() {
            PrepareBuilder();
            result.assignedRows_.Clear();
            return this;
          }
          
          /// <summary>
          /// Live list of nested row lists, reached through the same copy-forcing step as the other
          /// repeated fields.
          /// </summary>
          public pbc::IPopsicleList<global::precision.config.PlanterConfig.Types.Population.Types.RowList> RowListList {
            get { return PrepareBuilder().rowList_; }
          }
          public int RowListCount {
            get { return result.RowListCount; }
          }
          public global::precision.config.PlanterConfig.Types.Population.Types.RowList GetRowList(int index) {
            return result.GetRowList(index);
          }
          /// <summary>
          /// Rejects a null message before the copy-on-write step, so a failed call leaves the
          /// builder unchanged.
          /// </summary>
          public Builder SetRowList(int index, global::precision.config.PlanterConfig.Types.Population.Types.RowList value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.rowList_[index] = value;
            return this;
          }
          /// <summary>
          /// Stores the message that the nested builder produces at the time of this call.
          /// </summary>
          public Builder SetRowList(int index, global::precision.config.PlanterConfig.Types.Population.Types.RowList.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.rowList_[index] = builderForValue.Build();
            return this;
          }
          public Builder AddRowList(global::precision.config.PlanterConfig.Types.Population.Types.RowList value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.rowList_.Add(value);
            return this;
          }
          public Builder AddRowList(global::precision.config.PlanterConfig.Types.Population.Types.RowList.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.rowList_.Add(builderForValue.Build());
            return this;
          }
          /// <summary>
          /// Appends each RowList, in order, after the existing entries.
          /// </summary>
          public Builder AddRangeRowList(scg::IEnumerable<global::precision.config.PlanterConfig.Types.Population.Types.RowList> values) {
            PrepareBuilder();
            result.rowList_.Add(values);
            return this;
          }
          public Builder ClearRowList() {
            PrepareBuilder();
            result.rowList_.Clear();
            return this;
          }
          
          public bool HasSingulationAdjustmentMeterRevs {
            get { return result.hasSingulationAdjustmentMeterRevs; }
          }
          /// <summary>
          /// Marked as not CLS-compliant because it exposes uint, which not every .NET language can
          /// consume.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public uint SingulationAdjustmentMeterRevs {
            get { return result.SingulationAdjustmentMeterRevs; }
            set { SetSingulationAdjustmentMeterRevs(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetSingulationAdjustmentMeterRevs(uint value) {
            PrepareBuilder();
            result.hasSingulationAdjustmentMeterRevs = true;
            result.singulationAdjustmentMeterRevs_ = value;
            return this;
          }
          /// <summary>
          /// Drops presence and stores 15 rather than zero. After clearing, the stored value is 15
          /// while HasSingulationAdjustmentMeterRevs reports false.
          /// </summary>
          public Builder ClearSingulationAdjustmentMeterRevs() {
            PrepareBuilder();
            result.hasSingulationAdjustmentMeterRevs = false;
            result.singulationAdjustmentMeterRevs_ = 15;
            return this;
          }
          #endregion
        }
        /// <summary>
        /// Reading the outer descriptor runs that class's static initializer first, so the
        /// descriptors and accessor tables this type returns exist before use; the result of the
        /// comparison is discarded.
        /// </summary>
        static Population() {
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
        #region Nested Types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class RowList : pb::GeneratedMessage<RowList, RowList.Builder> {
          /// <summary>
          /// Shared empty instance, frozen when the type loads so no builder can change it.
          /// Builders start from it, and MergeFrom compares against it by reference.
          /// </summary>
          private static readonly RowList defaultInstance = new RowList().MakeReadOnly();
          /// <summary>
          /// Parallel arrays for name-keyed parsing: the name at each index maps to the wire tag at
          /// the same index. Tag 10 is field 1 with length-delimited, packed wire type.
          /// </summary>
          private static readonly string[] _rowListFieldNames = new string[] { "row_active" };
          private static readonly uint[] _rowListFieldTags = new uint[] { 10 };
          public const int RowActiveFieldNumber = 1;
          /// <summary>
          /// Byte length of the packed flag payload; CalcSerializedSize fills it, and WriteTo needs
          /// it for the length prefix.
          /// </summary>
          private int rowActiveMemoizedSerializedSize;
          private pbc::PopsicleList<bool> rowActive_ = new pbc::PopsicleList<bool>();
          public static RowList DefaultInstance {
            get { return defaultInstance; }
          }
          
          public override RowList DefaultInstanceForType {
            get { return DefaultInstance; }
          }
          
          protected override RowList ThisMessage {
            get { return this; }
          }
          
          public static pbd::MessageDescriptor Descriptor {
            get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Population_RowList__Descriptor; }
          }
          
          protected override pb::FieldAccess.FieldAccessorTable<RowList, RowList.Builder> InternalFieldAccessors {
            get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Population_RowList__FieldAccessorTable; }
          }
          
          #region Constructors
          private RowList() { }
          #endregion
          
          /// <summary>
          /// Read-only view of the flags, so callers cannot alter a built message through it.
          /// </summary>
          public scg::IList<bool> RowActiveList {
            get { return pbc::Lists.AsReadOnly(rowActive_); }
          }
          public int RowActiveCount {
            get { return rowActive_.Count; }
          }
          public bool GetRowActive(int index) {
            return rowActive_[index];
          }
          
          /// <summary>
          /// No field is required, so any RowList counts as complete.
          /// </summary>
          public override bool IsInitialized {
            get {
              return true;
            }
          }
          
          /// <summary>
          /// Computes sizes first so the packed length is ready. An empty list writes nothing, and
          /// unknown fields always follow.
          /// </summary>
          public override void WriteTo(pb::ICodedOutputStream output) {
            CalcSerializedSize();
            string[] field_names = _rowListFieldNames;
            if (rowActive_.Count > 0) {
              output.WritePackedBoolArray(1, field_names[0], rowActiveMemoizedSerializedSize, rowActive_);
            }
            UnknownFields.WriteTo(output);
          }
          
          /// <summary>
          /// The value -1 marks the size as not yet computed. Once set, the size is never
          /// recomputed, so it stays correct only while the message is not changed afterwards.
          /// </summary>
          private int memoizedSerializedSize = -1;
          public override int SerializedSize {
            get {
              int size = memoizedSerializedSize;
              if (size != -1) return size;
              
              return CalcSerializedSize();
            }
          }
          
          /// <summary>
          /// Each bool encodes as one byte, so the payload size equals the count, and a non-empty
          /// list adds one tag byte plus the varint length. Example: 3 flags give a 3-byte payload
          /// and a total of 3 + 1 + 1 = 5 bytes, plus unknown fields. An empty list contributes 0
          /// and caches 0 as the payload size.
          /// </summary>
          private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            {
              int dataSize = 0;
              dataSize = rowActive_.Count;
              size += dataSize;
              if (rowActive_.Count != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
              }
              rowActiveMemoizedSerializedSize = dataSize;
            }
            size += UnknownFields.SerializedSize;
            memoizedSerializedSize = size;
            return size;
          }
          /// <summary>
          /// Each ParseFrom overload fills a fresh builder from the input and finishes with
          /// BuildParsed.
          /// </summary>
          public static RowList ParseFrom(pb::ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
          }
          public static RowList ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
          }
          public static RowList ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
          }
          public static RowList ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
          }
          public static RowList ParseFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
          }
          public static RowList ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
          }
          /// <summary>
          /// Reads a length prefix first and then exactly that many bytes as one message, so
          /// several messages can follow each other in one stream.
          /// </summary>
          public static RowList ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
          }
          public static RowList ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
          }
          public static RowList ParseFrom(pb::ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
          }
          public static RowList ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
          }
          /// <summary>
          /// Freezes the flag list in place and returns the same instance; it is used for the
          /// default instance and on each build.
          /// </summary>
          private RowList MakeReadOnly() {
            rowActive_.MakeReadOnly();
            return this;
          }
          
          /// <summary>
          /// Builders start from the default instance. ToBuilder passes this message as a
          /// prototype, which the builder shares until its first change.
          /// </summary>
          public static Builder CreateBuilder() { return new Builder(); }
          public override Builder ToBuilder() { return CreateBuilder(this); }
          public override Builder CreateBuilderForType() { return new Builder(); }
          public static Builder CreateBuilder(RowList prototype) {
            return new Builder(prototype);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class Builder : pb::GeneratedBuilder<RowList, Builder> {
            /// <summary>
            /// Same copy-on-write scheme as the Population builder: true while result may be shared
            /// and must be copied before any write.
            /// </summary>
            private bool resultIsReadOnly;
            private RowList result;
            
            protected override Builder ThisBuilder {
              get { return this; }
            }
            
            public Builder() {
              result = DefaultInstance;
              resultIsReadOnly = true;
            }
            internal Builder(RowList cloneFrom) {
              result = cloneFrom;
              resultIsReadOnly = true;
            }
            
            /// <summary>
            /// Allocates a private RowList and merges the shared one into it. The flag is cleared
            /// before the merge, so the PrepareBuilder call inside MergeFrom returns at once.
            /// </summary>
            private RowList PrepareBuilder() {
              if (resultIsReadOnly) {
                RowList original = result;
                result = new RowList();
                resultIsReadOnly = false;
                MergeFrom(original);
              }
              return result;
            }
            
            public override bool IsInitialized {
              get { return result.IsInitialized; }
            }
            
            protected override RowList MessageBeingBuilt {
              get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Resets to the shared default instance without allocating or touching any message
            /// already built.
            /// </summary>
            public override Builder Clear() {
              result = DefaultInstance;
              resultIsReadOnly = true;
              return this;
            }
            
            /// <summary>
            /// Shares a read-only result with the clone and copies a private one, so two builders
            /// never write to the same message.
            /// </summary>
            public override Builder Clone() {
              if (resultIsReadOnly) {
                return new Builder(result);
              } else {
                return new Builder().MergeFrom(result);
              }
            }
            
            public override pbd::MessageDescriptor DescriptorForType {
              get { return global::precision.config.PlanterConfig.Types.Population.Types.RowList.Descriptor; }
            }
            
            public override global::precision.config.PlanterConfig.Types.Population.Types.RowList DefaultInstanceForType {
              get { return global::precision.config.PlanterConfig.Types.Population.Types.RowList.DefaultInstance; }
            }
            
            /// <summary>
            /// Freezes and returns the private result, then marks it shared so later edits copy
            /// instead of altering the returned message.
            /// </summary>
            public override global::precision.config.PlanterConfig.Types.Population.Types.RowList BuildPartial() {
              if (resultIsReadOnly) {
                return result;
              }
              resultIsReadOnly = true;
              return result.MakeReadOnly();
            }
            
            public override Builder MergeFrom(pb::IMessage other) {
              if (other is RowList) {
                return MergeFrom((RowList) other);
              } else {
                base.MergeFrom(other);
                return this;
              }
            }
            
            /// <summary>
            /// Appends the other message's flags after the existing ones. Merging the default
            /// instance does nothing, not even the copy.
            /// </summary>
            public override Builder MergeFrom(global::precision.config.PlanterConfig.Types.Population.Types.RowList other) {
              if (other == global::precision.config.PlanterConfig.Types.Population.Types.RowList.DefaultInstance) return this;
              PrepareBuilder();
              if (other.rowActive_.Count != 0) {
                result.rowActive_.Add(other.rowActive_);
              }
              this.MergeUnknownFields(other.UnknownFields);
              return this;
            }
            
            /// <summary>
            /// Parses with an empty extension registry.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input) {
              return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
          }
          /// <summary>
          /// Forces the outer descriptor to initialize before this type's descriptor or accessor
          /// table is read; the comparison result is discarded.
          /// </summary>
          static RowList() {
            object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
          }
        }
        
        }
        #endregion
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code

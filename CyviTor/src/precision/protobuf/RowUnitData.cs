// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RowUnitData : pb::GeneratedMessage<RowUnitData, RowUnitData.Builder> {
    /// <summary>
    /// Message pairing a sequence number (field 1) with a repeated list of per-row unit records
    /// (field 2). IsInitialized is always true, so building never fails for missing fields.
    /// </summary>
    private RowUnitData() { }
    private static readonly RowUnitData defaultInstance = new RowUnitData().MakeReadOnly();
    private static readonly string[] _rowUnitDataFieldNames = new string[] { "row", "sequence_number" };
    /// <summary>
    /// Tag 18 is field 2, length-delimited: (2 &lt;&lt; 3) | 2. Tag 8 is field 1 as a varint.
    /// </summary>
    private static readonly uint[] _rowUnitDataFieldTags = new uint[] { 18, 8 };
    public static RowUnitData DefaultInstance {
      get { return defaultInstance; }
    }

    public override RowUnitData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override RowUnitData ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowUnitData__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<RowUnitData, RowUnitData.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowUnitData__FieldAccessorTable; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class RowUnitDataDetails : pb::GeneratedMessage<RowUnitDataDetails, RowUnitDataDetails.Builder> {
        private RowUnitDataDetails() { }
        private static readonly RowUnitDataDetails defaultInstance = new RowUnitDataDetails().MakeReadOnly();
        /// <summary>
        /// Kept in ordinal sorted order for the binary search in MergeFrom. WriteTo indexes into
        /// this order, so planter_row is index 9 and acceleration_x index 0. Inserting a name means
        /// shifting those indexes and the parallel tag array.
        /// </summary>
        private static readonly string[] _rowUnitDataDetailsFieldNames = new string[] { "acceleration_x", "acceleration_y", "auxiliary_data_mv", "auxiliary_data_type", "comm_percentage", "down_force_average_bits", "down_force_minimum_lbs", "down_force_std_dev_bits", "down_force_too_low_pct", "planter_row", "rum_voltage_x10", "unexpected_resets", "velocity_too_high_pct" };
        /// <summary>
        /// Most tags are the field number shifted left three bits with wire type 0. The two
        /// repeated fields carry wire type 2 because they are written packed: field 4 gives (4
        /// &lt;&lt; 3) | 2 = 34, and field 5 gives 42. A name lookup therefore always resolves them
        /// to the packed form.
        /// </summary>
        private static readonly uint[] _rowUnitDataDetailsFieldTags = new uint[] { 88, 96, 24, 16, 104, 48, 34, 56, 42, 8, 80, 72, 64 };
        public static RowUnitDataDetails DefaultInstance {
          get { return defaultInstance; }
        }

        public override RowUnitDataDetails DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override RowUnitDataDetails ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowUnitData_RowUnitDataDetails__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<RowUnitDataDetails, RowUnitDataDetails.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowUnitData_RowUnitDataDetails__FieldAccessorTable; }
        }

        private bool hasPlanterRow;
        /// <summary>
        /// An unset planter row reads as -1 rather than 0, so a caller that skips HasPlanterRow
        /// sees -1 and not row 0.
        /// </summary>
        private int planterRow_ = -1;
        public bool HasPlanterRow {
          get { return hasPlanterRow; }
        }
        public int PlanterRow {
          get { return planterRow_; }
        }

        private bool hasAuxiliaryDataType;
        private uint auxiliaryDataType_ = 0;
        public bool HasAuxiliaryDataType {
          get { return hasAuxiliaryDataType; }
        }
        public uint AuxiliaryDataType {
          get { return auxiliaryDataType_; }
        }

        private bool hasAuxiliaryDataMv;
        private uint auxiliaryDataMv_ = 0;
        public bool HasAuxiliaryDataMv {
          get { return hasAuxiliaryDataMv; }
        }
        public uint AuxiliaryDataMv {
          get { return auxiliaryDataMv_; }
        }

        /// <summary>
        /// Repeated field 4, written packed as sint32 so negative values stay short. Callers see it
        /// only through a read-only wrapper.
        /// </summary>
        private pbc::PopsicleList<int> downForceMinimumLbs_ = new pbc::PopsicleList<int>();
        public scg::IList<int> DownForceMinimumLbsList {
          get { return pbc::Lists.AsReadOnly(downForceMinimumLbs_); }
        }
        public int DownForceMinimumLbsCount {
          get { return downForceMinimumLbs_.Count; }
        }
        /// <summary>
        /// Byte length of the packed payload, excluding tag and length prefix. CalcSerializedSize
        /// sets it and WriteTo reads it as the length to write, so it is meaningful only after that
        /// calculation has run.
        /// </summary>
        private int downForceMinimumLbsMemoizedSerializedSize;

        /// <summary>
        /// Repeated field 5, written packed as uint32. It is exposed read-only, like field 4.
        /// </summary>
        private pbc::PopsicleList<uint> downForceTooLowPct_ = new pbc::PopsicleList<uint>();
        public scg::IList<uint> DownForceTooLowPctList {
          get { return pbc::Lists.AsReadOnly(downForceTooLowPct_); }
        }
        public int DownForceTooLowPctCount {
          get { return downForceTooLowPct_.Count; }
        }
        private int downForceTooLowPctMemoizedSerializedSize;

        private bool hasDownForceAverageBits;
        private uint downForceAverageBits_ = 0;
        public bool HasDownForceAverageBits {
          get { return hasDownForceAverageBits; }
        }
        public uint DownForceAverageBits {
          get { return downForceAverageBits_; }
        }

        private bool hasDownForceStdDevBits;
        private uint downForceStdDevBits_ = 0;
        public bool HasDownForceStdDevBits {
          get { return hasDownForceStdDevBits; }
        }
        public uint DownForceStdDevBits {
          get { return downForceStdDevBits_; }
        }

        private bool hasVelocityTooHighPct;
        private uint velocityTooHighPct_ = 0;
        public bool HasVelocityTooHighPct {
          get { return hasVelocityTooHighPct; }
        }
        public uint VelocityTooHighPct {
          get { return velocityTooHighPct_; }
        }

        private bool hasUnexpectedResets;
        private uint unexpectedResets_ = 0;
        public bool HasUnexpectedResets {
          get { return hasUnexpectedResets; }
        }
        public uint UnexpectedResets {
          get { return unexpectedResets_; }
        }

        private bool hasRumVoltageX10;
        private uint rumVoltageX10_ = 0;
        public bool HasRumVoltageX10 {
          get { return hasRumVoltageX10; }
        }
        public uint RumVoltageX10 {
          get { return rumVoltageX10_; }
        }

        private bool hasAccelerationX;
        /// <summary>
        /// Signed and written as sint32, so a reading of -3 zigzags to 5 and costs one byte after
        /// the tag.
        /// </summary>
        private int accelerationX_ = 0;
        public bool HasAccelerationX {
          get { return hasAccelerationX; }
        }
        public int AccelerationX {
          get { return accelerationX_; }
        }

        private bool hasAccelerationY;
        private int accelerationY_ = 0;
        public bool HasAccelerationY {
          get { return hasAccelerationY; }
        }
        public int AccelerationY {
          get { return accelerationY_; }
        }

        private bool hasCommPercentage;
        private uint commPercentage_ = 0;
        public bool HasCommPercentage {
          get { return hasCommPercentage; }
        }
        public uint CommPercentage {
          get { return commPercentage_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        /// <summary>
        /// Fields go out in ascending field number. Packed lists are skipped when empty, so an
        /// empty list and an absent one read back the same. Scalars are written whenever their flag
        /// is set, even when the value is 0.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // This call must come first. It stores the packed payload lengths that the two array
          // writes below use as their length prefixes, so writing without it could emit lengths
          // that do not match the data.
          CalcSerializedSize();
          string[] field_names = _rowUnitDataDetailsFieldNames;
          if (hasPlanterRow) {
            output.WriteSInt32(1, field_names[9], PlanterRow);
          }
          if (hasAuxiliaryDataType) {
            output.WriteUInt32(2, field_names[3], AuxiliaryDataType);
          }
          if (hasAuxiliaryDataMv) {
            output.WriteUInt32(3, field_names[2], AuxiliaryDataMv);
          }
          if (downForceMinimumLbs_.Count > 0) {
            output.WritePackedSInt32Array(4, field_names[6], downForceMinimumLbsMemoizedSerializedSize, downForceMinimumLbs_);
          }
          if (downForceTooLowPct_.Count > 0) {
            output.WritePackedUInt32Array(5, field_names[8], downForceTooLowPctMemoizedSerializedSize, downForceTooLowPct_);
          }
          if (hasDownForceAverageBits) {
            output.WriteUInt32(6, field_names[5], DownForceAverageBits);
          }
          if (hasDownForceStdDevBits) {
            output.WriteUInt32(7, field_names[7], DownForceStdDevBits);
          }
          if (hasVelocityTooHighPct) {
            output.WriteUInt32(8, field_names[12], VelocityTooHighPct);
          }
          if (hasUnexpectedResets) {
            output.WriteUInt32(9, field_names[11], UnexpectedResets);
          }
          if (hasRumVoltageX10) {
            output.WriteUInt32(10, field_names[10], RumVoltageX10);
          }
          if (hasAccelerationX) {
            output.WriteSInt32(11, field_names[0], AccelerationX);
          }
          if (hasAccelerationY) {
            output.WriteSInt32(12, field_names[1], AccelerationY);
          }
          if (hasCommPercentage) {
            output.WriteUInt32(13, field_names[4], CommPercentage);
          }
          UnknownFields.WriteTo(output);
        }

        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            return CalcSerializedSize();
          }
        }

        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;

          size = 0;
          if (hasPlanterRow) {
            size += pb::CodedOutputStream.ComputeSInt32Size(1, PlanterRow);
          }
          if (hasAuxiliaryDataType) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, AuxiliaryDataType);
          }
          if (hasAuxiliaryDataMv) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, AuxiliaryDataMv);
          }
          {
            // Payload bytes only, without tag or length. For example, values 1, -1 and 100 zigzag
            // to 2, 1 and 200, taking 1 + 1 + 2 = 4 bytes. With the one-byte tag 34 and a one-byte
            // length prefix, the whole field costs 6.
            int dataSize = 0;
            foreach (int element in DownForceMinimumLbsList) {
              dataSize += pb::CodedOutputStream.ComputeSInt32SizeNoTag(element);
            }
            size += dataSize;
            // The tag and length prefix count only for a non-empty list, matching WriteTo, which
            // writes nothing for an empty one. The constant 1 holds because tag 34 fits in a
            // single byte.
            if (downForceMinimumLbs_.Count != 0) {
              size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
            }
            downForceMinimumLbsMemoizedSerializedSize = dataSize;
          }
          {
            int dataSize = 0;
            foreach (uint element in DownForceTooLowPctList) {
              dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
            }
            size += dataSize;
            if (downForceTooLowPct_.Count != 0) {
              size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
            }
            downForceTooLowPctMemoizedSerializedSize = dataSize;
          }
          if (hasDownForceAverageBits) {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, DownForceAverageBits);
          }
          if (hasDownForceStdDevBits) {
            size += pb::CodedOutputStream.ComputeUInt32Size(7, DownForceStdDevBits);
          }
          if (hasVelocityTooHighPct) {
            size += pb::CodedOutputStream.ComputeUInt32Size(8, VelocityTooHighPct);
          }
          if (hasUnexpectedResets) {
            size += pb::CodedOutputStream.ComputeUInt32Size(9, UnexpectedResets);
          }
          if (hasRumVoltageX10) {
            size += pb::CodedOutputStream.ComputeUInt32Size(10, RumVoltageX10);
          }
          if (hasAccelerationX) {
            size += pb::CodedOutputStream.ComputeSInt32Size(11, AccelerationX);
          }
          if (hasAccelerationY) {
            size += pb::CodedOutputStream.ComputeSInt32Size(12, AccelerationY);
          }
          if (hasCommPercentage) {
            size += pb::CodedOutputStream.ComputeUInt32Size(13, CommPercentage);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        /// <summary>
        /// Freezes both packed lists, so a built message cannot change through them; a later
        /// builder edit copies it first.
        /// </summary>
        private RowUnitDataDetails MakeReadOnly() {
          downForceMinimumLbs_.MakeReadOnly();
          downForceTooLowPct_.MakeReadOnly();
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(RowUnitDataDetails prototype) {
          return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<RowUnitDataDetails, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(RowUnitDataDetails cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private RowUnitDataDetails result;

          /// <summary>
          /// Copy-on-write: the first change copies the shared default or prototype into a fresh
          /// message. The flag is cleared before MergeFrom, whose own PrepareBuilder call would
          /// otherwise recurse without end.
          /// </summary>
          private RowUnitDataDetails PrepareBuilder() {
            if (resultIsReadOnly) {
              RowUnitDataDetails original = result;
              result = new RowUnitDataDetails();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override RowUnitDataDetails MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          /// <summary>
          /// A read-only result can be shared, since either builder copies it before its first
          /// change.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.protobuf.RowUnitData.Types.RowUnitDataDetails.Descriptor; }
          }

          public override RowUnitDataDetails DefaultInstanceForType {
            get { return global::precision.protobuf.RowUnitData.Types.RowUnitDataDetails.DefaultInstance; }
          }

          /// <summary>
          /// After this the message is shared; the flag makes the next setter copy it rather than
          /// change a message already handed out.
          /// </summary>
          public override RowUnitDataDetails BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is RowUnitDataDetails) {
              return MergeFrom((RowUnitDataDetails) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          /// <summary>
          /// Lists from other are appended after this builder's values, while scalars overwrite
          /// only where other has them set. Merging the default instance returns early without
          /// copying.
          /// </summary>
          public override Builder MergeFrom(RowUnitDataDetails other) {
            if (other == global::precision.protobuf.RowUnitData.Types.RowUnitDataDetails.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasPlanterRow) {
              PlanterRow = other.PlanterRow;
            }
            if (other.HasAuxiliaryDataType) {
              AuxiliaryDataType = other.AuxiliaryDataType;
            }
            if (other.HasAuxiliaryDataMv) {
              AuxiliaryDataMv = other.AuxiliaryDataMv;
            }
            if (other.downForceMinimumLbs_.Count != 0) {
              result.downForceMinimumLbs_.Add(other.downForceMinimumLbs_);
            }
            if (other.downForceTooLowPct_.Count != 0) {
              result.downForceTooLowPct_.Add(other.downForceTooLowPct_);
            }
            if (other.HasDownForceAverageBits) {
              DownForceAverageBits = other.DownForceAverageBits;
            }
            if (other.HasDownForceStdDevBits) {
              DownForceStdDevBits = other.DownForceStdDevBits;
            }
            if (other.HasVelocityTooHighPct) {
              VelocityTooHighPct = other.VelocityTooHighPct;
            }
            if (other.HasUnexpectedResets) {
              UnexpectedResets = other.UnexpectedResets;
            }
            if (other.HasRumVoltageX10) {
              RumVoltageX10 = other.RumVoltageX10;
            }
            if (other.HasAccelerationX) {
              AccelerationX = other.AccelerationX;
            }
            if (other.HasAccelerationY) {
              AccelerationY = other.AccelerationY;
            }
            if (other.HasCommPercentage) {
              CommPercentage = other.CommPercentage;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }

          /// <summary>
          /// When a reader supplies a field name with tag 0, the name is mapped back to its tag, so
          /// the packed tags 34 and 42 apply. Unknown names and tags are kept in an unknown-field
          /// set seeded from the existing one.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_rowUnitDataDetailsFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _rowUnitDataDetailsFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // Tag 0 is never a valid field, so parsing stops with an error.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is read as a group, after storing
                  // any unknown fields gathered so far.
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
                case 8: {
                  result.hasPlanterRow = input.ReadSInt32(ref result.planterRow_);
                  break;
                }
                case 16: {
                  result.hasAuxiliaryDataType = input.ReadUInt32(ref result.auxiliaryDataType_);
                  break;
                }
                case 24: {
                  result.hasAuxiliaryDataMv = input.ReadUInt32(ref result.auxiliaryDataMv_);
                  break;
                }
                // Accepts both the unpacked form (tag 32, one value per tag) and the packed form
                // (tag 34), so either kind of sender is read. Values from both forms append to the
                // same list in arrival order.
                case 32:
                case 34: {
                  input.ReadSInt32Array(tag, field_name, result.downForceMinimumLbs_);
                  break;
                }
                // The same applies to field 5: tag 40 is unpacked and tag 42 is packed.
                case 40:
                case 42: {
                  input.ReadUInt32Array(tag, field_name, result.downForceTooLowPct_);
                  break;
                }
                case 48: {
                  result.hasDownForceAverageBits = input.ReadUInt32(ref result.downForceAverageBits_);
                  break;
                }
                case 56: {
                  result.hasDownForceStdDevBits = input.ReadUInt32(ref result.downForceStdDevBits_);
                  break;
                }
                case 64: {
                  result.hasVelocityTooHighPct = input.ReadUInt32(ref result.velocityTooHighPct_);
                  break;
                }
                case 72: {
                  result.hasUnexpectedResets = input.ReadUInt32(ref result.unexpectedResets_);
                  break;
                }
                case 80: {
                  result.hasRumVoltageX10 = input.ReadUInt32(ref result.rumVoltageX10_);
                  break;
                }
                case 88: {
                  result.hasAccelerationX = input.ReadSInt32(ref result.accelerationX_);
                  break;
                }
                case 96: {
                  result.hasAccelerationY = input.ReadSInt32(ref result.accelerationY_);
                  break;
                }
                case 104: {
                  result.hasCommPercentage = input.ReadUInt32(ref result.commPercentage_);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public int PlanterRow {
            get { return result.PlanterRow; }
            set { SetPlanterRow(value); }
          }
          public Builder SetPlanterRow(int value) {
            PrepareBuilder();
            result.hasPlanterRow = true;
            result.planterRow_ = value;
            return this;
          }
          public uint AuxiliaryDataType {
            get { return result.AuxiliaryDataType; }
            set { SetAuxiliaryDataType(value); }
          }
          public Builder SetAuxiliaryDataType(uint value) {
            PrepareBuilder();
            result.hasAuxiliaryDataType = true;
            result.auxiliaryDataType_ = value;
            return this;
          }
          public uint AuxiliaryDataMv {
            get { return result.AuxiliaryDataMv; }
            set { SetAuxiliaryDataMv(value); }
          }
          public Builder SetAuxiliaryDataMv(uint value) {
            PrepareBuilder();
            result.hasAuxiliaryDataMv = true;
            result.auxiliaryDataMv_ = value;
            return this;
          }
          public uint DownForceAverageBits {
            get { return result.DownForceAverageBits; }
            set { SetDownForceAverageBits(value); }
          }
          public Builder SetDownForceAverageBits(uint value) {
            PrepareBuilder();
            result.hasDownForceAverageBits = true;
            result.downForceAverageBits_ = value;
            return this;
          }
          public uint DownForceStdDevBits {
            get { return result.DownForceStdDevBits; }
            set { SetDownForceStdDevBits(value); }
          }
          public Builder SetDownForceStdDevBits(uint value) {
            PrepareBuilder();
            result.hasDownForceStdDevBits = true;
            result.downForceStdDevBits_ = value;
            return this;
          }
          public uint VelocityTooHighPct {
            get { return result.VelocityTooHighPct; }
            set { SetVelocityTooHighPct(value); }
          }
          public Builder SetVelocityTooHighPct(uint value) {
            PrepareBuilder();
            result.hasVelocityTooHighPct = true;
            result.velocityTooHighPct_ = value;
            return this;
          }
          public uint UnexpectedResets {
            get { return result.UnexpectedResets; }
            set { SetUnexpectedResets(value); }
          }
          public Builder SetUnexpectedResets(uint value) {
            PrepareBuilder();
            result.hasUnexpectedResets = true;
            result.unexpectedResets_ = value;
            return this;
          }
          public uint RumVoltageX10 {
            get { return result.RumVoltageX10; }
            set { SetRumVoltageX10(value); }
          }
          public Builder SetRumVoltageX10(uint value) {
            PrepareBuilder();
            result.hasRumVoltageX10 = true;
            result.rumVoltageX10_ = value;
            return this;
          }
          public int AccelerationX {
            get { return result.AccelerationX; }
            set { SetAccelerationX(value); }
          }
          public Builder SetAccelerationX(int value) {
            PrepareBuilder();
            result.hasAccelerationX = true;
            result.accelerationX_ = value;
            return this;
          }
          public int AccelerationY {
            get { return result.AccelerationY; }
            set { SetAccelerationY(value); }
          }
          public Builder SetAccelerationY(int value) {
            PrepareBuilder();
            result.hasAccelerationY = true;
            result.accelerationY_ = value;
            return this;
          }
          public uint CommPercentage {
            get { return result.CommPercentage; }
            set { SetCommPercentage(value); }
          }
          public Builder SetCommPercentage(uint value) {
            PrepareBuilder();
            result.hasCommPercentage = true;
            result.commPercentage_ = value;
            return this;
          }
        }
        /// <summary>
        /// Reading FieldMapData.Descriptor forces its static setup before this type's descriptor or
        /// accessor table is used; the comparison result is discarded.
        /// </summary>
        static RowUnitDataDetails() {
          object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
        }
      }

    }
    #endregion

    private bool hasSequenceNumber;
    /// <summary>
    /// Reads as 0 when absent; HasSequenceNumber tells an unsent value from a sent 0.
    /// </summary>
    private uint sequenceNumber_ = 0;
    public bool HasSequenceNumber {
      get { return hasSequenceNumber; }
    }
    public uint SequenceNumber {
      get { return sequenceNumber_; }
    }

    private pbc::PopsicleList<global::precision.protobuf.RowUnitData.Types.RowUnitDataDetails> row_ = new pbc::PopsicleList<global::precision.protobuf.RowUnitData.Types.RowUnitDataDetails>();
    public scg::IList<global::precision.protobuf.RowUnitData.Types.RowUnitDataDetails> RowList {
      get { return row_; }
    }
    public int RowCount {
      get { return row_.Count; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// The sequence number goes out before the rows. Each row is its own length-delimited record
    /// under tag 18.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _rowUnitDataFieldNames;
      if (hasSequenceNumber) {
        output.WriteUInt32(1, field_names[1], SequenceNumber);
      }
      if (row_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], row_);
      }
      UnknownFields.WriteTo(output);
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// For example, sequence number 300 needs two varint bytes, giving 1 + 2 = 3. Each row then
    /// adds a tag, a length prefix and its body; a 20-byte row gives 1 + 1 + 20 = 22.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasSequenceNumber) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, SequenceNumber);
      }
      foreach (global::precision.protobuf.RowUnitData.Types.RowUnitDataDetails element in RowList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Freezes the row list so a built message cannot gain rows.
    /// </summary>
    private RowUnitData MakeReadOnly() {
      row_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RowUnitData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<RowUnitData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype read-only until the first change copies it.
      /// </summary>
      internal Builder(RowUnitData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private RowUnitData result;

      /// <summary>
      /// Same copy-on-write rule as the nested builder. The flag must be cleared before MergeFrom
      /// to stop recursion.
      /// </summary>
      private RowUnitData PrepareBuilder() {
        if (resultIsReadOnly) {
          RowUnitData original = result;
          result = new RowUnitData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override RowUnitData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.RowUnitData.Descriptor; }
      }

      public override RowUnitData DefaultInstanceForType {
        get { return global::precision.protobuf.RowUnitData.DefaultInstance; }
      }

      public override RowUnitData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is RowUnitData) {
          return MergeFrom((RowUnitData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// The sequence number is replaced only when other has it set, while rows are appended, so
      /// merging a message twice duplicates its rows.
      /// </summary>
      public override Builder MergeFrom(RowUnitData other) {
        if (other == global::precision.protobuf.RowUnitData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSequenceNumber) {
          SequenceNumber = other.SequenceNumber;
        }
        if (other.row_.Count != 0) {
          result.row_.Add(other.row_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_rowUnitDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _rowUnitDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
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
            case 8: {
              result.hasSequenceNumber = input.ReadUInt32(ref result.sequenceNumber_);
              break;
            }
            case 18: {
              // Each occurrence of tag 18 appends rows, so records spread across the stream end up
              // in one list in arrival order.
              input.ReadMessageArray(tag, field_name, result.row_, global::precision.protobuf.RowUnitData.Types.RowUnitDataDetails.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public uint SequenceNumber {
        get { return result.SequenceNumber; }
        set { SetSequenceNumber(value); }
      }
      /// <summary>
      /// Marks the field present even for 0, so an explicit 0 is still written.
      /// </summary>
      public Builder SetSequenceNumber(uint value) {
        PrepareBuilder();
        result.hasSequenceNumber = true;
        result.sequenceNumber_ = value;
        return this;
      }
    }
    static RowUnitData() {
      object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
    }
  }

  #endregion

}

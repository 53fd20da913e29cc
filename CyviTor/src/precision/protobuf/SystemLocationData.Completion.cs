// Members of the generated SystemLocationData message family that none of its slices holds, written in the
// style of the slices from the schema; the slices and this file are one partial class.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  public sealed partial class SystemLocationData : pb::GeneratedMessage<SystemLocationData, SystemLocationData.Builder> {
    #region Nested types
    public static partial class Types {
      public sealed partial class VRDriveData : pb::GeneratedMessage<VRDriveData, VRDriveData.Builder> {









        private int CalcSerializedSize() {
          // -1 marks a size not yet computed. Nothing in this class resets the cache, so the size
          // stays right only while the message is not changed after the first call.
          int size = memoizedSerializedSize;
          if (size != -1) return size;

          size = 0;
          if (hasDriveIndex) {
            // Zigzag sizing: DriveIndex -1 is counted as the varint 1, one data byte plus one tag
            // byte, 2 bytes in all.
            size += pb::CodedOutputStream.ComputeSInt32Size(1, DriveIndex);
          }
          if (hasCommandedPopulation) {
            // Only fields whose has-flag is set are counted. A field explicitly set to 0 still
            // adds its tag and one data byte.
            size += pb::CodedOutputStream.ComputeUInt32Size(2, CommandedPopulation);
          }
          if (hasCommandedLiquidRateX10) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, CommandedLiquidRateX10);
          }
          if (hasNextLiquidRateX10) {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, NextLiquidRateX10);
          }
          if (hasCurrentState) {
            size += pb::CodedOutputStream.ComputeUInt32Size(5, CurrentState);
          }
          if (hasNextState) {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, NextState);
          }
          if (hasDistanceToEventX100) {
            size += pb::CodedOutputStream.ComputeUInt32Size(7, DistanceToEventX100);
          }
          if (hasNextPopulationD100) {
            size += pb::CodedOutputStream.ComputeUInt32Size(8, NextPopulationD100);
          }
          if (hasTankIndex) {
            size += pb::CodedOutputStream.ComputeSInt32Size(9, TankIndex);
          }
          // Unknown fields kept from parsing are written back out, so they count toward the size
          // too.
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        /// <summary>
        /// Returns the instance unchanged. Whether it may still be edited is tracked by the
        /// builder's resultIsReadOnly flag.
        /// </summary>
        private VRDriveData MakeReadOnly() {
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(VRDriveData prototype) {
          return new Builder(prototype);
        }

        public sealed partial class Builder : pb::GeneratedBuilder<VRDriveData, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            // Starts out sharing the default instance; the first change copies it in
            // PrepareBuilder.
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(VRDriveData cloneFrom) {
            // The prototype is shared, not copied, until the first change.
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private VRDriveData result;

          private VRDriveData PrepareBuilder() {
            // Copy-on-write. While result is the shared default instance, a prototype passed to
            // the constructor, or a message already returned by BuildPartial, it is replaced by a
            // fresh instance and the old contents are merged in. A message that has left the
            // builder is therefore never changed.
            if (resultIsReadOnly) {
              VRDriveData original = result;
              result = new VRDriveData();
              // The flag is cleared before the merge below. MergeFrom calls PrepareBuilder again,
              // and with the flag still set that call would copy again and recurse without end.
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override VRDriveData MessageBeingBuilt {
            // Access from the base builder goes through PrepareBuilder, so it never touches a
            // shared instance.
            get { return PrepareBuilder(); }
          }

          public override Builder Clear() {
            // Clear points back at the shared default instance instead of clearing fields in
            // place. A message returned by an earlier BuildPartial keeps its values.
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          public override Builder Clone() {
            // A read-only result is never modified, so the clone may share it. A result still
            // being edited is copied, so the two builders do not change one instance.
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.protobuf.SystemLocationData.Types.VRDriveData.Descriptor; }
          }

          public override VRDriveData DefaultInstanceForType {
            get { return global::precision.protobuf.SystemLocationData.Types.VRDriveData.DefaultInstance; }
          }

          public override VRDriveData BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            // The returned message is now shared with the caller, so the next setter makes
            // PrepareBuilder copy it first.
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            // Messages of another type are left to the base class's generic merge.
            if (other is VRDriveData) {
              return MergeFrom((VRDriveData) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(VRDriveData other) {
            // Merging the default instance adds nothing. Returning early also avoids the copy in
            // PrepareBuilder.
            if (other == global::precision.protobuf.SystemLocationData.Types.VRDriveData.DefaultInstance) return this;
            // Fields set in other overwrite the same fields here; fields not set in other are left
            // unchanged.
            PrepareBuilder();
            if (other.HasDriveIndex) {
              DriveIndex = other.DriveIndex;
            }
            if (other.HasCommandedPopulation) {
              CommandedPopulation = other.CommandedPopulation;
            }
            if (other.HasCommandedLiquidRateX10) {
              CommandedLiquidRateX10 = other.CommandedLiquidRateX10;
            }
            if (other.HasNextLiquidRateX10) {
              NextLiquidRateX10 = other.NextLiquidRateX10;
            }
            if (other.HasCurrentState) {
              CurrentState = other.CurrentState;
            }
            if (other.HasNextState) {
              NextState = other.NextState;
            }
            if (other.HasDistanceToEventX100) {
              DistanceToEventX100 = other.DistanceToEventX100;
            }
            if (other.HasNextPopulationD100) {
              NextPopulationD100 = other.NextPopulationD100;
            }
            if (other.HasTankIndex) {
              TankIndex = other.TankIndex;
            }
            // Unknown fields from other are combined with those already held.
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
            // Runs until ReadTag reports the end of input. A scalar field read again overwrites
            // the earlier value, so its last occurrence wins.
            while (input.ReadTag(out tag, out field_name)) {
              // Tag 0 with a name means the input named the field instead of numbering it. The
              // name is mapped to its numeric tag so the switch below treats both forms alike.
              if(tag == 0 && field_name != null) {
                // Names are found by ordinal binary search. _vRDriveDataFieldNames must stay in
                // ordinal order, and _vRDriveDataFieldTags must list tags in that same order. The
                // tag found is then handled by the switch exactly as a numeric tag would be.
                int field_ordinal = global::System.Array.BinarySearch(_vRDriveDataFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _vRDriveDataFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    // The unknown-field builder is created only when first needed. It is seeded
                    // with the fields already held, so unknown fields from earlier merges survive.
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // Names not in the table are kept as unknown fields, and the switch is skipped
                  // for them.
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  // Tag 0 without a field name aborts the parse.
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it was read as a group. Unknown fields
                  // gathered so far are stored here, because the code after the loop is not
                  // reached on this path.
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
                  // Tag 8 is field 1, varint. ReadSInt32 decodes zigzag, so small negative values
                  // stay short: -1 arrives as 1, and 1 as 2.
                  result.hasDriveIndex = input.ReadSInt32(ref result.driveIndex_);
                  break;
                }
                case 16: {
                  result.hasCommandedPopulation = input.ReadUInt32(ref result.commandedPopulation_);
                  break;
                }
                case 24: {
                  result.hasCommandedLiquidRateX10 = input.ReadUInt32(ref result.commandedLiquidRateX10_);
                  break;
                }
                case 32: {
                  result.hasNextLiquidRateX10 = input.ReadUInt32(ref result.nextLiquidRateX10_);
                  break;
                }
                case 40: {
                  result.hasCurrentState = input.ReadUInt32(ref result.currentState_);
                  break;
                }
                case 48: {
                  result.hasNextState = input.ReadUInt32(ref result.nextState_);
                  break;
                }
                case 56: {
                  result.hasDistanceToEventX100 = input.ReadUInt32(ref result.distanceToEventX100_);
                  break;
                }
                case 64: {
                  result.hasNextPopulationD100 = input.ReadUInt32(ref result.nextPopulationD100_);
                  break;
                }
                case 72: {
                  result.hasTankIndex = input.ReadSInt32(ref result.tankIndex_);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public int DriveIndex {
            // Getters read result directly and need no copy. Only the setters call PrepareBuilder.
            get { return result.DriveIndex; }
            set { SetDriveIndex(value); }
          }
          public Builder SetDriveIndex(int value) {
            PrepareBuilder();
            result.hasDriveIndex = true;
            result.driveIndex_ = value;
            return this;
          }
          public uint CommandedPopulation {
            get { return result.CommandedPopulation; }
            set { SetCommandedPopulation(value); }
          }
          public Builder SetCommandedPopulation(uint value) {
            PrepareBuilder();
            result.hasCommandedPopulation = true;
            result.commandedPopulation_ = value;
            return this;
          }
          public uint CommandedLiquidRateX10 {
            get { return result.CommandedLiquidRateX10; }
            set { SetCommandedLiquidRateX10(value); }
          }
          public Builder SetCommandedLiquidRateX10(uint value) {
            PrepareBuilder();
            result.hasCommandedLiquidRateX10 = true;
            result.commandedLiquidRateX10_ = value;
            return this;
          }
          public uint NextLiquidRateX10 {
            get { return result.NextLiquidRateX10; }
            set { SetNextLiquidRateX10(value); }
          }
          public Builder SetNextLiquidRateX10(uint value) {
            PrepareBuilder();
            result.hasNextLiquidRateX10 = true;
            result.nextLiquidRateX10_ = value;
            return this;
          }
          public uint CurrentState {
            get { return result.CurrentState; }
            set { SetCurrentState(value); }
          }
          public Builder SetCurrentState(uint value) {
            PrepareBuilder();
            result.hasCurrentState = true;
            result.currentState_ = value;
            return this;
          }
          public uint NextState {
            get { return result.NextState; }
            set { SetNextState(value); }
          }
          public Builder SetNextState(uint value) {
            PrepareBuilder();
            result.hasNextState = true;
            result.nextState_ = value;
            return this;
          }
          public uint DistanceToEventX100 {
            get { return result.DistanceToEventX100; }
            set { SetDistanceToEventX100(value); }
          }
          public Builder SetDistanceToEventX100(uint value) {
            PrepareBuilder();
            result.hasDistanceToEventX100 = true;
            result.distanceToEventX100_ = value;
            return this;
          }
          public uint NextPopulationD100 {
            get { return result.NextPopulationD100; }
            set { SetNextPopulationD100(value); }
          }
          public Builder SetNextPopulationD100(uint value) {
            PrepareBuilder();
            result.hasNextPopulationD100 = true;
            result.nextPopulationD100_ = value;
            return this;
          }
          public int TankIndex {
            get { return result.TankIndex; }
            set { SetTankIndex(value); }
          }
          public Builder SetTankIndex(int value) {
            PrepareBuilder();
            result.hasTankIndex = true;
            result.tankIndex_ = value;
            return this;
          }
        }
        static VRDriveData() {
          // Reading FieldMapData.Descriptor runs FieldMapData's static initialization before this
          // type is used. The result of the comparison is discarded.
          object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
        }
      }

      public sealed partial class ControlStatus : pb::GeneratedMessage<ControlStatus, ControlStatus.Builder> {
        private ControlStatus() { }
        /// <summary>
        /// Built once and shared by every builder of this type that has not yet been changed.
        /// </summary>
        private static readonly ControlStatus defaultInstance = new ControlStatus().MakeReadOnly();
        private static readonly string[] _controlStatusFieldNames = new string[] { "commanded_population_d10", "vselect_tank_b_commanded_population_d10" };
        private static readonly uint[] _controlStatusFieldTags = new uint[] { 8, 16 };
        public static ControlStatus DefaultInstance {
          get { return defaultInstance; }
        }

        public override ControlStatus DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override ControlStatus ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_ControlStatus__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<ControlStatus, ControlStatus.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_ControlStatus__FieldAccessorTable; }
        }

        private pbc::PopsicleList<uint> commandedPopulationD10_ = new pbc::PopsicleList<uint>();
        public scg::IList<uint> CommandedPopulationD10List {
          // Handed out as a read-only wrapper, so callers cannot change the message through the
          // list.
          get { return pbc::Lists.AsReadOnly(commandedPopulationD10_); }
        }
        public int CommandedPopulationD10Count {
          get { return commandedPopulationD10_.Count; }
        }
        public uint GetCommandedPopulationD10(int index) {
          return commandedPopulationD10_[index];
        }

        private pbc::PopsicleList<uint> vselectTankBCommandedPopulationD10_ = new pbc::PopsicleList<uint>();
        public scg::IList<uint> VselectTankBCommandedPopulationD10List {
          get { return pbc::Lists.AsReadOnly(vselectTankBCommandedPopulationD10_); }
        }
        public int VselectTankBCommandedPopulationD10Count {
          get { return vselectTankBCommandedPopulationD10_.Count; }
        }
        public uint GetVselectTankBCommandedPopulationD10(int index) {
          return vselectTankBCommandedPopulationD10_[index];
        }

        public override bool IsInitialized {
          get {
            // Always true for this message.
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Fills the size cache before any bytes are written.
          CalcSerializedSize();
          string[] field_names = _controlStatusFieldNames;
          // Empty repeated fields are not written at all.
          if (commandedPopulationD10_.Count > 0) {
            output.WriteUInt32Array(1, field_names[0], commandedPopulationD10_);
          }
          if (vselectTankBCommandedPopulationD10_.Count > 0) {
            output.WriteUInt32Array(2, field_names[1], vselectTankBCommandedPopulationD10_);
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
          {
            int dataSize = 0;
            foreach (uint element in CommandedPopulationD10List) {
              dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
            }
            size += dataSize;
            // Each element is written with its own one-byte tag (field 1, varint, tag 8), so tags
            // cost one byte per element. Example: elements 3 and 200 take 1 and 2 data bytes plus
            // 2 tag bytes, 5 bytes in all.
            size += 1 * commandedPopulationD10_.Count;
          }
          {
            int dataSize = 0;
            foreach (uint element in VselectTankBCommandedPopulationD10List) {
              dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
            }
            size += dataSize;
            // Same layout as above with tag 16 for field 2. An empty list adds nothing, which
            // matches WriteTo skipping empty lists.
            size += 1 * vselectTankBCommandedPopulationD10_.Count;
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

      }

      public sealed partial class Insecticide : pb::GeneratedMessage<Insecticide, Insecticide.Builder> {
        #region Nested types
        public static partial class Types {
          public sealed partial class Section : pb::GeneratedMessage<Section, Section.Builder> {
            private Section() { }
            private static readonly Section defaultInstance = new Section().MakeReadOnly();
            /// <summary>
            /// Names are kept in ordinal order for the binary search in the parser, and the tags
            /// follow that order rather than field number. "distance_to_event_x100" sorts second
            /// and maps to 24 (field 3); "next_rate_x100" sorts third and maps to 16 (field 2).
            /// </summary>
            private static readonly string[] _sectionFieldNames = new string[] { "current_rate_x100", "distance_to_event_x100", "next_rate_x100" };
            private static readonly uint[] _sectionFieldTags = new uint[] { 8, 24, 16 };
            public static Section DefaultInstance {
              get { return defaultInstance; }
            }

            public override Section DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override Section ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_Insecticide_Section__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<Section, Section.Builder> InternalFieldAccessors {
              get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_Insecticide_Section__FieldAccessorTable; }
            }

            private bool hasCurrentRateX100;
            private uint currentRateX100_ = 0;
            public bool HasCurrentRateX100 {
              get { return hasCurrentRateX100; }
            }
            public uint CurrentRateX100 {
              get { return currentRateX100_; }
            }

            private bool hasNextRateX100;
            private uint nextRateX100_ = 0;
            public bool HasNextRateX100 {
              get { return hasNextRateX100; }
            }
            public uint NextRateX100 {
              get { return nextRateX100_; }
            }

            private bool hasDistanceToEventX100;
            /// <summary>
            /// When unset, the getter returns 1000000, yet nothing is written or counted for the
            /// field. WriteTo and CalcSerializedSize test hasDistanceToEventX100, not the value,
            /// whereas an explicitly set 1000000 is written.
            /// </summary>
            private uint distanceToEventX100_ = 1000000;
            public bool HasDistanceToEventX100 {
              get { return hasDistanceToEventX100; }
            }
            public uint DistanceToEventX100 {
              get { return distanceToEventX100_; }
            }

            public override bool IsInitialized {
              get {
                return true;
              }
            }

            public override void WriteTo(pb::ICodedOutputStream output) {
              CalcSerializedSize();
              string[] field_names = _sectionFieldNames;
              if (hasCurrentRateX100) {
                output.WriteUInt32(1, field_names[0], CurrentRateX100);
              }
              if (hasNextRateX100) {
                // Index 2 is the sorted position of "next_rate_x100" in _sectionFieldNames, not
                // its field number. Field 3 below likewise uses index 1.
                output.WriteUInt32(2, field_names[2], NextRateX100);
              }
              if (hasDistanceToEventX100) {
                output.WriteUInt32(3, field_names[1], DistanceToEventX100);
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
              if (hasCurrentRateX100) {
                size += pb::CodedOutputStream.ComputeUInt32Size(1, CurrentRateX100);
              }
              if (hasNextRateX100) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, NextRateX100);
              }
              if (hasDistanceToEventX100) {
                size += pb::CodedOutputStream.ComputeUInt32Size(3, DistanceToEventX100);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }

            private Section MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(Section prototype) {
              return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<Section, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(Section cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private Section result;

              private Section PrepareBuilder() {
                if (resultIsReadOnly) {
                  Section original = result;
                  result = new Section();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override Section MessageBeingBuilt {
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
                get { return global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section.Descriptor; }
              }

              public override Section DefaultInstanceForType {
                get { return global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section.DefaultInstance; }
              }

              public override Section BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is Section) {
                  return MergeFrom((Section) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(Section other) {
                if (other == global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasCurrentRateX100) {
                  CurrentRateX100 = other.CurrentRateX100;
                }
                if (other.HasNextRateX100) {
                  NextRateX100 = other.NextRateX100;
                }
                if (other.HasDistanceToEventX100) {
                  DistanceToEventX100 = other.DistanceToEventX100;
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
                    int field_ordinal = global::System.Array.BinarySearch(_sectionFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _sectionFieldTags[field_ordinal];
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
                      result.hasCurrentRateX100 = input.ReadUInt32(ref result.currentRateX100_);
                      break;
                    }
                    case 16: {
                      result.hasNextRateX100 = input.ReadUInt32(ref result.nextRateX100_);
                      break;
                    }
                    case 24: {
                      result.hasDistanceToEventX100 = input.ReadUInt32(ref result.distanceToEventX100_);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public uint CurrentRateX100 {
                get { return result.CurrentRateX100; }
                set { SetCurrentRateX100(value); }
              }
              public Builder SetCurrentRateX100(uint value) {
                PrepareBuilder();
                result.hasCurrentRateX100 = true;
                result.currentRateX100_ = value;
                return this;
              }
              public uint NextRateX100 {
                get { return result.NextRateX100; }
                set { SetNextRateX100(value); }
              }
              public Builder SetNextRateX100(uint value) {
                PrepareBuilder();
                result.hasNextRateX100 = true;
                result.nextRateX100_ = value;
                return this;
              }
              public uint DistanceToEventX100 {
                get { return result.DistanceToEventX100; }
                set { SetDistanceToEventX100(value); }
              }
            }
            static Section() {
              object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
            }
          }

        }
        #endregion



        public sealed partial class Builder : pb::GeneratedBuilder<Insecticide, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(Insecticide cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private Insecticide result;

          private Insecticide PrepareBuilder() {
            if (resultIsReadOnly) {
              Insecticide original = result;
              result = new Insecticide();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override Insecticide MessageBeingBuilt {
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
            get { return global::precision.protobuf.SystemLocationData.Types.Insecticide.Descriptor; }
          }

          public override Insecticide DefaultInstanceForType {
            get { return global::precision.protobuf.SystemLocationData.Types.Insecticide.DefaultInstance; }
          }

          public override Insecticide BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is Insecticide) {
              return MergeFrom((Insecticide) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(Insecticide other) {
            if (other == global::precision.protobuf.SystemLocationData.Types.Insecticide.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasVariableRateMode) {
              VariableRateMode = other.VariableRateMode;
            }
            // Sections from other are appended after the existing ones, not matched by position.
            if (other.section_.Count != 0) {
              result.section_.Add(other.section_);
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
                int field_ordinal = global::System.Array.BinarySearch(_insecticideFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _insecticideFieldTags[field_ordinal];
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
                  result.hasVariableRateMode = input.ReadUInt32(ref result.variableRateMode_);
                  break;
                }
                case 18: {
                  // Tag 18 is field 2, length-delimited. Each occurrence adds one Section to
                  // section_.
                  input.ReadMessageArray(tag, field_name, result.section_, global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section.DefaultInstance, extensionRegistry);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public uint VariableRateMode {
            get { return result.VariableRateMode; }
            set { SetVariableRateMode(value); }
          }
          public Builder SetVariableRateMode(uint value) {
            PrepareBuilder();
            result.hasVariableRateMode = true;
            result.variableRateMode_ = value;
            return this;
          }
        }
        static Insecticide() {
          object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
        }
      }

    }
    #endregion



























    public sealed partial class Builder : pb::GeneratedBuilder<SystemLocationData, Builder> {
      /// <summary>
      /// Scalars set in other overwrite; message fields are merged recursively; repeated fields are
      /// appended after the existing elements.
      /// </summary>
      public override Builder MergeFrom(SystemLocationData other) {
        if (other == global::precision.protobuf.SystemLocationData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMonotonicTimeUsec) {
          MonotonicTimeUsec = other.MonotonicTimeUsec;
        }
        if (other.HasGps) {
          MergeGps(other.Gps);
        }
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasGpsElement) {
          MergeGpsElement(other.GpsElement);
        }
        if (other.HasPlanterLocation) {
          MergePlanterLocation(other.PlanterLocation);
        }
        // The other message's elements follow the existing ones; duplicates are kept.
        if (other.rowNewSeeds_.Count != 0) {
          result.rowNewSeeds_.Add(other.rowNewSeeds_);
        }
        if (other.HasPlanterNominalSpacing) {
          PlanterNominalSpacing = other.PlanterNominalSpacing;
        }
        if (other.HasPlanterSpacingQuality) {
          PlanterSpacingQuality = other.PlanterSpacingQuality;
        }
        if (other.HasSeedingVariableRateMode) {
          SeedingVariableRateMode = other.SeedingVariableRateMode;
        }
        if (other.HasLiquidVariableRateMode) {
          LiquidVariableRateMode = other.LiquidVariableRateMode;
        }
        // Both drive lists hold VRDriveData. They are appended separately and never mixed.
        if (other.vrDrive_.Count != 0) {
          result.vrDrive_.Add(other.vrDrive_);
        }
        if (other.vrSerialDrive_.Count != 0) {
          result.vrSerialDrive_.Add(other.vrSerialDrive_);
        }
        if (other.HasSwathControlMode) {
          SwathControlMode = other.SwathControlMode;
        }
        if (other.HasSwathPhysicalCommanded) {
          SwathPhysicalCommanded = other.SwathPhysicalCommanded;
        }
        if (other.HasSwathPhysicalPlanting) {
          SwathPhysicalPlanting = other.SwathPhysicalPlanting;
        }
        if (other.HasIncabSwitchStatus) {
          IncabSwitchStatus = other.IncabSwitchStatus;
        }
        if (other.HasLiquidMotorSpeedLimitingActive) {
          LiquidMotorSpeedLimitingActive = other.LiquidMotorSpeedLimitingActive;
        }
        if (other.HasGyroDegPerSecX100) {
          GyroDegPerSecX100 = other.GyroDegPerSecX100;
        }
        if (other.HasGyroDataInvalid) {
          GyroDataInvalid = other.GyroDataInvalid;
        }
        if (other.HasRadarSpeedX1000) {
          RadarSpeedX1000 = other.RadarSpeedX1000;
        }
        if (other.HasControlStatus) {
          MergeControlStatus(other.ControlStatus);
        }
        if (other.HasTurnRateDegPerSecX100) {
          TurnRateDegPerSecX100 = other.TurnRateDegPerSecX100;
        }
        if (other.HasForwardAccelX30000) {
          ForwardAccelX30000 = other.ForwardAccelX30000;
        }
        if (other.HasOemSpeedX1000) {
          OemSpeedX1000 = other.OemSpeedX1000;
        }
        if (other.vapplyProduct_.Count != 0) {
          result.vapplyProduct_.Add(other.vapplyProduct_);
        }
        if (other.HasInsecticide) {
          MergeInsecticide(other.Insecticide);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when an unknown field first turns up.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_systemLocationDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _systemLocationDataFieldTags[field_ordinal];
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
              // Tag 0 without a name aborts the parse.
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
              result.hasMonotonicTimeUsec = input.ReadUInt64(ref result.monotonicTimeUsec_);
              break;
            }
            // When a message field appears more than once in the input, the new occurrence is
            // merged into the one already held rather than replacing it.
            case 18: {
              global::precision.protobuf.SystemLocationData.Types.GpsReading.Builder subBuilder = global::precision.protobuf.SystemLocationData.Types.GpsReading.CreateBuilder();
              if (result.hasGps) {
                subBuilder.MergeFrom(Gps);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the initialization check on the nested message. Assigning
              // through the property also sets hasGps.
              Gps = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus.Builder subBuilder = global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus.CreateBuilder();
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::precision.protobuf.SystemLocationData.Types.ElementState.Builder subBuilder = global::precision.protobuf.SystemLocationData.Types.ElementState.CreateBuilder();
              if (result.hasGpsElement) {
                subBuilder.MergeFrom(GpsElement);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GpsElement = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::precision.protobuf.GpsPoint.Builder subBuilder = global::precision.protobuf.GpsPoint.CreateBuilder();
              if (result.hasPlanterLocation) {
                subBuilder.MergeFrom(PlanterLocation);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PlanterLocation = subBuilder.BuildPartial();
              break;
            }
            // Field 6 is accepted both as single varints (tag 48) and as a packed length-delimited
            // block (tag 50). Either form appends to rowNewSeeds_, so both may appear in one
            // message.
            case 48:
            case 50: {
              input.ReadUInt32Array(tag, field_name, result.rowNewSeeds_);
              break;
            }
            case 56: {
              result.hasPlanterNominalSpacing = input.ReadUInt32(ref result.planterNominalSpacing_);
              break;
            }
            case 64: {
              result.hasPlanterSpacingQuality = input.ReadUInt32(ref result.planterSpacingQuality_);
              break;
            }
            case 72: {
              result.hasSeedingVariableRateMode = input.ReadUInt32(ref result.seedingVariableRateMode_);
              break;
            }
            case 80: {
              result.hasLiquidVariableRateMode = input.ReadUInt32(ref result.liquidVariableRateMode_);
              break;
            }
            case 90: {
              // Fields 11 and 12 (tags 90 and 98) both carry VRDriveData but fill different lists.
              input.ReadMessageArray(tag, field_name, result.vrDrive_, global::precision.protobuf.SystemLocationData.Types.VRDriveData.DefaultInstance, extensionRegistry);
              break;
            }
            case 98: {
              input.ReadMessageArray(tag, field_name, result.vrSerialDrive_, global::precision.protobuf.SystemLocationData.Types.VRDriveData.DefaultInstance, extensionRegistry);
              break;
            }
            case 104: {
              result.hasSwathControlMode = input.ReadUInt32(ref result.swathControlMode_);
              break;
            }
            case 112: {
              // Fields 14 and 15 are read as 64-bit varints, unlike the other unsigned fields
              // here.
              result.hasSwathPhysicalCommanded = input.ReadUInt64(ref result.swathPhysicalCommanded_);
              break;
            }
            case 120: {
              result.hasSwathPhysicalPlanting = input.ReadUInt64(ref result.swathPhysicalPlanting_);
              break;
            }
            // From field 16 on, the tag itself takes two varint bytes: 128 is field 16, varint.
            case 128: {
              result.hasIncabSwitchStatus = input.ReadUInt32(ref result.incabSwitchStatus_);
              break;
            }
            case 136: {
              result.hasLiquidMotorSpeedLimitingActive = input.ReadBool(ref result.liquidMotorSpeedLimitingActive_);
              break;
            }
            case 144: {
              // Fields 18, 22 and 23 use zigzag decoding, so they may carry negative values
              // cheaply.
              result.hasGyroDegPerSecX100 = input.ReadSInt32(ref result.gyroDegPerSecX100_);
              break;
            }
            case 152: {
              result.hasGyroDataInvalid = input.ReadBool(ref result.gyroDataInvalid_);
              break;
            }
            case 160: {
              result.hasRadarSpeedX1000 = input.ReadUInt32(ref result.radarSpeedX1000_);
              break;
            }
            case 170: {
              global::precision.protobuf.SystemLocationData.Types.ControlStatus.Builder subBuilder = global::precision.protobuf.SystemLocationData.Types.ControlStatus.CreateBuilder();
              if (result.hasControlStatus) {
                subBuilder.MergeFrom(ControlStatus);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ControlStatus = subBuilder.BuildPartial();
              break;
            }
            case 176: {
              result.hasTurnRateDegPerSecX100 = input.ReadSInt32(ref result.turnRateDegPerSecX100_);
              break;
            }
            case 184: {
              result.hasForwardAccelX30000 = input.ReadSInt32(ref result.forwardAccelX30000_);
              break;
            }
            case 192: {
              result.hasOemSpeedX1000 = input.ReadUInt32(ref result.oemSpeedX1000_);
              break;
            }
            case 202: {
              input.ReadMessageArray(tag, field_name, result.vapplyProduct_, global::precision.protobuf.SystemLocationData.Types.vApplyProduct.DefaultInstance, extensionRegistry);
              break;
            }
            // Tag 242 is field 30, length-delimited; its tag takes two bytes.
            case 242: {
              global::precision.protobuf.SystemLocationData.Types.Insecticide.Builder subBuilder = global::precision.protobuf.SystemLocationData.Types.Insecticide.CreateBuilder();
              if (result.hasInsecticide) {
                subBuilder.MergeFrom(Insecticide);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Insecticide = subBuilder.BuildPartial();
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public ulong MonotonicTimeUsec {
        get { return result.MonotonicTimeUsec; }
        set { SetMonotonicTimeUsec(value); }
      }
      public Builder SetMonotonicTimeUsec(ulong value) {
        PrepareBuilder();
        result.hasMonotonicTimeUsec = true;
        result.monotonicTimeUsec_ = value;
        return this;
      }
      public global::precision.protobuf.SystemLocationData.Types.GpsReading Gps {
        get { return result.Gps; }
        set { SetGps(value); }
      }
      public Builder SetGps(global::precision.protobuf.SystemLocationData.Types.GpsReading value) {
        // Null is rejected before PrepareBuilder runs, so a failed call changes nothing.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGps = true;
        result.gps_ = value;
        return this;
      }
      public Builder SetGps(global::precision.protobuf.SystemLocationData.Types.GpsReading.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGps = true;
        // Build rather than BuildPartial, so an incomplete nested message is rejected at this
        // call.
        result.gps_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGps(global::precision.protobuf.SystemLocationData.Types.GpsReading value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder untouched
        // and uncopied.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGps &&
            result.gps_ != global::precision.protobuf.SystemLocationData.Types.GpsReading.DefaultInstance) {
            // When a non-default value is already present, value is merged into a copy of it made
            // by a nested builder. Otherwise value is stored as it is, without copying.
            result.gps_ = global::precision.protobuf.SystemLocationData.Types.GpsReading.CreateBuilder(result.gps_).MergeFrom(value).BuildPartial();
        } else {
          result.gps_ = value;
        }
        result.hasGps = true;
        return this;
      }
      public global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder SetStatus(global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStatus(global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStatus &&
            result.status_ != global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus.DefaultInstance) {
            result.status_ = global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus.CreateBuilder(result.status_).MergeFrom(value).BuildPartial();
        } else {
          result.status_ = value;
        }
        result.hasStatus = true;
        return this;
      }
      public global::precision.protobuf.SystemLocationData.Types.ElementState GpsElement {
        get { return result.GpsElement; }
        set { SetGpsElement(value); }
      }
      public Builder SetGpsElement(global::precision.protobuf.SystemLocationData.Types.ElementState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGpsElement = true;
        result.gpsElement_ = value;
        return this;
      }
      public Builder SetGpsElement(global::precision.protobuf.SystemLocationData.Types.ElementState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGpsElement = true;
        result.gpsElement_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGpsElement(global::precision.protobuf.SystemLocationData.Types.ElementState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGpsElement &&
            result.gpsElement_ != global::precision.protobuf.SystemLocationData.Types.ElementState.DefaultInstance) {
            result.gpsElement_ = global::precision.protobuf.SystemLocationData.Types.ElementState.CreateBuilder(result.gpsElement_).MergeFrom(value).BuildPartial();
        } else {
          result.gpsElement_ = value;
        }
        result.hasGpsElement = true;
        return this;
      }
      public global::precision.protobuf.GpsPoint PlanterLocation {
        get { return result.PlanterLocation; }
        set { SetPlanterLocation(value); }
      }
      public Builder SetPlanterLocation(global::precision.protobuf.GpsPoint value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlanterLocation = true;
        result.planterLocation_ = value;
        return this;
      }
      public Builder SetPlanterLocation(global::precision.protobuf.GpsPoint.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlanterLocation = true;
        result.planterLocation_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlanterLocation(global::precision.protobuf.GpsPoint value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlanterLocation &&
            result.planterLocation_ != global::precision.protobuf.GpsPoint.DefaultInstance) {
            result.planterLocation_ = global::precision.protobuf.GpsPoint.CreateBuilder(result.planterLocation_).MergeFrom(value).BuildPartial();
        } else {
          result.planterLocation_ = value;
        }
        result.hasPlanterLocation = true;
        return this;
      }
      /// <summary>
      /// uint cannot be null, so no null check precedes the append.
      /// </summary>
      public Builder AddRowNewSeeds(uint value) {
        PrepareBuilder();
        result.rowNewSeeds_.Add(value);
        return this;
      }
      public uint PlanterNominalSpacing {
        get { return result.PlanterNominalSpacing; }
        set { SetPlanterNominalSpacing(value); }
      }
      public Builder SetPlanterNominalSpacing(uint value) {
        PrepareBuilder();
        result.hasPlanterNominalSpacing = true;
        result.planterNominalSpacing_ = value;
        return this;
      }
      public uint PlanterSpacingQuality {
        get { return result.PlanterSpacingQuality; }
        set { SetPlanterSpacingQuality(value); }
      }
      public Builder SetPlanterSpacingQuality(uint value) {
        PrepareBuilder();
        result.hasPlanterSpacingQuality = true;
        result.planterSpacingQuality_ = value;
        return this;
      }
      public uint SeedingVariableRateMode {
        get { return result.SeedingVariableRateMode; }
        set { SetSeedingVariableRateMode(value); }
      }
      public Builder SetSeedingVariableRateMode(uint value) {
        PrepareBuilder();
        result.hasSeedingVariableRateMode = true;
        result.seedingVariableRateMode_ = value;
        return this;
      }
      public uint LiquidVariableRateMode {
        get { return result.LiquidVariableRateMode; }
        set { SetLiquidVariableRateMode(value); }
      }
      public Builder SetLiquidVariableRateMode(uint value) {
        PrepareBuilder();
        result.hasLiquidVariableRateMode = true;
        result.liquidVariableRateMode_ = value;
        return this;
      }
      /// <summary>
      /// Null items are rejected before the list is touched or the result copied.
      /// </summary>
      public Builder AddVrDrive(global::precision.protobuf.SystemLocationData.Types.VRDriveData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.vrDrive_.Add(value);
        return this;
      }
      public Builder AddVrDrive(global::precision.protobuf.SystemLocationData.Types.VRDriveData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.vrDrive_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddVrSerialDrive(global::precision.protobuf.SystemLocationData.Types.VRDriveData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.vrSerialDrive_.Add(value);
        return this;
      }
      public Builder AddVrSerialDrive(global::precision.protobuf.SystemLocationData.Types.VRDriveData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.vrSerialDrive_.Add(builderForValue.Build());
        return this;
      }
    }
  }

  #endregion

}

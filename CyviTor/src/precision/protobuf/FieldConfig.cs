// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class FieldConfig : pb::GeneratedMessage<FieldConfig, FieldConfig.Builder> {
    /// <summary>
    /// A built FieldConfig does not change. Every field carries its own has-flag, so an empty
    /// string or a zero can be told apart from an unset field. Instances come only from the default
    /// instance or from a Builder, which is why the constructor is private.
    /// </summary>
    private FieldConfig() { }
    /// <summary>
    /// The shared default instance is frozen when the type loads, with its lists made read-only.
    /// Builders may therefore point at it without copying until they first change something.
    /// </summary>
    private static readonly FieldConfig defaultInstance = new FieldConfig().MakeReadOnly();
    /// <summary>
    /// The two arrays are parallel and must stay sorted by name in ordinal order. Parsing finds a
    /// field name with Array.BinarySearch and takes the tag at the same index. A new field has to
    /// be inserted at its sorted place in both arrays, not appended. For example,
    /// "boundary_attribute" sorts before "boundary_name" because 'a' &lt; 'n'.
    /// </summary>
    private static readonly string[] _fieldConfigFieldNames = new string[] { "boundary_attribute", "boundary_name", "check_strip_status", "crop", "deleted", "entrance_latitude", "entrance_longitude", "fertility_prescription_attribute", "fertility_prescription_name", "fieldscript_rx_id", "last_modified_time", "name", "number", "old_size", "planter", "prescription_attribute", "prescription_name", "selected", "sidedress_boundary_attribute", "sidedress_boundary_name", "sidedress_prescription_attribute", "sidedress_prescription_name", "simulated_headlands_exterior_width", "simulated_headlands_interior_width", "size", "tillage", "unique_name", "uuid" };
    /// <summary>
    /// Each tag is the field number shifted left three bits and ORed with the wire type. 122 is
    /// field 15 with type 2 (length-delimited). 73 is field 9 with type 1 (64-bit double). 181 is
    /// field 22 with type 5 (32-bit float). 168 is field 21 with type 0 (varint).
    /// </summary>
    private static readonly uint[] _fieldConfigFieldTags = new uint[] { 122, 114, 168, 218, 208, 73, 65, 202, 194, 162, 88, 10, 18, 26, 226, 106, 98, 32, 154, 146, 138, 130, 181, 189, 49, 58, 82, 42 };
    public static FieldConfig DefaultInstance {
      get { return defaultInstance; }
    }

    public override FieldConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override FieldConfig ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The descriptor and the accessor table live in the holder class. The static constructor at
    /// the end of this class forces that class to initialise first.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<FieldConfig, FieldConfig.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig__FieldAccessorTable; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Every value here fits in one varint byte. Each repeated entry of field 21 therefore costs
      /// three bytes on the wire: two for the tag and one for the value.
      /// </summary>
      public enum CheckStripStatus {
        CHECK_STRIP_INCOMPLETE = 0,
        CHECK_STRIP_PREPARING = 1,
        CHECK_STRIP_IN_PROGRESS = 2,
        CHECK_STRIP_COMPLETE = 3,
        CHECK_STRIP_CANCELLED = 4,
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class PrescriptionAttribute : pb::GeneratedMessage<PrescriptionAttribute, PrescriptionAttribute.Builder> {
        /// <summary>
        /// PrescriptionAttribute holds only a repeated list of Tank entries under field 1, with tag
        /// 10 (length-delimited). An empty list is not written at all.
        /// </summary>
        private PrescriptionAttribute() { }
        private static readonly PrescriptionAttribute defaultInstance = new PrescriptionAttribute().MakeReadOnly();
        private static readonly string[] _prescriptionAttributeFieldNames = new string[] { "tank" };
        private static readonly uint[] _prescriptionAttributeFieldTags = new uint[] { 10 };
        public static PrescriptionAttribute DefaultInstance {
          get { return defaultInstance; }
        }

        public override PrescriptionAttribute DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override PrescriptionAttribute ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<PrescriptionAttribute, PrescriptionAttribute.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute__FieldAccessorTable; }
        }

        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class Tank : pb::GeneratedMessage<Tank, Tank.Builder> {
            /// <summary>
            /// Tank carries motor_mask as field 1 (varint, tag 8) and attribute as field 2
            /// (length-delimited, tag 18). Its name array is sorted, so index 0 is attribute and
            /// index 1 is motor_mask, the reverse of field-number order.
            /// </summary>
            private Tank() { }
            private static readonly Tank defaultInstance = new Tank().MakeReadOnly();
            private static readonly string[] _tankFieldNames = new string[] { "attribute", "motor_mask" };
            private static readonly uint[] _tankFieldTags = new uint[] { 18, 8 };
            public static Tank DefaultInstance {
              get { return defaultInstance; }
            }

            public override Tank DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override Tank ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute_Tank__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<Tank, Tank.Builder> InternalFieldAccessors {
              get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute_Tank__FieldAccessorTable; }
            }

            private bool hasMotorMask;
            /// <summary>
            /// An unset mask reads as 0. Use HasMotorMask to tell that apart from an explicit 0.
            /// </summary>
            private uint motorMask_ = 0;
            public bool HasMotorMask {
              get { return hasMotorMask; }
            }
            public uint MotorMask {
              get { return motorMask_; }
            }

            private bool hasAttribute;
            private string attribute_ = "";
            public bool HasAttribute {
              get { return hasAttribute; }
            }
            public string Attribute {
              get { return attribute_; }
            }

            /// <summary>
            /// No field is required, so every message counts as complete, even an empty one.
            /// </summary>
            public override bool IsInitialized {
              get {
                return true;
              }
            }

            /// <summary>
            /// Only fields whose has-flag is set are written, in field-number order, followed by
            /// any unknown fields kept from parsing. The size pass runs first so the cached size is
            /// ready.
            /// </summary>
            public override void WriteTo(pb::ICodedOutputStream output) {
              CalcSerializedSize();
              string[] field_names = _tankFieldNames;
              if (hasMotorMask) {
                // field_names[1] is motor_mask. The index follows the sorted name array, not the
                // field number.
                output.WriteUInt32(1, field_names[1], MotorMask);
              }
              if (hasAttribute) {
                output.WriteString(2, field_names[0], Attribute);
              }
              UnknownFields.WriteTo(output);
            }

            /// <summary>
            /// -1 marks the size as not yet computed. The cache is never cleared, so the size is
            /// only meaningful once the message has stopped changing. That holds after
            /// BuildPartial, which freezes the message and sends later builder changes to a copy.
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
            /// Worked size: motor_mask 5 and attribute "ab" give 2 bytes for the mask (tag plus one
            /// varint byte). The attribute adds 4 bytes (tag, length and two characters), so the
            /// total is 6.
            /// </summary>
            private int CalcSerializedSize() {
              int size = memoizedSerializedSize;
              if (size != -1) return size;

              size = 0;
              if (hasMotorMask) {
                size += pb::CodedOutputStream.ComputeUInt32Size(1, MotorMask);
              }
              if (hasAttribute) {
                size += pb::CodedOutputStream.ComputeStringSize(2, Attribute);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }

            /// <summary>
            /// Tank has no lists to freeze, so there is nothing to do beyond returning this.
            /// </summary>
            private Tank MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(Tank prototype) {
              return new Builder(prototype);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed partial class Builder : pb::GeneratedBuilder<Tank, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              /// <summary>
              /// A new builder points at the shared default and marks it read-only, so nothing is
              /// allocated until the first change.
              /// </summary>
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              /// <summary>
              /// The prototype is shared, not copied. The read-only flag makes the first change
              /// copy it.
              /// </summary>
              internal Builder(Tank cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private Tank result;

              /// <summary>
              /// The flag is cleared before MergeFrom because MergeFrom calls this method again;
              /// left set, the copy would recurse without end.
              /// </summary>
              private Tank PrepareBuilder() {
                if (resultIsReadOnly) {
                  Tank original = result;
                  result = new Tank();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              /// <summary>
              /// Base-class mutators reach the message through this property, so they also trigger
              /// the copy.
              /// </summary>
              protected override Tank MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              /// <summary>
              /// This drops all changes by pointing back at the shared default. Any private
              /// instance made earlier is released.
              /// </summary>
              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              /// <summary>
              /// A read-only result can be shared by both builders. A private one is copied so that
              /// the two builders never change the same instance.
              /// </summary>
              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Types.Tank.Descriptor; }
              }

              public override Tank DefaultInstanceForType {
                get { return global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Types.Tank.DefaultInstance; }
              }

              /// <summary>
              /// This freezes result and hands it out. Any later change on this builder copies
              /// first, so the returned message stays as it is. Calling it again without changes
              /// returns the same instance.
              /// </summary>
              public override Tank BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is Tank) {
                  return MergeFrom((Tank) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              /// <summary>
              /// Fields set in other overwrite the ones here, and unset ones leave them alone. The
              /// reference check skips the copy when merging the default instance, which holds
              /// nothing.
              /// </summary>
              public override Builder MergeFrom(Tank other) {
                if (other == global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Types.Tank.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasMotorMask) {
                  MotorMask = other.MotorMask;
                }
                if (other.HasAttribute) {
                  Attribute = other.Attribute;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              /// <summary>
              /// Parsing adds to what the builder already holds rather than replacing it. A scalar
              /// field that occurs more than once keeps its last value.
              /// </summary>
              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  // Tag 0 with a name comes from readers that identify fields by name. The name is
                  // turned into its tag through the sorted array, and a name that is not found is
                  // kept as an unknown field.
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_tankFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _tankFieldTags[field_ordinal];
                    else {
                      // The unknown-field builder starts from the fields already held, so earlier
                      // unknown fields survive. It is created only when first needed.
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    // Tag 0 without a name is not a valid field, so parsing stops with an
                    // exception.
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
                      // An end-group tag ends this message when it is read as a group inside
                      // another one. Control goes back to the caller without reading further.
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
                      result.hasMotorMask = input.ReadUInt32(ref result.motorMask_);
                      break;
                    }
                    case 18: {
                      result.hasAttribute = input.ReadString(ref result.attribute_);
                      break;
                    }
                  }
                }

                // Unknown fields collected during the loop are stored once, when the input ends.
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public uint MotorMask {
                get { return result.MotorMask; }
                set { SetMotorMask(value); }
              }
              /// <summary>
              /// Any value, including 0, is accepted and marks the field as present.
              /// </summary>
              public Builder SetMotorMask(uint value) {
                PrepareBuilder();
                result.hasMotorMask = true;
                result.motorMask_ = value;
                return this;
              }
              public string Attribute {
                get { return result.Attribute; }
                set { SetAttribute(value); }
              }
              public Builder SetAttribute(string value) {
                // Null is refused before the copy is made, so a failed call leaves the builder as
                // it was. An empty string is accepted and counts as set.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasAttribute = true;
                result.attribute_ = value;
                return this;
              }
            }
            /// <summary>
            /// Touching the holder's Descriptor makes its static initialiser run before this type
            /// is used, so Descriptor and the accessor table are ready. The comparison's result is
            /// thrown away.
            /// </summary>
            static Tank() {
              object.ReferenceEquals(global::precision.protobuf.Proto.ClientFarmFieldConfig.Descriptor, null);
            }
          }

        }
        #endregion

        /// <summary>
        /// This list object is frozen by MakeReadOnly once the message is built. After that,
        /// TankList no longer takes changes.
        /// </summary>
        private pbc::PopsicleList<global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Types.Tank> tank_ = new pbc::PopsicleList<global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Types.Tank>();
        public scg::IList<global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Types.Tank> TankList {
          get { return tank_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        /// <summary>
        /// Each element is written with its own tag and length prefix, in list order.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _prescriptionAttributeFieldNames;
          if (tank_.Count > 0) {
            output.WriteMessageArray(1, field_names[0], tank_);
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
        /// Each element counts its tag, length prefix and body. Two empty Tank entries, for
        /// example, cost 2 bytes each (one tag byte and a zero length byte), 4 in total.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;

          size = 0;
          foreach (global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Types.Tank element in TankList) {
            size += pb::CodedOutputStream.ComputeMessageSize(1, element);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        /// <summary>
        /// Freezing the list here is what keeps a built message from being changed through
        /// TankList.
        /// </summary>
        private PrescriptionAttribute MakeReadOnly() {
          tank_.MakeReadOnly();
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(PrescriptionAttribute prototype) {
          return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<PrescriptionAttribute, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(PrescriptionAttribute cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private PrescriptionAttribute result;

          private PrescriptionAttribute PrepareBuilder() {
            if (resultIsReadOnly) {
              PrescriptionAttribute original = result;
              result = new PrescriptionAttribute();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override PrescriptionAttribute MessageBeingBuilt {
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
            get { return global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Descriptor; }
          }

          public override PrescriptionAttribute DefaultInstanceForType {
            get { return global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.DefaultInstance; }
          }

          public override PrescriptionAttribute BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is PrescriptionAttribute) {
              return MergeFrom((PrescriptionAttribute) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          /// <summary>
          /// The other message's tanks are appended after the ones already here, not matched by
          /// position. Merging the same message twice therefore doubles the list.
          /// </summary>
          public override Builder MergeFrom(PrescriptionAttribute other) {
            if (other == global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.DefaultInstance) return this;
            PrepareBuilder();
            if (other.tank_.Count != 0) {
              result.tank_.Add(other.tank_);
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
                int field_ordinal = global::System.Array.BinarySearch(_prescriptionAttributeFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _prescriptionAttributeFieldTags[field_ordinal];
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
                // Each occurrence of tag 10 adds one Tank to the end of the list.
                case 10: {
                  input.ReadMessageArray(tag, field_name, result.tank_, global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Types.Tank.DefaultInstance, extensionRegistry);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

        }
        static PrescriptionAttribute() {
          object.ReferenceEquals(global::precision.protobuf.Proto.ClientFarmFieldConfig.Descriptor, null);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class FertilityPrescriptionAttribute : pb::GeneratedMessage<FertilityPrescriptionAttribute, FertilityPrescriptionAttribute.Builder> {
        /// <summary>
        /// This follows the same layout as Tank. product_mask is field 1 (varint, tag 8) and
        /// attribute is field 2 (tag 18), and the sorted name array puts attribute at index 0.
        /// </summary>
        private FertilityPrescriptionAttribute() { }
        private static readonly FertilityPrescriptionAttribute defaultInstance = new FertilityPrescriptionAttribute().MakeReadOnly();
        private static readonly string[] _fertilityPrescriptionAttributeFieldNames = new string[] { "attribute", "product_mask" };
        private static readonly uint[] _fertilityPrescriptionAttributeFieldTags = new uint[] { 18, 8 };
        public static FertilityPrescriptionAttribute DefaultInstance {
          get { return defaultInstance; }
        }

        public override FertilityPrescriptionAttribute DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override FertilityPrescriptionAttribute ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig_FertilityPrescriptionAttribute__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<FertilityPrescriptionAttribute, FertilityPrescriptionAttribute.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig_FertilityPrescriptionAttribute__FieldAccessorTable; }
        }

        private bool hasProductMask;
        private uint productMask_ = 0;
        public bool HasProductMask {
          get { return hasProductMask; }
        }
        public uint ProductMask {
          get { return productMask_; }
        }

        private bool hasAttribute;
        private string attribute_ = "";
        public bool HasAttribute {
          get { return hasAttribute; }
        }
        public string Attribute {
          get { return attribute_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _fertilityPrescriptionAttributeFieldNames;
          if (hasProductMask) {
            output.WriteUInt32(1, field_names[1], ProductMask);
          }
          if (hasAttribute) {
            output.WriteString(2, field_names[0], Attribute);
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
          if (hasProductMask) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, ProductMask);
          }
          if (hasAttribute) {
            size += pb::CodedOutputStream.ComputeStringSize(2, Attribute);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        private FertilityPrescriptionAttribute MakeReadOnly() {
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(FertilityPrescriptionAttribute prototype) {
          return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<FertilityPrescriptionAttribute, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(FertilityPrescriptionAttribute cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private FertilityPrescriptionAttribute result;

          private FertilityPrescriptionAttribute PrepareBuilder() {
            if (resultIsReadOnly) {
              FertilityPrescriptionAttribute original = result;
              result = new FertilityPrescriptionAttribute();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override FertilityPrescriptionAttribute MessageBeingBuilt {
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
            get { return global::precision.protobuf.FieldConfig.Types.FertilityPrescriptionAttribute.Descriptor; }
          }

          public override FertilityPrescriptionAttribute DefaultInstanceForType {
            get { return global::precision.protobuf.FieldConfig.Types.FertilityPrescriptionAttribute.DefaultInstance; }
          }

          public override FertilityPrescriptionAttribute BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is FertilityPrescriptionAttribute) {
              return MergeFrom((FertilityPrescriptionAttribute) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          /// <summary>
          /// A set product_mask or attribute in other overwrites the value here. The default
          /// instance is skipped without making a copy.
          /// </summary>
          public override Builder MergeFrom(FertilityPrescriptionAttribute other) {
            if (other == global::precision.protobuf.FieldConfig.Types.FertilityPrescriptionAttribute.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasProductMask) {
              ProductMask = other.ProductMask;
            }
            if (other.HasAttribute) {
              Attribute = other.Attribute;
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
                int field_ordinal = global::System.Array.BinarySearch(_fertilityPrescriptionAttributeFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _fertilityPrescriptionAttributeFieldTags[field_ordinal];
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
                  result.hasProductMask = input.ReadUInt32(ref result.productMask_);
                  break;
                }
                case 18: {
                  result.hasAttribute = input.ReadString(ref result.attribute_);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public uint ProductMask {
            get { return result.ProductMask; }
            set { SetProductMask(value); }
          }
          public Builder SetProductMask(uint value) {
            PrepareBuilder();
            result.hasProductMask = true;
            result.productMask_ = value;
            return this;
          }
          public string Attribute {
            get { return result.Attribute; }
            set { SetAttribute(value); }
          }
          public Builder SetAttribute(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasAttribute = true;
            result.attribute_ = value;
            return this;
          }
        }
        static FertilityPrescriptionAttribute() {
          object.ReferenceEquals(global::precision.protobuf.Proto.ClientFarmFieldConfig.Descriptor, null);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class Crop : pb::GeneratedMessage<Crop, Crop.Builder> {
        /// <summary>
        /// Crop holds an optional AgXCrop under field 1 (tag 10) and repeated SeedHybrid entries
        /// under field 2 (tag 18).
        /// </summary>
        private Crop() { }
        private static readonly Crop defaultInstance = new Crop().MakeReadOnly();
        private static readonly string[] _cropFieldNames = new string[] { "agx", "seed_hybrid" };
        private static readonly uint[] _cropFieldTags = new uint[] { 10, 18 };
        public static Crop DefaultInstance {
          get { return defaultInstance; }
        }

        public override Crop DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override Crop ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig_Crop__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<Crop, Crop.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig_Crop__FieldAccessorTable; }
        }

        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class SeedHybrid : pb::GeneratedMessage<SeedHybrid, SeedHybrid.Builder> {
            /// <summary>
            /// SeedHybrid wraps one optional AgXHybrid message as field 1 (tag 10).
            /// </summary>
            private SeedHybrid() { }
            private static readonly SeedHybrid defaultInstance = new SeedHybrid().MakeReadOnly();
            private static readonly string[] _seedHybridFieldNames = new string[] { "agx" };
            private static readonly uint[] _seedHybridFieldTags = new uint[] { 10 };
            public static SeedHybrid DefaultInstance {
              get { return defaultInstance; }
            }

            public override SeedHybrid DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override SeedHybrid ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig_Crop_SeedHybrid__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<SeedHybrid, SeedHybrid.Builder> InternalFieldAccessors {
              get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig_Crop_SeedHybrid__FieldAccessorTable; }
            }

            private bool hasAgx;
            private global::precision.config.AgXHybrid agx_;
            public bool HasAgx {
              get { return hasAgx; }
            }
            /// <summary>
            /// This never returns null. When the field is unset, the AgXHybrid default instance
            /// comes back, so use HasAgx to tell the two cases apart.
            /// </summary>
            public global::precision.config.AgXHybrid Agx {
              get { return agx_ ?? global::precision.config.AgXHybrid.DefaultInstance; }
            }

            public override bool IsInitialized {
              get {
                return true;
              }
            }

            public override void WriteTo(pb::ICodedOutputStream output) {
              // The size pass runs first, so the nested message's size is cached before its length
              // prefix is written.
              CalcSerializedSize();
              string[] field_names = _seedHybridFieldNames;
              if (hasAgx) {
                output.WriteMessage(1, field_names[0], Agx);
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
              if (hasAgx) {
                size += pb::CodedOutputStream.ComputeMessageSize(1, Agx);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }

            private SeedHybrid MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(SeedHybrid prototype) {
              return new Builder(prototype);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed partial class Builder : pb::GeneratedBuilder<SeedHybrid, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(SeedHybrid cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private SeedHybrid result;

              private SeedHybrid PrepareBuilder() {
                if (resultIsReadOnly) {
                  SeedHybrid original = result;
                  result = new SeedHybrid();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override SeedHybrid MessageBeingBuilt {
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
                get { return global::precision.protobuf.FieldConfig.Types.Crop.Types.SeedHybrid.Descriptor; }
              }

              public override SeedHybrid DefaultInstanceForType {
                get { return global::precision.protobuf.FieldConfig.Types.Crop.Types.SeedHybrid.DefaultInstance; }
              }

              public override SeedHybrid BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is SeedHybrid) {
                  return MergeFrom((SeedHybrid) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(SeedHybrid other) {
                if (other == global::precision.protobuf.FieldConfig.Types.Crop.Types.SeedHybrid.DefaultInstance) return this;
                PrepareBuilder();
                // A set sub-message is merged field by field into the one here rather than
                // replacing it.
                if (other.HasAgx) {
                  MergeAgx(other.Agx);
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
                    int field_ordinal = global::System.Array.BinarySearch(_seedHybridFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _seedHybridFieldTags[field_ordinal];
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
                    // When the sub-message appears again on the wire, the new occurrence is merged
                    // into the one already read. Fields then combine instead of the later copy
                    // replacing the earlier one.
                    case 10: {
                      global::precision.config.AgXHybrid.Builder subBuilder = global::precision.config.AgXHybrid.CreateBuilder();
                      if (result.hasAgx) {
                        subBuilder.MergeFrom(Agx);
                      }
                      input.ReadMessage(subBuilder, extensionRegistry);
                      // BuildPartial accepts the nested message without the initialisation check
                      // that Build would make.
                      Agx = subBuilder.BuildPartial();
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public global::precision.config.AgXHybrid Agx {
                get { return result.Agx; }
                set { SetAgx(value); }
              }
              /// <summary>
              /// A null message is refused; use Clear to drop the whole builder state.
              /// </summary>
              public Builder SetAgx(global::precision.config.AgXHybrid value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasAgx = true;
                result.agx_ = value;
                return this;
              }
              public Builder SetAgx(global::precision.config.AgXHybrid.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasAgx = true;
                result.agx_ = builderForValue.Build();
                return this;
              }
              /// <summary>
              /// If nothing is set yet, or the current value is the shared default, the new value
              /// is taken as it is with no copy. Otherwise both are combined through a builder, and
              /// fields set in value win.
              /// </summary>
              public Builder MergeAgx(global::precision.config.AgXHybrid value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasAgx &&
                    result.agx_ != global::precision.config.AgXHybrid.DefaultInstance) {
                    result.agx_ = global::precision.config.AgXHybrid.CreateBuilder(result.agx_).MergeFrom(value).BuildPartial();
                } else {
                  result.agx_ = value;
                }
                result.hasAgx = true;
                return this;
              }
            }
            static SeedHybrid() {
              object.ReferenceEquals(global::precision.protobuf.Proto.ClientFarmFieldConfig.Descriptor, null);
            }
          }

        }
        #endregion

        private bool hasAgx;
        private global::precision.config.AgXCrop agx_;
        public bool HasAgx {
          get { return hasAgx; }
        }
        /// <summary>
        /// This falls back to the AgXCrop default instance when unset and never returns null.
        /// </summary>
        public global::precision.config.AgXCrop Agx {
          get { return agx_ ?? global::precision.config.AgXCrop.DefaultInstance; }
        }

        private pbc::PopsicleList<global::precision.protobuf.FieldConfig.Types.Crop.Types.SeedHybrid> seedHybrid_ = new pbc::PopsicleList<global::precision.protobuf.FieldConfig.Types.Crop.Types.SeedHybrid>();
        public scg::IList<global::precision.protobuf.FieldConfig.Types.Crop.Types.SeedHybrid> SeedHybridList {
          get { return seedHybrid_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        /// <summary>
        /// agx is written before the seed hybrids, following field numbers 1 and 2; unknown fields
        /// come last.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _cropFieldNames;
          if (hasAgx) {
            output.WriteMessage(1, field_names[0], Agx);
          }
          if (seedHybrid_.Count > 0) {
            output.WriteMessageArray(2, field_names[1], seedHybrid_);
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
          if (hasAgx) {
            size += pb::CodedOutputStream.ComputeMessageSize(1, Agx);
          }
          foreach (global::precision.protobuf.FieldConfig.Types.Crop.Types.SeedHybrid element in SeedHybridList) {
            size += pb::CodedOutputStream.ComputeMessageSize(2, element);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        private Crop MakeReadOnly() {
          seedHybrid_.MakeReadOnly();
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(Crop prototype) {
          return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<Crop, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(Crop cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private Crop result;

          private Crop PrepareBuilder() {
            if (resultIsReadOnly) {
              Crop original = result;
              result = new Crop();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override Crop MessageBeingBuilt {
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
            get { return global::precision.protobuf.FieldConfig.Types.Crop.Descriptor; }
          }

          public override Crop DefaultInstanceForType {
            get { return global::precision.protobuf.FieldConfig.Types.Crop.DefaultInstance; }
          }

          public override Crop BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is Crop) {
              return MergeFrom((Crop) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          /// <summary>
          /// agx is merged field by field, and seed hybrids from other are appended after the
          /// existing ones.
          /// </summary>
          public override Builder MergeFrom(Crop other) {
            if (other == global::precision.protobuf.FieldConfig.Types.Crop.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasAgx) {
              MergeAgx(other.Agx);
            }
            if (other.seedHybrid_.Count != 0) {
              result.seedHybrid_.Add(other.seedHybrid_);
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
                int field_ordinal = global::System.Array.BinarySearch(_cropFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _cropFieldTags[field_ordinal];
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
                case 10: {
                  global::precision.config.AgXCrop.Builder subBuilder = global::precision.config.AgXCrop.CreateBuilder();
                  if (result.hasAgx) {
                    subBuilder.MergeFrom(Agx);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  Agx = subBuilder.BuildPartial();
                  break;
                }
                case 18: {
                  // Each occurrence of tag 18 appends one SeedHybrid; earlier entries stay in
                  // place.
                  input.ReadMessageArray(tag, field_name, result.seedHybrid_, global::precision.protobuf.FieldConfig.Types.Crop.Types.SeedHybrid.DefaultInstance, extensionRegistry);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public global::precision.config.AgXCrop Agx {
            get { return result.Agx; }
            set { SetAgx(value); }
          }
          public Builder SetAgx(global::precision.config.AgXCrop value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasAgx = true;
            result.agx_ = value;
            return this;
          }
          public Builder SetAgx(global::precision.config.AgXCrop.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasAgx = true;
            result.agx_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// This follows the same rule as MergeAgx in SeedHybrid. An unset or default value is
          /// replaced outright, and anything else is combined through a builder.
          /// </summary>
          public Builder MergeAgx(global::precision.config.AgXCrop value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasAgx &&
                result.agx_ != global::precision.config.AgXCrop.DefaultInstance) {
                result.agx_ = global::precision.config.AgXCrop.CreateBuilder(result.agx_).MergeFrom(value).BuildPartial();
            } else {
              result.agx_ = value;
            }
            result.hasAgx = true;
            return this;
          }
        }
        static Crop() {
          object.ReferenceEquals(global::precision.protobuf.Proto.ClientFarmFieldConfig.Descriptor, null);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class Planter : pb::GeneratedMessage<Planter, Planter.Builder> {
        /// <summary>
        /// Planter holds seeding_vr_mode as field 1 (enum varint, tag 8) and
        /// seeding_vr_manual_population as field 2 (double, tag 17 = 2 &lt;&lt; 3 | 1).
        /// </summary>
        private Planter() { }
        private static readonly Planter defaultInstance = new Planter().MakeReadOnly();
        private static readonly string[] _planterFieldNames = new string[] { "seeding_vr_manual_population", "seeding_vr_mode" };
        private static readonly uint[] _planterFieldTags = new uint[] { 17, 8 };
        public static Planter DefaultInstance {
          get { return defaultInstance; }
        }

        public override Planter DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override Planter ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig_Planter__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<Planter, Planter.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FieldConfig_Planter__FieldAccessorTable; }
        }

        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
          /// <summary>
          /// The values start at 2, so no member equals 0.
          /// </summary>
          public enum VRMode {
            VR_MODE_AUTOMATIC = 2,
            VR_MODE_MANUAL = 3,
          }

        }
        #endregion

        private bool hasSeedingVrMode;
        /// <summary>
        /// With no value given, the mode reads as VR_MODE_MANUAL. The C# default of 0 would name no
        /// member of VRMode.
        /// </summary>
        private global::precision.protobuf.FieldConfig.Types.Planter.Types.VRMode seedingVrMode_ = global::precision.protobuf.FieldConfig.Types.Planter.Types.VRMode.VR_MODE_MANUAL;
        public bool HasSeedingVrMode {
          get { return hasSeedingVrMode; }
        }
        public global::precision.protobuf.FieldConfig.Types.Planter.Types.VRMode SeedingVrMode {
          get { return seedingVrMode_; }
        }

        private bool hasSeedingVrManualPopulation;
        /// <summary>
        /// An unset population reads as -1. Check HasSeedingVrManualPopulation rather than the
        /// value to learn whether one was given.
        /// </summary>
        private double seedingVrManualPopulation_ = -1D;
        public bool HasSeedingVrManualPopulation {
          get { return hasSeedingVrManualPopulation; }
        }
        public double SeedingVrManualPopulation {
          get { return seedingVrManualPopulation_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _planterFieldNames;
          if (hasSeedingVrMode) {
            // The enum goes out as its integer value; VR_MODE_AUTOMATIC, for example, is varint 2.
            output.WriteEnum(1, field_names[1], (int) SeedingVrMode, SeedingVrMode);
          }
          if (hasSeedingVrManualPopulation) {
            output.WriteDouble(2, field_names[0], SeedingVrManualPopulation);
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
          if (hasSeedingVrMode) {
            size += pb::CodedOutputStream.ComputeEnumSize(1, (int) SeedingVrMode);
          }
          if (hasSeedingVrManualPopulation) {
            // A set population always costs 9 bytes: one tag byte and eight fixed bytes for the
            // double, whatever the value.
            size += pb::CodedOutputStream.ComputeDoubleSize(2, SeedingVrManualPopulation);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        private Planter MakeReadOnly() {
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(Planter prototype) {
          return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<Planter, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(Planter cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private Planter result;

          private Planter PrepareBuilder() {
            if (resultIsReadOnly) {
              Planter original = result;
              result = new Planter();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override Planter MessageBeingBuilt {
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
            get { return global::precision.protobuf.FieldConfig.Types.Planter.Descriptor; }
          }

          public override Planter DefaultInstanceForType {
            get { return global::precision.protobuf.FieldConfig.Types.Planter.DefaultInstance; }
          }

          public override Planter BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is Planter) {
              return MergeFrom((Planter) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(Planter other) {
            if (other == global::precision.protobuf.FieldConfig.Types.Planter.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasSeedingVrMode) {
              SeedingVrMode = other.SeedingVrMode;
            }
            if (other.HasSeedingVrManualPopulation) {
              SeedingVrManualPopulation = other.SeedingVrManualPopulation;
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
                int field_ordinal = global::System.Array.BinarySearch(_planterFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _planterFieldTags[field_ordinal];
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
                // A number that is not a VRMode member leaves both the field and its has-flag as
                // they were. It is kept as unknown varint field 1, so writing the message again
                // still carries the number.
                case 8: {
                  object unknown;
                  if(input.ReadEnum(ref result.seedingVrMode_, out unknown)) {
                    result.hasSeedingVrMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                  }
                  break;
                }
                case 17: {
                  result.hasSeedingVrManualPopulation = input.ReadDouble(ref result.seedingVrManualPopulation_);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public global::precision.protobuf.FieldConfig.Types.Planter.Types.VRMode SeedingVrMode {
            get { return result.SeedingVrMode; }
            set { SetSeedingVrMode(value); }
          }
          public Builder SetSeedingVrMode(global::precision.protobuf.FieldConfig.Types.Planter.Types.VRMode value) {
            PrepareBuilder();
            result.hasSeedingVrMode = true;
            result.seedingVrMode_ = value;
            return this;
          }
          public double SeedingVrManualPopulation {
            get { return result.SeedingVrManualPopulation; }
            set { SetSeedingVrManualPopulation(value); }
          }
          /// <summary>
          /// No range check is made, so a negative value is stored as given.
          /// </summary>
          public Builder SetSeedingVrManualPopulation(double value) {
            PrepareBuilder();
            result.hasSeedingVrManualPopulation = true;
            result.seedingVrManualPopulation_ = value;
            return this;
          }
        }
        static Planter() {
          object.ReferenceEquals(global::precision.protobuf.Proto.ClientFarmFieldConfig.Descriptor, null);
        }
      }

    }
    #endregion

    /// <summary>
    /// String fields start empty and are never null. Each has-flag records whether a value was
    /// actually given.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    private bool hasNumber;
    private string number_ = "";
    public bool HasNumber {
      get { return hasNumber; }
    }
    public string Number {
      get { return number_; }
    }

    private bool hasOldSize;
    private string oldSize_ = "";
    public bool HasOldSize {
      get { return hasOldSize; }
    }
    public string OldSize {
      get { return oldSize_; }
    }

    private bool hasSelected;
    private bool selected_ = false;
    public bool HasSelected {
      get { return hasSelected; }
    }
    public bool Selected {
      get { return selected_; }
    }

    private bool hasUuid;
    private string uuid_ = "";
    public bool HasUuid {
      get { return hasUuid; }
    }
    public string Uuid {
      get { return uuid_; }
    }

    private bool hasSize;
    /// <summary>
    /// Size is a fixed 8-byte double (tag 49 = 6 &lt;&lt; 3 | 1), so it always costs 9 bytes when
    /// set.
    /// </summary>
    private double size_ = 0D;
    public bool HasSize {
      get { return hasSize; }
    }
    public double Size {
      get { return size_; }
    }

    private bool hasTillage;
    private string tillage_ = "";
    public bool HasTillage {
      get { return hasTillage; }
    }
    public string Tillage {
      get { return tillage_; }
    }

    private bool hasEntranceLongitude;
    private double entranceLongitude_ = 0D;
    public bool HasEntranceLongitude {
      get { return hasEntranceLongitude; }
    }
    public double EntranceLongitude {
      get { return entranceLongitude_; }
    }

    private bool hasEntranceLatitude;
    private double entranceLatitude_ = 0D;
    public bool HasEntranceLatitude {
      get { return hasEntranceLatitude; }
    }
    public double EntranceLatitude {
      get { return entranceLatitude_; }
    }

    private bool hasUniqueName;
    private string uniqueName_ = "";
    public bool HasUniqueName {
      get { return hasUniqueName; }
    }
    public string UniqueName {
      get { return uniqueName_; }
    }

    private bool hasLastModifiedTime;
    /// <summary>
    /// This is written as an int64 varint, so a negative value takes ten bytes and small positive
    /// values take few.
    /// </summary>
    private long lastModifiedTime_ = 0L;
    public bool HasLastModifiedTime {
      get { return hasLastModifiedTime; }
    }
    public long LastModifiedTime {
      get { return lastModifiedTime_; }
    }

    private bool hasPrescriptionName;
    private string prescriptionName_ = "";
    public bool HasPrescriptionName {
      get { return hasPrescriptionName; }
    }
    public string PrescriptionName {
      get { return prescriptionName_; }
    }

    /// <summary>
    /// Repeated field 13, frozen by MakeReadOnly. Merging appends to it and never replaces it.
    /// </summary>
    private pbc::PopsicleList<global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute> prescriptionAttribute_ = new pbc::PopsicleList<global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute>();
    public scg::IList<global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute> PrescriptionAttributeList {
      get { return prescriptionAttribute_; }
    }

    private bool hasBoundaryName;
    private string boundaryName_ = "";
    public bool HasBoundaryName {
      get { return hasBoundaryName; }
    }
    public string BoundaryName {
      get { return boundaryName_; }
    }

    private bool hasBoundaryAttribute;
    private string boundaryAttribute_ = "";
    public bool HasBoundaryAttribute {
      get { return hasBoundaryAttribute; }
    }
    public string BoundaryAttribute {
      get { return boundaryAttribute_; }
    }

    private bool hasSidedressPrescriptionName;
    private string sidedressPrescriptionName_ = "";
    public bool HasSidedressPrescriptionName {
      get { return hasSidedressPrescriptionName; }
    }
    public string SidedressPrescriptionName {
      get { return sidedressPrescriptionName_; }
    }

    private bool hasSidedressPrescriptionAttribute;
    private string sidedressPrescriptionAttribute_ = "";
    public bool HasSidedressPrescriptionAttribute {
      get { return hasSidedressPrescriptionAttribute; }
    }
    public string SidedressPrescriptionAttribute {
      get { return sidedressPrescriptionAttribute_; }
    }

    private bool hasSidedressBoundaryName;
    private string sidedressBoundaryName_ = "";
    public bool HasSidedressBoundaryName {
      get { return hasSidedressBoundaryName; }
    }
    public string SidedressBoundaryName {
      get { return sidedressBoundaryName_; }
    }

    private bool hasSidedressBoundaryAttribute;
    private string sidedressBoundaryAttribute_ = "";
    public bool HasSidedressBoundaryAttribute {
      get { return hasSidedressBoundaryAttribute; }
    }
    public string SidedressBoundaryAttribute {
      get { return sidedressBoundaryAttribute_; }
    }

    private bool hasFieldscriptRxId;
    private string fieldscriptRxId_ = "";
    public bool HasFieldscriptRxId {
      get { return hasFieldscriptRxId; }
    }
    public string FieldscriptRxId {
      get { return fieldscriptRxId_; }
    }

    /// <summary>
    /// Repeated enum field 21. Writing uses one tag per entry, while parsing accepts both that form
    /// and the packed form.
    /// </summary>
    private pbc::PopsicleList<global::precision.protobuf.FieldConfig.Types.CheckStripStatus> checkStripStatus_ = new pbc::PopsicleList<global::precision.protobuf.FieldConfig.Types.CheckStripStatus>();

    private bool hasSimulatedHeadlandsExteriorWidth;
    /// <summary>
    /// A float is a fixed 4-byte value with wire type 5. Field 22 needs a two-byte tag, so a set
    /// width costs 6 bytes.
    /// </summary>
    private float simulatedHeadlandsExteriorWidth_ = 0F;
    public bool HasSimulatedHeadlandsExteriorWidth {
      get { return hasSimulatedHeadlandsExteriorWidth; }
    }
    public float SimulatedHeadlandsExteriorWidth {
      get { return simulatedHeadlandsExteriorWidth_; }
    }

    private bool hasSimulatedHeadlandsInteriorWidth;
    private float simulatedHeadlandsInteriorWidth_ = 0F;
    public bool HasSimulatedHeadlandsInteriorWidth {
      get { return hasSimulatedHeadlandsInteriorWidth; }
    }
    public float SimulatedHeadlandsInteriorWidth {
      get { return simulatedHeadlandsInteriorWidth_; }
    }

    private bool hasFertilityPrescriptionName;
    private string fertilityPrescriptionName_ = "";
    public bool HasFertilityPrescriptionName {
      get { return hasFertilityPrescriptionName; }
    }
    public string FertilityPrescriptionName {
      get { return fertilityPrescriptionName_; }
    }

    private pbc::PopsicleList<global::precision.protobuf.FieldConfig.Types.FertilityPrescriptionAttribute> fertilityPrescriptionAttribute_ = new pbc::PopsicleList<global::precision.protobuf.FieldConfig.Types.FertilityPrescriptionAttribute>();
    public scg::IList<global::precision.protobuf.FieldConfig.Types.FertilityPrescriptionAttribute> FertilityPrescriptionAttributeList {
      get { return fertilityPrescriptionAttribute_; }
    }

    private bool hasDeleted;
    private bool deleted_ = false;
    public bool HasDeleted {
      get { return hasDeleted; }
    }
    public bool Deleted {
      get { return deleted_; }
    }

    private pbc::PopsicleList<global::precision.protobuf.FieldConfig.Types.Crop> crop_ = new pbc::PopsicleList<global::precision.protobuf.FieldConfig.Types.Crop>();
    public scg::IList<global::precision.protobuf.FieldConfig.Types.Crop> CropList {
      get { return crop_; }
    }

    private bool hasPlanter;
    private global::precision.protobuf.FieldConfig.Types.Planter planter_;
    public bool HasPlanter {
      get { return hasPlanter; }
    }
    /// <summary>
    /// This never returns null. When unset, the Planter default comes back, with its mode
    /// VR_MODE_MANUAL and its population -1.
    /// </summary>
    public global::precision.protobuf.FieldConfig.Types.Planter Planter {
      get { return planter_ ?? global::precision.protobuf.FieldConfig.Types.Planter.DefaultInstance; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Fields are written from number 1 to 28, then unknown fields. The field_names indices come
    /// from the sorted array; name is index 11 and planter index 14, for example. The size pass
    /// fills the size caches of nested messages first, so their length prefixes are written from
    /// cached values.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _fieldConfigFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[11], Name);
      }
      if (hasNumber) {
        output.WriteString(2, field_names[12], Number);
      }
      if (hasOldSize) {
        output.WriteString(3, field_names[13], OldSize);
      }
      if (hasSelected) {
        output.WriteBool(4, field_names[17], Selected);
      }
      if (hasUuid) {
        output.WriteString(5, field_names[27], Uuid);
      }
      if (hasSize) {
        output.WriteDouble(6, field_names[24], Size);
      }
      if (hasTillage) {
        output.WriteString(7, field_names[25], Tillage);
      }
      if (hasEntranceLongitude) {
        output.WriteDouble(8, field_names[6], EntranceLongitude);
      }
      if (hasEntranceLatitude) {
        output.WriteDouble(9, field_names[5], EntranceLatitude);
      }
      if (hasUniqueName) {
        output.WriteString(10, field_names[26], UniqueName);
      }
      if (hasLastModifiedTime) {
        output.WriteInt64(11, field_names[10], LastModifiedTime);
      }
      if (hasPrescriptionName) {
        output.WriteString(12, field_names[16], PrescriptionName);
      }
      if (prescriptionAttribute_.Count > 0) {
        output.WriteMessageArray(13, field_names[15], prescriptionAttribute_);
      }
      if (hasBoundaryName) {
        output.WriteString(14, field_names[1], BoundaryName);
      }
      if (hasBoundaryAttribute) {
        output.WriteString(15, field_names[0], BoundaryAttribute);
      }
      if (hasSidedressPrescriptionName) {
        output.WriteString(16, field_names[21], SidedressPrescriptionName);
      }
      if (hasSidedressPrescriptionAttribute) {
        output.WriteString(17, field_names[20], SidedressPrescriptionAttribute);
      }
      if (hasSidedressBoundaryName) {
        output.WriteString(18, field_names[19], SidedressBoundaryName);
      }
      if (hasSidedressBoundaryAttribute) {
        output.WriteString(19, field_names[18], SidedressBoundaryAttribute);
      }
      if (hasFieldscriptRxId) {
        output.WriteString(20, field_names[9], FieldscriptRxId);
      }
      // Entries are written one tag per entry, which matches the two-bytes-per-entry count in
      // CalcSerializedSize.
      if (checkStripStatus_.Count > 0) {
        output.WriteEnumArray(21, field_names[2], checkStripStatus_);
      }
      if (hasSimulatedHeadlandsExteriorWidth) {
        output.WriteFloat(22, field_names[22], SimulatedHeadlandsExteriorWidth);
      }
      if (hasSimulatedHeadlandsInteriorWidth) {
        output.WriteFloat(23, field_names[23], SimulatedHeadlandsInteriorWidth);
      }
      if (hasFertilityPrescriptionName) {
        output.WriteString(24, field_names[8], FertilityPrescriptionName);
      }
      if (fertilityPrescriptionAttribute_.Count > 0) {
        output.WriteMessageArray(25, field_names[7], fertilityPrescriptionAttribute_);
      }
      if (hasDeleted) {
        output.WriteBool(26, field_names[4], Deleted);
      }
      if (crop_.Count > 0) {
        output.WriteMessageArray(27, field_names[3], crop_);
      }
      if (hasPlanter) {
        output.WriteMessage(28, field_names[14], Planter);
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
    /// Fields numbered 16 and up have tags above 127, so each of their tags takes two bytes in the
    /// Compute calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasNumber) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Number);
      }
      if (hasOldSize) {
        size += pb::CodedOutputStream.ComputeStringSize(3, OldSize);
      }
      if (hasSelected) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, Selected);
      }
      if (hasUuid) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Uuid);
      }
      if (hasSize) {
        size += pb::CodedOutputStream.ComputeDoubleSize(6, Size);
      }
      if (hasTillage) {
        size += pb::CodedOutputStream.ComputeStringSize(7, Tillage);
      }
      if (hasEntranceLongitude) {
        size += pb::CodedOutputStream.ComputeDoubleSize(8, EntranceLongitude);
      }
      if (hasEntranceLatitude) {
        size += pb::CodedOutputStream.ComputeDoubleSize(9, EntranceLatitude);
      }
      if (hasUniqueName) {
        size += pb::CodedOutputStream.ComputeStringSize(10, UniqueName);
      }
      if (hasLastModifiedTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(11, LastModifiedTime);
      }
      if (hasPrescriptionName) {
        size += pb::CodedOutputStream.ComputeStringSize(12, PrescriptionName);
      }
      foreach (global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute element in PrescriptionAttributeList) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, element);
      }
      if (hasBoundaryName) {
        size += pb::CodedOutputStream.ComputeStringSize(14, BoundaryName);
      }
      if (hasBoundaryAttribute) {
        size += pb::CodedOutputStream.ComputeStringSize(15, BoundaryAttribute);
      }
      if (hasSidedressPrescriptionName) {
        size += pb::CodedOutputStream.ComputeStringSize(16, SidedressPrescriptionName);
      }
      if (hasSidedressPrescriptionAttribute) {
        size += pb::CodedOutputStream.ComputeStringSize(17, SidedressPrescriptionAttribute);
      }
      if (hasSidedressBoundaryName) {
        size += pb::CodedOutputStream.ComputeStringSize(18, SidedressBoundaryName);
      }
      if (hasSidedressBoundaryAttribute) {
        size += pb::CodedOutputStream.ComputeStringSize(19, SidedressBoundaryAttribute);
      }
      if (hasFieldscriptRxId) {
        size += pb::CodedOutputStream.ComputeStringSize(20, FieldscriptRxId);
      }
      {
        // Worked size for the repeated check strip field. Statuses COMPLETE and CANCELLED give a
        // dataSize of 2, because values 3 and 4 take one varint byte each. Each entry also carries
        // its own tag, which adds 2 * 2 bytes, so the field costs 6 bytes in all.
        int dataSize = 0;
        if (checkStripStatus_.Count > 0) {
          foreach (global::precision.protobuf.FieldConfig.Types.CheckStripStatus element in checkStripStatus_) {
            dataSize += pb::CodedOutputStream.ComputeEnumSizeNoTag((int) element);
          }
        }
        size += dataSize;
        // Every entry costs two tag bytes because tag 168 is above 127 and needs two varint bytes.
        // This count must change if the field moves below number 16, where the tag fits in one
        // byte. It must also change if the field is written packed, where one tag and a length
        // cover the whole list.
        size += 2 * checkStripStatus_.Count;
      }
      if (hasSimulatedHeadlandsExteriorWidth) {
        size += pb::CodedOutputStream.ComputeFloatSize(22, SimulatedHeadlandsExteriorWidth);
      }
      if (hasSimulatedHeadlandsInteriorWidth) {
        size += pb::CodedOutputStream.ComputeFloatSize(23, SimulatedHeadlandsInteriorWidth);
      }
      if (hasFertilityPrescriptionName) {
        size += pb::CodedOutputStream.ComputeStringSize(24, FertilityPrescriptionName);
      }
      foreach (global::precision.protobuf.FieldConfig.Types.FertilityPrescriptionAttribute element in FertilityPrescriptionAttributeList) {
        size += pb::CodedOutputStream.ComputeMessageSize(25, element);
      }
      if (hasDeleted) {
        size += pb::CodedOutputStream.ComputeBoolSize(26, Deleted);
      }
      foreach (global::precision.protobuf.FieldConfig.Types.Crop element in CropList) {
        size += pb::CodedOutputStream.ComputeMessageSize(27, element);
      }
      if (hasPlanter) {
        size += pb::CodedOutputStream.ComputeMessageSize(28, Planter);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// All four lists are frozen here. Scalar and string fields need no step, since changes to them
    /// only go through the builder, which copies first.
    /// </summary>
    private FieldConfig MakeReadOnly() {
      prescriptionAttribute_.MakeReadOnly();
      checkStripStatus_.MakeReadOnly();
      fertilityPrescriptionAttribute_.MakeReadOnly();
      crop_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, so calling ToBuilder costs no
    /// copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FieldConfig prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<FieldConfig, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// This uses the same copy-on-write scheme as the nested builders: it starts on the shared
      /// default and copies only on the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(FieldConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private FieldConfig result;

      /// <summary>
      /// This is copy-on-write. The flag is cleared before MergeFrom runs because MergeFrom calls
      /// back into this method, and with the flag still set it would copy again and recurse without
      /// end. The copy takes every set field and every list element of the original. Afterwards
      /// result is a private instance that may be modified.
      /// </summary>
      private FieldConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          FieldConfig original = result;
          result = new FieldConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override FieldConfig MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result is shared by both builders. A private one is copied by merging, so
      /// later changes on either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.FieldConfig.Descriptor; }
      }

      public override FieldConfig DefaultInstanceForType {
        get { return global::precision.protobuf.FieldConfig.DefaultInstance; }
      }

      /// <summary>
      /// The four lists are frozen on the returned instance. Further changes through this builder
      /// go to a fresh copy.
      /// </summary>
      public override FieldConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is FieldConfig) {
          return MergeFrom((FieldConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Scalars and strings set in other overwrite the values here. The four lists append, and
      /// planter merges field by field. For example, merging a message with two crops into a
      /// builder holding one gives three crops.
      /// </summary>
      public override Builder MergeFrom(FieldConfig other) {
        if (other == global::precision.protobuf.FieldConfig.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasNumber) {
          Number = other.Number;
        }
        if (other.HasOldSize) {
          OldSize = other.OldSize;
        }
        if (other.HasSelected) {
          Selected = other.Selected;
        }
        if (other.HasUuid) {
          Uuid = other.Uuid;
        }
        if (other.HasSize) {
          Size = other.Size;
        }
        if (other.HasTillage) {
          Tillage = other.Tillage;
        }
        if (other.HasEntranceLongitude) {
          EntranceLongitude = other.EntranceLongitude;
        }
        if (other.HasEntranceLatitude) {
          EntranceLatitude = other.EntranceLatitude;
        }
        if (other.HasUniqueName) {
          UniqueName = other.UniqueName;
        }
        if (other.HasLastModifiedTime) {
          LastModifiedTime = other.LastModifiedTime;
        }
        if (other.HasPrescriptionName) {
          PrescriptionName = other.PrescriptionName;
        }
        // The other list's elements are appended after these, and duplicates are kept.
        if (other.prescriptionAttribute_.Count != 0) {
          result.prescriptionAttribute_.Add(other.prescriptionAttribute_);
        }
        if (other.HasBoundaryName) {
          BoundaryName = other.BoundaryName;
        }
        if (other.HasBoundaryAttribute) {
          BoundaryAttribute = other.BoundaryAttribute;
        }
        if (other.HasSidedressPrescriptionName) {
          SidedressPrescriptionName = other.SidedressPrescriptionName;
        }
        if (other.HasSidedressPrescriptionAttribute) {
          SidedressPrescriptionAttribute = other.SidedressPrescriptionAttribute;
        }
        if (other.HasSidedressBoundaryName) {
          SidedressBoundaryName = other.SidedressBoundaryName;
        }
        if (other.HasSidedressBoundaryAttribute) {
          SidedressBoundaryAttribute = other.SidedressBoundaryAttribute;
        }
        if (other.HasFieldscriptRxId) {
          FieldscriptRxId = other.FieldscriptRxId;
        }
        if (other.checkStripStatus_.Count != 0) {
          result.checkStripStatus_.Add(other.checkStripStatus_);
        }
        if (other.HasSimulatedHeadlandsExteriorWidth) {
          SimulatedHeadlandsExteriorWidth = other.SimulatedHeadlandsExteriorWidth;
        }
        if (other.HasSimulatedHeadlandsInteriorWidth) {
          SimulatedHeadlandsInteriorWidth = other.SimulatedHeadlandsInteriorWidth;
        }
        if (other.HasFertilityPrescriptionName) {
          FertilityPrescriptionName = other.FertilityPrescriptionName;
        }
        if (other.fertilityPrescriptionAttribute_.Count != 0) {
          result.fertilityPrescriptionAttribute_.Add(other.fertilityPrescriptionAttribute_);
        }
        if (other.HasDeleted) {
          Deleted = other.Deleted;
        }
        if (other.crop_.Count != 0) {
          result.crop_.Add(other.crop_);
        }
        if (other.HasPlanter) {
          MergePlanter(other.Planter);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Input is added on top of the builder's current state. Call Clear first to parse into an
      /// empty message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // A name not in the sorted array yields a negative ordinal and goes to the unknown
            // fields.
            int field_ordinal = global::System.Array.BinarySearch(_fieldConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _fieldConfigFieldTags[field_ordinal];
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
            case 10: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 18: {
              result.hasNumber = input.ReadString(ref result.number_);
              break;
            }
            case 26: {
              result.hasOldSize = input.ReadString(ref result.oldSize_);
              break;
            }
            case 32: {
              result.hasSelected = input.ReadBool(ref result.selected_);
              break;
            }
            case 42: {
              result.hasUuid = input.ReadString(ref result.uuid_);
              break;
            }
            case 49: {
              result.hasSize = input.ReadDouble(ref result.size_);
              break;
            }
            case 58: {
              result.hasTillage = input.ReadString(ref result.tillage_);
              break;
            }
            case 65: {
              result.hasEntranceLongitude = input.ReadDouble(ref result.entranceLongitude_);
              break;
            }
            case 73: {
              result.hasEntranceLatitude = input.ReadDouble(ref result.entranceLatitude_);
              break;
            }
            case 82: {
              result.hasUniqueName = input.ReadString(ref result.uniqueName_);
              break;
            }
            case 88: {
              // A negative time arrives as a ten-byte varint and is read back with its sign
              // intact.
              result.hasLastModifiedTime = input.ReadInt64(ref result.lastModifiedTime_);
              break;
            }
            case 98: {
              result.hasPrescriptionName = input.ReadString(ref result.prescriptionName_);
              break;
            }
            case 106: {
              input.ReadMessageArray(tag, field_name, result.prescriptionAttribute_, global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.DefaultInstance, extensionRegistry);
              break;
            }
            case 114: {
              result.hasBoundaryName = input.ReadString(ref result.boundaryName_);
              break;
            }
            case 122: {
              result.hasBoundaryAttribute = input.ReadString(ref result.boundaryAttribute_);
              break;
            }
            case 130: {
              result.hasSidedressPrescriptionName = input.ReadString(ref result.sidedressPrescriptionName_);
              break;
            }
            case 138: {
              result.hasSidedressPrescriptionAttribute = input.ReadString(ref result.sidedressPrescriptionAttribute_);
              break;
            }
            case 146: {
              result.hasSidedressBoundaryName = input.ReadString(ref result.sidedressBoundaryName_);
              break;
            }
            case 154: {
              result.hasSidedressBoundaryAttribute = input.ReadString(ref result.sidedressBoundaryAttribute_);
              break;
            }
            case 162: {
              result.hasFieldscriptRxId = input.ReadString(ref result.fieldscriptRxId_);
              break;
            }
            // 168 is the one-tag-per-entry form with wire type 0. 170 is 21 << 3 | 2, the packed
            // form with one length prefix for all values. Both forms fill the same list, so either
            // kind of writer is accepted.
            case 168:
            case 170: {
              scg::ICollection<object> unknownItems;
              input.ReadEnumArray<global::precision.protobuf.FieldConfig.Types.CheckStripStatus>(tag, field_name, result.checkStripStatus_, out unknownItems);
              // Numbers that are not CheckStripStatus members do not enter the list. They are kept
              // as unknown varint field 21, so a later write still carries them. They come out
              // after all known fields, not between the known entries.
              if (unknownItems != null) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                foreach (object rawValue in unknownItems)
                  if (rawValue is int)
                    unknownFields.MergeVarintField(21, (ulong)(int)rawValue);
              }
              break;
            }
            case 181: {
              result.hasSimulatedHeadlandsExteriorWidth = input.ReadFloat(ref result.simulatedHeadlandsExteriorWidth_);
              break;
            }
            case 189: {
              result.hasSimulatedHeadlandsInteriorWidth = input.ReadFloat(ref result.simulatedHeadlandsInteriorWidth_);
              break;
            }
            case 194: {
              result.hasFertilityPrescriptionName = input.ReadString(ref result.fertilityPrescriptionName_);
              break;
            }
            case 202: {
              // Each occurrence of tag 202 appends one fertility prescription attribute.
              input.ReadMessageArray(tag, field_name, result.fertilityPrescriptionAttribute_, global::precision.protobuf.FieldConfig.Types.FertilityPrescriptionAttribute.DefaultInstance, extensionRegistry);
              break;
            }
            case 208: {
              result.hasDeleted = input.ReadBool(ref result.deleted_);
              break;
            }
            case 218: {
              // Each occurrence of tag 218 appends one crop; earlier crops stay in place.
              input.ReadMessageArray(tag, field_name, result.crop_, global::precision.protobuf.FieldConfig.Types.Crop.DefaultInstance, extensionRegistry);
              break;
            }
            // The sub-builder is seeded with the planter already held. A planter that occurs more
            // than once on the wire is therefore merged, not replaced.
            case 226: {
              global::precision.protobuf.FieldConfig.Types.Planter.Builder subBuilder = global::precision.protobuf.FieldConfig.Types.Planter.CreateBuilder();
              if (result.hasPlanter) {
                subBuilder.MergeFrom(Planter);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property runs SetPlanter, which also sets the has-flag.
              Planter = subBuilder.BuildPartial();
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // Null is refused before any copy is made. An empty string is accepted and marks the field
        // as set.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public string Number {
        get { return result.Number; }
        set { SetNumber(value); }
      }
      public Builder SetNumber(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNumber = true;
        result.number_ = value;
        return this;
      }
      public string OldSize {
        get { return result.OldSize; }
        set { SetOldSize(value); }
      }
      public Builder SetOldSize(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOldSize = true;
        result.oldSize_ = value;
        return this;
      }
      public bool Selected {
        get { return result.Selected; }
        set { SetSelected(value); }
      }
      public Builder SetSelected(bool value) {
        PrepareBuilder();
        result.hasSelected = true;
        result.selected_ = value;
        return this;
      }
      public string Uuid {
        get { return result.Uuid; }
        set { SetUuid(value); }
      }
      public Builder SetUuid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUuid = true;
        result.uuid_ = value;
        return this;
      }
      public double Size {
        get { return result.Size; }
        set { SetSize(value); }
      }
      /// <summary>
      /// No range check is made, so any double, including NaN or a negative size, is stored as
      /// given.
      /// </summary>
      public Builder SetSize(double value) {
        PrepareBuilder();
        result.hasSize = true;
        result.size_ = value;
        return this;
      }
      public string Tillage {
        get { return result.Tillage; }
        set { SetTillage(value); }
      }
      public Builder SetTillage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTillage = true;
        result.tillage_ = value;
        return this;
      }
      public double EntranceLongitude {
        get { return result.EntranceLongitude; }
        set { SetEntranceLongitude(value); }
      }
      /// <summary>
      /// Coordinates are stored without a range check.
      /// </summary>
      public Builder SetEntranceLongitude(double value) {
        PrepareBuilder();
        result.hasEntranceLongitude = true;
        result.entranceLongitude_ = value;
        return this;
      }
      public double EntranceLatitude {
        get { return result.EntranceLatitude; }
        set { SetEntranceLatitude(value); }
      }
      public Builder SetEntranceLatitude(double value) {
        PrepareBuilder();
        result.hasEntranceLatitude = true;
        result.entranceLatitude_ = value;
        return this;
      }
      public string UniqueName {
        get { return result.UniqueName; }
        set { SetUniqueName(value); }
      }
      public Builder SetUniqueName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUniqueName = true;
        result.uniqueName_ = value;
        return this;
      }
      public long LastModifiedTime {
        get { return result.LastModifiedTime; }
        set { SetLastModifiedTime(value); }
      }
      public Builder SetLastModifiedTime(long value) {
        PrepareBuilder();
        result.hasLastModifiedTime = true;
        result.lastModifiedTime_ = value;
        return this;
      }
      public string PrescriptionName {
        get { return result.PrescriptionName; }
        set { SetPrescriptionName(value); }
      }
      public Builder SetPrescriptionName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPrescriptionName = true;
        result.prescriptionName_ = value;
        return this;
      }
      public string BoundaryName {
        get { return result.BoundaryName; }
        set { SetBoundaryName(value); }
      }
      public Builder SetBoundaryName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBoundaryName = true;
        result.boundaryName_ = value;
        return this;
      }
      public string BoundaryAttribute {
        get { return result.BoundaryAttribute; }
        set { SetBoundaryAttribute(value); }
      }
      public Builder SetBoundaryAttribute(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBoundaryAttribute = true;
        result.boundaryAttribute_ = value;
        return this;
      }
      public string SidedressPrescriptionName {
        get { return result.SidedressPrescriptionName; }
        set { SetSidedressPrescriptionName(value); }
      }
      public Builder SetSidedressPrescriptionName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSidedressPrescriptionName = true;
        result.sidedressPrescriptionName_ = value;
        return this;
      }
      public string SidedressPrescriptionAttribute {
        get { return result.SidedressPrescriptionAttribute; }
        set { SetSidedressPrescriptionAttribute(value); }
      }
      public Builder SetSidedressPrescriptionAttribute(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSidedressPrescriptionAttribute = true;
        result.sidedressPrescriptionAttribute_ = value;
        return this;
      }
      public string SidedressBoundaryName {
        get { return result.SidedressBoundaryName; }
        set { SetSidedressBoundaryName(value); }
      }
      public Builder SetSidedressBoundaryName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSidedressBoundaryName = true;
        result.sidedressBoundaryName_ = value;
        return this;
      }
      public string SidedressBoundaryAttribute {
        get { return result.SidedressBoundaryAttribute; }
        set { SetSidedressBoundaryAttribute(value); }
      }
      public Builder SetSidedressBoundaryAttribute(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSidedressBoundaryAttribute = true;
        result.sidedressBoundaryAttribute_ = value;
        return this;
      }
      public string FieldscriptRxId {
        get { return result.FieldscriptRxId; }
        set { SetFieldscriptRxId(value); }
      }
      public Builder SetFieldscriptRxId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFieldscriptRxId = true;
        result.fieldscriptRxId_ = value;
        return this;
      }
      public float SimulatedHeadlandsExteriorWidth {
        get { return result.SimulatedHeadlandsExteriorWidth; }
        set { SetSimulatedHeadlandsExteriorWidth(value); }
      }
      public Builder SetSimulatedHeadlandsExteriorWidth(float value) {
        PrepareBuilder();
        // Widths are stored without a range check; a negative width is kept as given.
        result.hasSimulatedHeadlandsExteriorWidth = true;
        result.simulatedHeadlandsExteriorWidth_ = value;
        return this;
      }
      public float SimulatedHeadlandsInteriorWidth {
        get { return result.SimulatedHeadlandsInteriorWidth; }
        set { SetSimulatedHeadlandsInteriorWidth(value); }
      }
      public Builder SetSimulatedHeadlandsInteriorWidth(float value) {
        PrepareBuilder();
        result.hasSimulatedHeadlandsInteriorWidth = true;
        result.simulatedHeadlandsInteriorWidth_ = value;
        return this;
      }
      public string FertilityPrescriptionName {
        get { return result.FertilityPrescriptionName; }
        set { SetFertilityPrescriptionName(value); }
      }
      public Builder SetFertilityPrescriptionName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFertilityPrescriptionName = true;
        result.fertilityPrescriptionName_ = value;
        return this;
      }
      public bool Deleted {
        get { return result.Deleted; }
        set { SetDeleted(value); }
      }
      public Builder SetDeleted(bool value) {
        PrepareBuilder();
        result.hasDeleted = true;
        result.deleted_ = value;
        return this;
      }
      public global::precision.protobuf.FieldConfig.Types.Planter Planter {
        get { return result.Planter; }
        set { SetPlanter(value); }
      }
      public Builder SetPlanter(global::precision.protobuf.FieldConfig.Types.Planter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlanter = true;
        result.planter_ = value;
        return this;
      }
      /// <summary>
      /// The given builder is built at this point, and its current content becomes the planter.
      /// </summary>
      public Builder SetPlanter(global::precision.protobuf.FieldConfig.Types.Planter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlanter = true;
        result.planter_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// An unset or default planter is replaced outright. Otherwise value is merged into the
      /// current planter, and fields set in value win.
      /// </summary>
      public Builder MergePlanter(global::precision.protobuf.FieldConfig.Types.Planter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlanter &&
            result.planter_ != global::precision.protobuf.FieldConfig.Types.Planter.DefaultInstance) {
            result.planter_ = global::precision.protobuf.FieldConfig.Types.Planter.CreateBuilder(result.planter_).MergeFrom(value).BuildPartial();
        } else {
          result.planter_ = value;
        }
        result.hasPlanter = true;
        return this;
      }
    }
    /// <summary>
    /// This forces the holder's static initialiser to run before FieldConfig is first used, so
    /// Descriptor and the accessor table exist. The comparison's result is not used.
    /// </summary>
    static FieldConfig() {
      object.ReferenceEquals(global::precision.protobuf.Proto.ClientFarmFieldConfig.Descriptor, null);
    }
  }

  #endregion

}

// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class FlowData : pb::GeneratedMessage<FlowData, FlowData.Builder> {
    private FlowData() { }
    private static readonly FlowData defaultInstance = new FlowData().MakeReadOnly();
    /// <summary>
    /// The names are sorted ordinally for BinarySearch, so their order differs from field numbers,
    /// and each tag sits at its name's index. A tag is the field number times 8 plus the wire type:
    /// 9 is field 1 as a 64-bit double, and 16, 24, 32 and 40 are fields 2 to 5 as varints.
    /// </summary>
    private static readonly string[] _flowDataFieldNames = new string[] { "acres_distance", "mass_dry_unscaled", "moisture", "new_mass_wet_unscaled", "yield_wet" };
    private static readonly uint[] _flowDataFieldTags = new uint[] { 9, 24, 32, 16, 40 };
    public static FlowData DefaultInstance {
      get { return defaultInstance; }
    }

    public override FlowData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override FlowData ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestdata.internal__static_precision_protobuf_FlowData__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<FlowData, FlowData.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestdata.internal__static_precision_protobuf_FlowData__FieldAccessorTable; }
    }

    /// <summary>
    /// Each field pairs a value with a presence flag. Only flagged fields are written or merged, so
    /// a value explicitly set to 0 is still sent.
    /// </summary>
    private bool hasAcresDistance;
    private double acresDistance_ = 0D;
    public bool HasAcresDistance {
      get { return hasAcresDistance; }
    }
    public double AcresDistance {
      get { return acresDistance_; }
    }

    /// <summary>
    /// SInt32 fields use zigzag encoding: -1 becomes 1 and 1 becomes 2, so small negative values
    /// take one byte instead of the ten a plain negative int32 varint needs.
    /// </summary>
    private bool hasNewMassWetUnscaled;
    private int newMassWetUnscaled_ = 0;
    public bool HasNewMassWetUnscaled {
      get { return hasNewMassWetUnscaled; }
    }
    public int NewMassWetUnscaled {
      get { return newMassWetUnscaled_; }
    }

    private bool hasMassDryUnscaled;
    private int massDryUnscaled_ = 0;
    public bool HasMassDryUnscaled {
      get { return hasMassDryUnscaled; }
    }
    public int MassDryUnscaled {
      get { return massDryUnscaled_; }
    }

    private bool hasMoisture;
    private int moisture_ = 0;
    public bool HasMoisture {
      get { return hasMoisture; }
    }
    public int Moisture {
      get { return moisture_; }
    }

    private bool hasYieldWet;
    /// <summary>
    /// This is a plain varint with no zigzag; for example, 300 takes two bytes.
    /// </summary>
    private uint yieldWet_ = 0;
    public bool HasYieldWet {
      get { return hasYieldWet; }
    }
    public uint YieldWet {
      get { return yieldWet_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size memo before writing, so later SerializedSize reads return it directly.
      CalcSerializedSize();
      // Fields are written in field-number order, but field_names follows the sorted array, so
      // field 2 uses field_names[3] and field 3 uses field_names[1].
      string[] field_names = _flowDataFieldNames;
      if (hasAcresDistance) {
        output.WriteDouble(1, field_names[0], AcresDistance);
      }
      if (hasNewMassWetUnscaled) {
        output.WriteSInt32(2, field_names[3], NewMassWetUnscaled);
      }
      if (hasMassDryUnscaled) {
        output.WriteSInt32(3, field_names[1], MassDryUnscaled);
      }
      if (hasMoisture) {
        output.WriteSInt32(4, field_names[2], Moisture);
      }
      if (hasYieldWet) {
        output.WriteUInt32(5, field_names[4], YieldWet);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 marks the size as not yet computed, since a real size is never negative.
    /// </summary>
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
      if (hasAcresDistance) {
        // A double always takes 8 bytes plus a one-byte tag, 9 in total.
        size += pb::CodedOutputStream.ComputeDoubleSize(1, AcresDistance);
      }
      if (hasNewMassWetUnscaled) {
        // For example, -1 costs 2 bytes: one tag byte and one zigzag byte.
        size += pb::CodedOutputStream.ComputeSInt32Size(2, NewMassWetUnscaled);
      }
      if (hasMassDryUnscaled) {
        size += pb::CodedOutputStream.ComputeSInt32Size(3, MassDryUnscaled);
      }
      if (hasMoisture) {
        size += pb::CodedOutputStream.ComputeSInt32Size(4, Moisture);
      }
      if (hasYieldWet) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, YieldWet);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Read-only state lives in the builder's resultIsReadOnly flag, and this call leaves the
    /// message as it is.
    /// </summary>
    private FlowData MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FlowData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<FlowData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(FlowData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private FlowData result;

      /// <summary>
      /// Copy-on-write keeps the default instance and prototypes unchanged. The flag is cleared
      /// before MergeFrom, whose own PrepareBuilder call would otherwise re-enter this branch.
      /// </summary>
      private FlowData PrepareBuilder() {
        if (resultIsReadOnly) {
          FlowData original = result;
          result = new FlowData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override FlowData MessageBeingBuilt {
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
        get { return global::precision.protobuf.FlowData.Descriptor; }
      }

      public override FlowData DefaultInstanceForType {
        get { return global::precision.protobuf.FlowData.DefaultInstance; }
      }

      /// <summary>
      /// Marking the result shared here means a later setter copies it instead of changing the
      /// message already returned.
      /// </summary>
      public override FlowData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is FlowData) {
          return MergeFrom((FlowData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(FlowData other) {
        // This is a reference check: the default instance carries no set fields, so merging it is
        // skipped.
        if (other == global::precision.protobuf.FlowData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAcresDistance) {
          AcresDistance = other.AcresDistance;
        }
        if (other.HasNewMassWetUnscaled) {
          NewMassWetUnscaled = other.NewMassWetUnscaled;
        }
        if (other.HasMassDryUnscaled) {
          MassDryUnscaled = other.MassDryUnscaled;
        }
        if (other.HasMoisture) {
          Moisture = other.Moisture;
        }
        if (other.HasYieldWet) {
          YieldWet = other.YieldWet;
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
          // A named field arriving with tag 0 is mapped to its numeric tag. An unknown name is
          // stored among the unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_flowDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _flowDataFieldTags[field_ordinal];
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
              // An end-group tag closes this message inside an enclosing group. Unknown fields
              // gathered so far are stored first.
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
            case 9: {
              // Each Has flag takes the read's return value. A repeated tag overwrites the earlier
              // value.
              result.hasAcresDistance = input.ReadDouble(ref result.acresDistance_);
              break;
            }
            case 16: {
              result.hasNewMassWetUnscaled = input.ReadSInt32(ref result.newMassWetUnscaled_);
              break;
            }
            case 24: {
              result.hasMassDryUnscaled = input.ReadSInt32(ref result.massDryUnscaled_);
              break;
            }
            case 32: {
              result.hasMoisture = input.ReadSInt32(ref result.moisture_);
              break;
            }
            case 40: {
              result.hasYieldWet = input.ReadUInt32(ref result.yieldWet_);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public double AcresDistance {
        get { return result.AcresDistance; }
        set { SetAcresDistance(value); }
      }
      public Builder SetAcresDistance(double value) {
        PrepareBuilder();
        result.hasAcresDistance = true;
        result.acresDistance_ = value;
        return this;
      }
      public int NewMassWetUnscaled {
        get { return result.NewMassWetUnscaled; }
        set { SetNewMassWetUnscaled(value); }
      }
      public Builder SetNewMassWetUnscaled(int value) {
        PrepareBuilder();
        result.hasNewMassWetUnscaled = true;
        result.newMassWetUnscaled_ = value;
        return this;
      }
      public int MassDryUnscaled {
        get { return result.MassDryUnscaled; }
        set { SetMassDryUnscaled(value); }
      }
      public Builder SetMassDryUnscaled(int value) {
        PrepareBuilder();
        result.hasMassDryUnscaled = true;
        result.massDryUnscaled_ = value;
        return this;
      }
      public int Moisture {
        get { return result.Moisture; }
        set { SetMoisture(value); }
      }
      public Builder SetMoisture(int value) {
        PrepareBuilder();
        result.hasMoisture = true;
        result.moisture_ = value;
        return this;
      }
      public uint YieldWet {
        get { return result.YieldWet; }
        set { SetYieldWet(value); }
      }
      public Builder SetYieldWet(uint value) {
        PrepareBuilder();
        result.hasYieldWet = true;
        result.yieldWet_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading the umbrella Descriptor forces its static setup before Descriptor or
    /// InternalFieldAccessors are used.
    /// </summary>
    static FlowData() {
      object.ReferenceEquals(global::precision.protobuf.Harvestdata.Descriptor, null);
    }
  }

  #endregion

}

// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AirForceData : pb::GeneratedMessage<AirForceData, AirForceData.Builder> {
    private AirForceData() { }
    private static readonly AirForceData defaultInstance = new AirForceData().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order because the stream reader looks them up with
    /// Array.BinarySearch. The tag at the same index must stay paired with its name. Tag 8 is field
    /// 1 and tag 16 is field 2, both of varint wire type (field number times 8, plus 0).
    /// </summary>
    private static readonly string[] _airForceDataFieldNames = new string[] { "down_pressure_x10", "margin_target" };
    private static readonly uint[] _airForceDataFieldTags = new uint[] { 8, 16 };
    public static AirForceData DefaultInstance {
      get { return defaultInstance; }
    }

    public override AirForceData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override AirForceData ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_AirForceData__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<AirForceData, AirForceData.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_AirForceData__FieldAccessorTable; }
    }

    /// <summary>
    /// Presence is tracked apart from the value. A field set to 0 is still written, while an unset
    /// one reads as 0 and is skipped.
    /// </summary>
    private bool hasDownPressureX10;
    private int downPressureX10_ = 0;
    public bool HasDownPressureX10 {
      get { return hasDownPressureX10; }
    }
    public int DownPressureX10 {
      get { return downPressureX10_; }
    }

    private bool hasMarginTarget;
    private int marginTarget_ = 0;
    public bool HasMarginTarget {
      get { return hasMarginTarget; }
    }
    public int MarginTarget {
      get { return marginTarget_; }
    }

    /// <summary>
    /// No field is required, so any instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing. The cache is never reset, which holds only because a
      // built message is not changed again; builders copy it before any edit.
      CalcSerializedSize();
      string[] field_names = _airForceDataFieldNames;
      if (hasDownPressureX10) {
        // Zigzag encoding keeps small negatives short. -3 becomes 5, so ComputeSInt32Size(1, -3)
        // is 2 bytes: one for the tag and one for the value.
        output.WriteSInt32(1, field_names[0], DownPressureX10);
      }
      if (hasMarginTarget) {
        output.WriteSInt32(2, field_names[1], MarginTarget);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means not yet computed, since any real size is zero or more.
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
      if (hasDownPressureX10) {
        size += pb::CodedOutputStream.ComputeSInt32Size(1, DownPressureX10);
      }
      if (hasMarginTarget) {
        size += pb::CodedOutputStream.ComputeSInt32Size(2, MarginTarget);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// There are no repeated fields to freeze.
    /// </summary>
    private AirForceData MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AirForceData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<AirForceData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Both constructors share the given message. PrepareBuilder copies it on the first edit, so
      /// the shared message is never changed.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AirForceData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private AirForceData result;

      private AirForceData PrepareBuilder() {
        if (resultIsReadOnly) {
          AirForceData original = result;
          result = new AirForceData();
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder itself;
          // left true, that call would copy again without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override AirForceData MessageBeingBuilt {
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
        get { return global::precision.protobuf.AirForceData.Descriptor; }
      }

      public override AirForceData DefaultInstanceForType {
        get { return global::precision.protobuf.AirForceData.DefaultInstance; }
      }

      public override AirForceData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Later setters see the flag and copy first, so the message handed out here stays as it
        // is.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is AirForceData) {
          return MergeFrom((AirForceData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(AirForceData other) {
        // This is a reference test only: merging the shared empty message changes nothing and
        // skips the copy.
        if (other == global::precision.protobuf.AirForceData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDownPressureX10) {
          DownPressureX10 = other.DownPressureX10;
        }
        if (other.HasMarginTarget) {
          MarginTarget = other.MarginTarget;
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
          // A tag of 0 with a name comes from readers that give field names instead of numbers.
          // The name is mapped back to its tag, and an unknown name is kept among the unknown
          // fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_airForceDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _airForceDataFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a group nested in another
              // one.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unknown tags are kept, starting from the fields already held, so WriteTo writes
              // them out again.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // A field seen twice keeps the last value read.
              result.hasDownPressureX10 = input.ReadSInt32(ref result.downPressureX10_);
              break;
            }
            case 16: {
              result.hasMarginTarget = input.ReadSInt32(ref result.marginTarget_);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public int DownPressureX10 {
        get { return result.DownPressureX10; }
        set { SetDownPressureX10(value); }
      }
      public Builder SetDownPressureX10(int value) {
        PrepareBuilder();
        result.hasDownPressureX10 = true;
        result.downPressureX10_ = value;
        return this;
      }
      public int MarginTarget {
        get { return result.MarginTarget; }
        set { SetMarginTarget(value); }
      }
      public Builder SetMarginTarget(int value) {
        PrepareBuilder();
        result.hasMarginTarget = true;
        result.marginTarget_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading the umbrella Descriptor forces that class's static setup to run before this
    /// message's descriptor or accessor table is used. The result itself is discarded.
    /// </summary>
    static AirForceData() {
      object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
    }
  }

  #endregion

}

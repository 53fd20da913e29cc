// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.climate.fieldview.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LiquidApplicationRecord : pb::GeneratedMessage<LiquidApplicationRecord, LiquidApplicationRecord.Builder> {
    private LiquidApplicationRecord() { }
    /// <summary>
    /// Shared read-only empty message; new builders start from it and copy it on their first
    /// change.
    /// </summary>
    private static readonly LiquidApplicationRecord defaultInstance = new LiquidApplicationRecord().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order because MergeFrom binary-searches it. The tags array is aligned index
    /// by index, so both must change together.
    /// </summary>
    private static readonly string[] _liquidApplicationRecordFieldNames = new string[] { "applications", "gps", "system_applying" };
    /// <summary>
    /// Tag = field number * 8 + wire type: gps 1*8+2 = 10, applications 2*8+2 = 18, system_applying
    /// 3*8+0 = 24.
    /// </summary>
    private static readonly uint[] _liquidApplicationRecordFieldTags = new uint[] { 18, 10, 24 };
    public static LiquidApplicationRecord DefaultInstance {
      get { return defaultInstance; }
    }

    public override LiquidApplicationRecord DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override LiquidApplicationRecord ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidApplicationRecord__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<LiquidApplicationRecord, LiquidApplicationRecord.Builder> InternalFieldAccessors {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidApplicationRecord__FieldAccessorTable; }
    }

    private bool hasGps;
    private global::precision.protobuf.GpsData gps_;
    public bool HasGps {
      get { return hasGps; }
    }
    public global::precision.protobuf.GpsData Gps {
      // Returns the default GpsData when unset, so HasGps is the only way to tell an absent value
      // from an empty one.
      get { return gps_ ?? global::precision.protobuf.GpsData.DefaultInstance; }
    }

    private pbc::PopsicleList<global::com.climate.fieldview.protobuf.LiquidApplication> applications_ = new pbc::PopsicleList<global::com.climate.fieldview.protobuf.LiquidApplication>();
    public scg::IList<global::com.climate.fieldview.protobuf.LiquidApplication> ApplicationsList {
      get { return applications_; }
    }

    private bool hasSystemApplying;
    /// <summary>
    /// Reads true when never set; HasSystemApplying tells whether the value came from the data.
    /// </summary>
    private bool systemApplying_ = true;
    public bool HasSystemApplying {
      get { return hasSystemApplying; }
    }
    public bool SystemApplying {
      get { return systemApplying_; }
    }

    public override bool IsInitialized {
      get {
        // No field is required, so any message counts as complete.
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing. The cache stays valid because a built message no
      // longer changes.
      CalcSerializedSize();
      string[] field_names = _liquidApplicationRecordFieldNames;
      if (hasGps) {
        // Index 1 is gps because the names array is sorted by name, not listed by field number.
        output.WriteMessage(1, field_names[1], Gps);
      }
      if (applications_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], applications_);
      }
      if (hasSystemApplying) {
        output.WriteBool(3, field_names[2], SystemApplying);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means the size has not been computed yet.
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
      if (hasGps) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Gps);
      }
      // Each element is sized with its own tag, matching WriteMessageArray, which writes one
      // field-2 entry per element.
      foreach (global::com.climate.fieldview.protobuf.LiquidApplication element in ApplicationsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasSystemApplying) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, SystemApplying);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    private LiquidApplicationRecord MakeReadOnly() {
      // Freezes the list so a built message cannot be changed through ApplicationsList.
      applications_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LiquidApplicationRecord prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<LiquidApplicationRecord, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // The builder shares the read-only message until its first change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LiquidApplicationRecord cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private LiquidApplicationRecord result;

      /// <summary>
      /// Copy-on-write: a read-only result is copied into a fresh message before any edit, so built
      /// and default messages are never changed. Every mutator calls this first.
      /// </summary>
      private LiquidApplicationRecord PrepareBuilder() {
        if (resultIsReadOnly) {
          LiquidApplicationRecord original = result;
          result = new LiquidApplicationRecord();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override LiquidApplicationRecord MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        // Drops back to the shared default without touching the message built so far.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A read-only result can be shared; a mutable one is copied so the two builders never edit
        // the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.climate.fieldview.protobuf.LiquidApplicationRecord.Descriptor; }
      }

      public override LiquidApplicationRecord DefaultInstanceForType {
        get { return global::com.climate.fieldview.protobuf.LiquidApplicationRecord.DefaultInstance; }
      }

      public override LiquidApplicationRecord BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // After this, the next edit on the builder makes a new copy, leaving the returned message
        // unchanged.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is LiquidApplicationRecord) {
          return MergeFrom((LiquidApplicationRecord) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(LiquidApplicationRecord other) {
        // Merging the default instance is a no-op, tested by reference.
        if (other == global::com.climate.fieldview.protobuf.LiquidApplicationRecord.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGps) {
          MergeGps(other.Gps);
        }
        if (other.applications_.Count != 0) {
          // Applications are appended, never replaced. Gps is merged field by field, and
          // system_applying is overwritten only when set.
          result.applications_.Add(other.applications_);
        }
        if (other.HasSystemApplying) {
          SystemApplying = other.SystemApplying;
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
          // Named-field input arrives with tag 0 and a name. The name is mapped to its tag, and
          // unknown names are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_liquidApplicationRecordFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _liquidApplicationRecordFieldTags[field_ordinal];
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
              // Tag 0 with no name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group.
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
              global::precision.protobuf.GpsData.Builder subBuilder = global::precision.protobuf.GpsData.CreateBuilder();
              // A repeated gps field is merged into the earlier one rather than replacing it.
              if (result.hasGps) {
                subBuilder.MergeFrom(Gps);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Gps = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.applications_, global::com.climate.fieldview.protobuf.LiquidApplication.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              // The has-flag follows ReadBool's result, so a false value read from input still
              // counts as set.
              result.hasSystemApplying = input.ReadBool(ref result.systemApplying_);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public global::precision.protobuf.GpsData Gps {
        get { return result.Gps; }
        set { SetGps(value); }
      }
      public Builder SetGps(global::precision.protobuf.GpsData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGps = true;
        result.gps_ = value;
        return this;
      }
      public Builder SetGps(global::precision.protobuf.GpsData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGps = true;
        result.gps_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGps(global::precision.protobuf.GpsData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGps &&
            result.gps_ != global::precision.protobuf.GpsData.DefaultInstance) {
            // Merges only into a gps that is set and not the shared default; otherwise the new
            // value is taken as is.
            result.gps_ = global::precision.protobuf.GpsData.CreateBuilder(result.gps_).MergeFrom(value).BuildPartial();
        } else {
          result.gps_ = value;
        }
        result.hasGps = true;
        return this;
      }
      public Builder AddApplications(global::com.climate.fieldview.protobuf.LiquidApplication value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.applications_.Add(value);
        return this;
      }
      public Builder AddApplications(global::com.climate.fieldview.protobuf.LiquidApplication.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.applications_.Add(builderForValue.Build());
        return this;
      }
      public bool SystemApplying {
        get { return result.SystemApplying; }
        set { SetSystemApplying(value); }
      }
      public Builder SetSystemApplying(bool value) {
        PrepareBuilder();
        result.hasSystemApplying = true;
        result.systemApplying_ = value;
        return this;
      }
    }
    static LiquidApplicationRecord() {
      // Touches the umbrella class's descriptor so its static setup runs before Descriptor or the
      // accessor table is read.
      object.ReferenceEquals(global::com.climate.fieldview.protobuf.Proto.LiquidData.Descriptor, null);
    }
  }

  #endregion

}

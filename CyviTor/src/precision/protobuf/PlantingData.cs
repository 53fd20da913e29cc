// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PlantingData : pb::GeneratedMessage<PlantingData, PlantingData.Builder> {
    /// <summary>
    /// Instances are built only through Builder or taken from DefaultInstance. Nothing outside can
    /// make an unfrozen one.
    /// </summary>
    private PlantingData() { }
    private static readonly PlantingData defaultInstance = new PlantingData().MakeReadOnly();
    /// <summary>
    /// The names must stay in ordinal order for the binary search in MergeFrom, and the tags follow
    /// the same order. row_clutch_not_planting maps to 16 (field 2, varint). row_muted maps to 8
    /// (field 1, varint). row_population maps to 26 (field 3, packed).
    /// </summary>
    private static readonly string[] _plantingDataFieldNames = new string[] { "row_clutch_not_planting", "row_muted", "row_population" };
    private static readonly uint[] _plantingDataFieldTags = new uint[] { 16, 8, 26 };
    public static PlantingData DefaultInstance {
      get { return defaultInstance; }
    }

    public override PlantingData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override PlantingData ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_PlantingData__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<PlantingData, PlantingData.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_PlantingData__FieldAccessorTable; }
    }

    /// <summary>
    /// The has flag is kept apart from the value. That way an explicit 0 is still written and
    /// merged, while an unset field is skipped.
    /// </summary>
    private bool hasRowMuted;
    private ulong rowMuted_ = 0;
    public bool HasRowMuted {
      get { return hasRowMuted; }
    }
    public ulong RowMuted {
      get { return rowMuted_; }
    }

    private bool hasRowClutchNotPlanting;
    private ulong rowClutchNotPlanting_ = 0;
    public bool HasRowClutchNotPlanting {
      get { return hasRowClutchNotPlanting; }
    }
    public ulong RowClutchNotPlanting {
      get { return rowClutchNotPlanting_; }
    }

    private pbc::PopsicleList<uint> rowPopulation_ = new pbc::PopsicleList<uint>();
    public scg::IList<uint> RowPopulationList {
      get { return pbc::Lists.AsReadOnly(rowPopulation_); }
    }
    public int RowPopulationCount {
      get { return rowPopulation_.Count; }
    }
    /// <summary>
    /// This holds the packed payload length of rowPopulation_ without the tag or length prefix.
    /// CalcSerializedSize sets it before WriteTo uses it.
    /// </summary>
    private int rowPopulationMemoizedSerializedSize;

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // This must run before the packed write, so that rowPopulationMemoizedSerializedSize holds
      // the length prefix.
      CalcSerializedSize();
      string[] field_names = _plantingDataFieldNames;
      if (hasRowMuted) {
        // Fields are written in field-number order 1, 2, 3. field_names is indexed by sorted name
        // position, so row_muted sits at index 1.
        output.WriteUInt64(1, field_names[1], RowMuted);
      }
      if (hasRowClutchNotPlanting) {
        output.WriteUInt64(2, field_names[0], RowClutchNotPlanting);
      }
      if (rowPopulation_.Count > 0) {
        output.WritePackedUInt32Array(3, field_names[2], rowPopulationMemoizedSerializedSize, rowPopulation_);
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
    /// ComputeUInt64Size includes the one-byte tag, so a RowMuted of 5 costs 2 bytes and 300 costs
    /// 3. A population of [100, 30000] has a payload of 1+3 = 4 bytes, which makes 4+1+1 = 6 for
    /// the field. The total is cached after the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasRowMuted) {
        size += pb::CodedOutputStream.ComputeUInt64Size(1, RowMuted);
      }
      if (hasRowClutchNotPlanting) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, RowClutchNotPlanting);
      }
      {
        int dataSize = 0;
        foreach (uint element in RowPopulationList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        if (rowPopulation_.Count != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
        }
        rowPopulationMemoizedSerializedSize = dataSize;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    private PlantingData MakeReadOnly() {
      rowPopulation_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PlantingData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<PlantingData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PlantingData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private PlantingData result;

      /// <summary>
      /// result may be DefaultInstance or a prototype that others share. The first edit replaces it
      /// with a fresh instance and merges the old contents in. The flag is cleared before MergeFrom
      /// because MergeFrom calls this method again.
      /// </summary>
      private PlantingData PrepareBuilder() {
        if (resultIsReadOnly) {
          PlantingData original = result;
          result = new PlantingData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override PlantingData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// This points back at the shared empty message, and nothing is copied until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A frozen result can be shared. A result still being edited is copied, so the two builders
      /// never share a mutable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.PlantingData.Descriptor; }
      }

      public override PlantingData DefaultInstanceForType {
        get { return global::precision.protobuf.PlantingData.DefaultInstance; }
      }

      /// <summary>
      /// This freezes the list and marks the result read-only. Any later edit here copies first, so
      /// the returned message stays as built. A second call returns the same instance.
      /// </summary>
      public override PlantingData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is PlantingData) {
          return MergeFrom((PlantingData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(PlantingData other) {
        // Scalars overwrite only when they are set in other. The population list is appended to.
        if (other == global::precision.protobuf.PlantingData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRowMuted) {
          RowMuted = other.RowMuted;
        }
        if (other.HasRowClutchNotPlanting) {
          RowClutchNotPlanting = other.RowClutchNotPlanting;
        }
        if (other.rowPopulation_.Count != 0) {
          result.rowPopulation_.Add(other.rowPopulation_);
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
            int field_ordinal = global::System.Array.BinarySearch(_plantingDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _plantingDataFieldTags[field_ordinal];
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
              // The read's result becomes the has flag, so a value that arrives, even 0, counts as
              // set.
              result.hasRowMuted = input.ReadUInt64(ref result.rowMuted_);
              break;
            }
            case 16: {
              result.hasRowClutchNotPlanting = input.ReadUInt64(ref result.rowClutchNotPlanting_);
              break;
            }
            // Both encodings are accepted. Tag 24 is one unpacked varint and tag 26 is a packed
            // run, and the values are appended either way.
            case 24:
            case 26: {
              input.ReadUInt32Array(tag, field_name, result.rowPopulation_);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public ulong RowMuted {
        get { return result.RowMuted; }
        set { SetRowMuted(value); }
      }
      /// <summary>
      /// This sets the has flag along with the value, so a value of 0 is written too.
      /// </summary>
      public Builder SetRowMuted(ulong value) {
        PrepareBuilder();
        result.hasRowMuted = true;
        result.rowMuted_ = value;
        return this;
      }
      public ulong RowClutchNotPlanting {
        get { return result.RowClutchNotPlanting; }
        set { SetRowClutchNotPlanting(value); }
      }
      public Builder SetRowClutchNotPlanting(ulong value) {
        PrepareBuilder();
        result.hasRowClutchNotPlanting = true;
        result.rowClutchNotPlanting_ = value;
        return this;
      }
    }
    static PlantingData() {
      // Reading FieldMapData.Descriptor forces its static setup, which fills the descriptor and
      // accessor table this type returns.
      object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
    }
  }

  #endregion

}

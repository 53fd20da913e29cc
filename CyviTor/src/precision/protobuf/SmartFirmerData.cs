// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class SmartFirmerData : pb::GeneratedMessage<SmartFirmerData, SmartFirmerData.Builder> {
    private SmartFirmerData() { }
    /// <summary>
    /// The shared default instance is frozen when the type loads; builders start from it and copy
    /// before any change.
    /// </summary>
    private static readonly SmartFirmerData defaultInstance = new SmartFirmerData().MakeReadOnly();
    private static readonly string[] _smartFirmerDataFieldNames = new string[] { "data_row" };
    private static readonly uint[] _smartFirmerDataFieldTags = new uint[] { 10 };
    public static SmartFirmerData DefaultInstance {
      get { return defaultInstance; }
    }

    public override SmartFirmerData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override SmartFirmerData ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SmartFirmerData__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<SmartFirmerData, SmartFirmerData.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SmartFirmerData__FieldAccessorTable; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class RowFirmerDataDetails : pb::GeneratedMessage<RowFirmerDataDetails, RowFirmerDataDetails.Builder> {
        private RowFirmerDataDetails() { }
        private static readonly RowFirmerDataDetails defaultInstance = new RowFirmerDataDetails().MakeReadOnly();
        /// <summary>
        /// Names must stay in ordinal sort order because the parser finds them with
        /// Array.BinarySearch; a misplaced entry is not found and its field is kept as unknown.
        /// </summary>
        private static readonly string[] _rowFirmerDataDetailsFieldNames = new string[] { "cation_exchange_capacity", "clean_furrow", "moisture", "organic_matter", "source_rows", "temperature", "uniform_moisture" };
        /// <summary>
        /// Tags run parallel to the sorted names: each is field number times 8 plus wire type, so
        /// moisture (field 2, varint) is 16 and source_rows (field 1, length-delimited) is 10.
        /// Reordering one array without the other sends values to the wrong field.
        /// </summary>
        private static readonly uint[] _rowFirmerDataDetailsFieldTags = new uint[] { 48, 32, 16, 40, 10, 56, 24 };
        public static RowFirmerDataDetails DefaultInstance {
          get { return defaultInstance; }
        }

        public override RowFirmerDataDetails DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override RowFirmerDataDetails ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SmartFirmerData_RowFirmerDataDetails__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<RowFirmerDataDetails, RowFirmerDataDetails.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SmartFirmerData_RowFirmerDataDetails__FieldAccessorTable; }
        }

        /// <summary>
        /// Field 1. An empty list and an absent field look the same on the wire.
        /// </summary>
        private pbc::PopsicleList<int> sourceRows_ = new pbc::PopsicleList<int>();
        public scg::IList<int> SourceRowsList {
          get { return pbc::Lists.AsReadOnly(sourceRows_); }
        }
        /// <summary>
        /// Data bytes of the packed rows without tag or length. It is set by CalcSerializedSize and
        /// is valid only after that runs.
        /// </summary>
        private int sourceRowsMemoizedSerializedSize;

        private bool hasMoisture;
        private uint moisture_ = 0;
        public bool HasMoisture {
          get { return hasMoisture; }
        }
        public uint Moisture {
          get { return moisture_; }
        }

        private bool hasUniformMoisture;
        private uint uniformMoisture_ = 0;
        public bool HasUniformMoisture {
          get { return hasUniformMoisture; }
        }
        public uint UniformMoisture {
          get { return uniformMoisture_; }
        }

        private bool hasCleanFurrow;
        private uint cleanFurrow_ = 0;
        public bool HasCleanFurrow {
          get { return hasCleanFurrow; }
        }
        public uint CleanFurrow {
          get { return cleanFurrow_; }
        }

        private bool hasOrganicMatter;
        private uint organicMatter_ = 0;
        public bool HasOrganicMatter {
          get { return hasOrganicMatter; }
        }
        public uint OrganicMatter {
          get { return organicMatter_; }
        }

        private bool hasCationExchangeCapacity;
        private uint cationExchangeCapacity_ = 0;
        public bool HasCationExchangeCapacity {
          get { return hasCationExchangeCapacity; }
        }
        public uint CationExchangeCapacity {
          get { return cationExchangeCapacity_; }
        }

        private bool hasTemperature;
        private uint temperature_ = 0;
        public bool HasTemperature {
          get { return hasTemperature; }
        }
        public uint Temperature {
          get { return temperature_; }
        }

        /// <summary>
        /// No field is required, so any mix of set and unset fields counts as initialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // The packed write below uses sourceRowsMemoizedSerializedSize as its length prefix, and
          // only CalcSerializedSize sets it, so this call must come first even though its result
          // is ignored.
          CalcSerializedSize();
          string[] field_names = _rowFirmerDataDetailsFieldNames;
          if (sourceRows_.Count > 0) {
            output.WritePackedInt32Array(1, field_names[4], sourceRowsMemoizedSerializedSize, sourceRows_);
          }
          if (hasMoisture) {
            output.WriteUInt32(2, field_names[2], Moisture);
          }
          if (hasUniformMoisture) {
            output.WriteUInt32(3, field_names[6], UniformMoisture);
          }
          if (hasCleanFurrow) {
            output.WriteUInt32(4, field_names[1], CleanFurrow);
          }
          if (hasOrganicMatter) {
            output.WriteUInt32(5, field_names[3], OrganicMatter);
          }
          if (hasCationExchangeCapacity) {
            output.WriteUInt32(6, field_names[0], CationExchangeCapacity);
          }
          if (hasTemperature) {
            output.WriteUInt32(7, field_names[5], Temperature);
          }
          UnknownFields.WriteTo(output);
        }

        /// <summary>
        /// -1 means "not yet computed". The cached size is never cleared, so it stays right only
        /// because a built message does not change.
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
          {
            // A packed field costs one tag byte, a varint length, then the data, and nothing at
            // all when there are no rows. For rows {1, 300}: 1 + 2 = 3 data bytes, so 1 + 1 + 3 =
            // 5 bytes. A negative row takes ten bytes as an int32 varint.
            int dataSize = 0;
            foreach (int element in SourceRowsList) {
              dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
            }
            size += dataSize;
            if (sourceRows_.Count != 0) {
              size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
            }
            sourceRowsMemoizedSerializedSize = dataSize;
          }
          if (hasMoisture) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, Moisture);
          }
          if (hasUniformMoisture) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, UniformMoisture);
          }
          if (hasCleanFurrow) {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, CleanFurrow);
          }
          if (hasOrganicMatter) {
            size += pb::CodedOutputStream.ComputeUInt32Size(5, OrganicMatter);
          }
          if (hasCationExchangeCapacity) {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, CationExchangeCapacity);
          }
          if (hasTemperature) {
            size += pb::CodedOutputStream.ComputeUInt32Size(7, Temperature);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        /// <summary>
        /// Freezes the row list. Scalars have no setters on the message, so after this only a
        /// builder's own copy can change.
        /// </summary>
        private RowFirmerDataDetails MakeReadOnly() {
          sourceRows_.MakeReadOnly();
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(RowFirmerDataDetails prototype) {
          return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<RowFirmerDataDetails, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Starts by sharing the default instance, so nothing is allocated until the first
          /// change.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(RowFirmerDataDetails cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private RowFirmerDataDetails result;

          /// <summary>
          /// Copy-on-write: while result is shared (the default instance, a prototype or an already
          /// built message), the first change makes a fresh message and copies the old fields into
          /// it, so the shared one is never altered.
          /// </summary>
          private RowFirmerDataDetails PrepareBuilder() {
            if (resultIsReadOnly) {
              RowFirmerDataDetails original = result;
              result = new RowFirmerDataDetails();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override RowFirmerDataDetails MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          /// <summary>
          /// Returns to the shared default instance instead of emptying the current result, which
          /// BuildPartial may already have handed out.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          /// <summary>
          /// A shared result can go to the clone as it is; a private one is copied, so the two
          /// builders never write to the same message.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.protobuf.SmartFirmerData.Types.RowFirmerDataDetails.Descriptor; }
          }

          public override RowFirmerDataDetails DefaultInstanceForType {
            get { return global::precision.protobuf.SmartFirmerData.Types.RowFirmerDataDetails.DefaultInstance; }
          }

          public override RowFirmerDataDetails BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            // The builder keeps a reference to the returned message but marks it shared, so a
            // later setter copies first instead of changing the built message.
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is RowFirmerDataDetails) {
              return MergeFrom((RowFirmerDataDetails) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(RowFirmerDataDetails other) {
            // This is a reference comparison with the default instance, so an empty message that
            // is a different object still goes through the merge.
            if (other == global::precision.protobuf.SmartFirmerData.Types.RowFirmerDataDetails.DefaultInstance) return this;
            PrepareBuilder();
            // Rows are appended, not replaced, so merging the same message twice doubles the list.
            // Scalars below are overwritten only where other has them set, so a field set to 0
            // still replaces an earlier value.
            if (other.sourceRows_.Count != 0) {
              result.sourceRows_.Add(other.sourceRows_);
            }
            if (other.HasMoisture) {
              Moisture = other.Moisture;
            }
            if (other.HasUniformMoisture) {
              UniformMoisture = other.UniformMoisture;
            }
            if (other.HasCleanFurrow) {
              CleanFurrow = other.CleanFurrow;
            }
            if (other.HasOrganicMatter) {
              OrganicMatter = other.OrganicMatter;
            }
            if (other.HasCationExchangeCapacity) {
              CationExchangeCapacity = other.CationExchangeCapacity;
            }
            if (other.HasTemperature) {
              Temperature = other.Temperature;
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
              // Tag 0 with a name comes from readers that key fields by name. The name is mapped
              // to its wire tag so both paths share the switch below, and unlisted names are kept
              // as unknown fields.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_rowFirmerDataDetailsFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _rowFirmerDataDetailsFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // Tag 0 without a name is never a valid field and aborts the parse.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag means this message was read as a group inside another one.
                  // Parsing stops here, and the unknown fields gathered so far are still stored.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  // Unrecognised fields are kept, and WriteTo writes them back out, so a parse and
                  // write round trip keeps them.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                // Tag 8 is field 1 as a single varint and tag 10 is the packed form; both land in
                // the same list, so rows are read whichever way the sender wrote them.
                case 8:
                case 10: {
                  input.ReadInt32Array(tag, field_name, result.sourceRows_);
                  break;
                }
                case 16: {
                  // The value ReadUInt32 returns becomes the has-flag. Presence is tracked apart
                  // from the value, so an explicit 0 is still written.
                  result.hasMoisture = input.ReadUInt32(ref result.moisture_);
                  break;
                }
                case 24: {
                  result.hasUniformMoisture = input.ReadUInt32(ref result.uniformMoisture_);
                  break;
                }
                case 32: {
                  result.hasCleanFurrow = input.ReadUInt32(ref result.cleanFurrow_);
                  break;
                }
                case 40: {
                  result.hasOrganicMatter = input.ReadUInt32(ref result.organicMatter_);
                  break;
                }
                case 48: {
                  result.hasCationExchangeCapacity = input.ReadUInt32(ref result.cationExchangeCapacity_);
                  break;
                }
                case 56: {
                  result.hasTemperature = input.ReadUInt32(ref result.temperature_);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public uint Moisture {
            get { return result.Moisture; }
            set { SetMoisture(value); }
          }
          public Builder SetMoisture(uint value) {
            PrepareBuilder();
            result.hasMoisture = true;
            result.moisture_ = value;
            return this;
          }
          public uint UniformMoisture {
            get { return result.UniformMoisture; }
            set { SetUniformMoisture(value); }
          }
          public Builder SetUniformMoisture(uint value) {
            PrepareBuilder();
            result.hasUniformMoisture = true;
            result.uniformMoisture_ = value;
            return this;
          }
          public uint CleanFurrow {
            get { return result.CleanFurrow; }
            set { SetCleanFurrow(value); }
          }
          public Builder SetCleanFurrow(uint value) {
            PrepareBuilder();
            result.hasCleanFurrow = true;
            result.cleanFurrow_ = value;
            return this;
          }
          public uint OrganicMatter {
            get { return result.OrganicMatter; }
            set { SetOrganicMatter(value); }
          }
          public Builder SetOrganicMatter(uint value) {
            PrepareBuilder();
            result.hasOrganicMatter = true;
            result.organicMatter_ = value;
            return this;
          }
          public uint CationExchangeCapacity {
            get { return result.CationExchangeCapacity; }
            set { SetCationExchangeCapacity(value); }
          }
          public Builder SetCationExchangeCapacity(uint value) {
            PrepareBuilder();
            result.hasCationExchangeCapacity = true;
            result.cationExchangeCapacity_ = value;
            return this;
          }
          public uint Temperature {
            get { return result.Temperature; }
            set { SetTemperature(value); }
          }
          public Builder SetTemperature(uint value) {
            PrepareBuilder();
            result.hasTemperature = true;
            result.temperature_ = value;
            return this;
          }
        }
        /// <summary>
        /// Reading FieldMapData.Descriptor forces that type's static set-up to run before any
        /// member here needs the descriptor or accessor table.
        /// </summary>
        static RowFirmerDataDetails() {
          object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
        }
      }

    }
    #endregion

    /// <summary>
    /// Rows in wire order, each written as its own length-delimited field 1 entry.
    /// </summary>
    private pbc::PopsicleList<global::precision.protobuf.SmartFirmerData.Types.RowFirmerDataDetails> dataRow_ = new pbc::PopsicleList<global::precision.protobuf.SmartFirmerData.Types.RowFirmerDataDetails>();
    /// <summary>
    /// Returned without a read-only wrapper. After MakeReadOnly has run, the PopsicleList itself
    /// refuses changes.
    /// </summary>
    public scg::IList<global::precision.protobuf.SmartFirmerData.Types.RowFirmerDataDetails> DataRowList {
      get { return dataRow_; }
    }
    public int DataRowCount {
      get { return dataRow_.Count; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _smartFirmerDataFieldNames;
      if (dataRow_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], dataRow_);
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
      // ComputeMessageSize counts the tag, the length prefix and the row's own size, so an empty
      // row still costs 1 + 1 = 2 bytes.
      foreach (global::precision.protobuf.SmartFirmerData.Types.RowFirmerDataDetails element in DataRowList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    private SmartFirmerData MakeReadOnly() {
      dataRow_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SmartFirmerData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<SmartFirmerData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SmartFirmerData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private SmartFirmerData result;

      private SmartFirmerData PrepareBuilder() {
        if (resultIsReadOnly) {
          SmartFirmerData original = result;
          result = new SmartFirmerData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override SmartFirmerData MessageBeingBuilt {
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
        get { return global::precision.protobuf.SmartFirmerData.Descriptor; }
      }

      public override SmartFirmerData DefaultInstanceForType {
        get { return global::precision.protobuf.SmartFirmerData.DefaultInstance; }
      }

      public override SmartFirmerData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of any other type are passed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is SmartFirmerData) {
          return MergeFrom((SmartFirmerData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(SmartFirmerData other) {
        // The default instance has no rows and no unknown fields, so skipping it changes nothing.
        if (other == global::precision.protobuf.SmartFirmerData.DefaultInstance) return this;
        PrepareBuilder();
        // Rows from other are appended after the existing ones, never deduplicated.
        if (other.dataRow_.Count != 0) {
          result.dataRow_.Add(other.dataRow_);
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
            int field_ordinal = global::System.Array.BinarySearch(_smartFirmerDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _smartFirmerDataFieldTags[field_ordinal];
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
              // Each tag-10 entry is one length-delimited row, parsed starting from the row
              // default instance and added to dataRow_.
              input.ReadMessageArray(tag, field_name, result.dataRow_, global::precision.protobuf.SmartFirmerData.Types.RowFirmerDataDetails.DefaultInstance, extensionRegistry);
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
    static SmartFirmerData() {
      object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
    }
  }

  #endregion

}

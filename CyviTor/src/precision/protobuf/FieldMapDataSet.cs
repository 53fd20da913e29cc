// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class FieldMapDataSet : pb::GeneratedMessage<FieldMapDataSet, FieldMapDataSet.Builder> {
    /// <summary>
    /// Instances come only from the builder or as the shared default.
    /// </summary>
    private FieldMapDataSet() { }
    /// <summary>
    /// The default instance is frozen once and shared. Builders start from it and copy it only when
    /// they first change something.
    /// </summary>
    private static readonly FieldMapDataSet defaultInstance = new FieldMapDataSet().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sort order because the parser looks them up with
    /// Array.BinarySearch. Each entry of the tag array belongs to the name at the same index. A tag
    /// is (field number &lt;&lt; 3) | 2, the length-delimited wire type, so "location" (field 1)
    /// gives 10 and "field_view_additions" (field 10) gives 82. Adding a field means inserting its
    /// name in sorted position and its tag at the same index.
    /// </summary>
    private static readonly string[] _fieldMapDataSetFieldNames = new string[] { "air_force", "field_view_additions", "firmer_data", "insecticide", "location", "planting_data", "processed_row_units", "row_liquid", "row_units", "seeds" };
    private static readonly uint[] _fieldMapDataSetFieldTags = new uint[] { 34, 82, 66, 50, 10, 42, 74, 58, 26, 18 };
    public static FieldMapDataSet DefaultInstance {
      get { return defaultInstance; }
    }

    public override FieldMapDataSet DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override FieldMapDataSet ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_FieldMapDataSet__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<FieldMapDataSet, FieldMapDataSet.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_FieldMapDataSet__FieldAccessorTable; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class FieldViewAdditions : pb::GeneratedMessage<FieldViewAdditions, FieldViewAdditions.Builder> {
        private FieldViewAdditions() { }
        private static readonly FieldViewAdditions defaultInstance = new FieldViewAdditions().MakeReadOnly();
        /// <summary>
        /// There is a single entry, and it is kept parallel to the tag array for the name lookup in
        /// MergeFrom. 10 is field 1 with the length-delimited wire type.
        /// </summary>
        private static readonly string[] _fieldViewAdditionsFieldNames = new string[] { "liquid_data" };
        private static readonly uint[] _fieldViewAdditionsFieldTags = new uint[] { 10 };
        public static FieldViewAdditions DefaultInstance {
          get { return defaultInstance; }
        }

        public override FieldViewAdditions DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override FieldViewAdditions ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_FieldMapDataSet_FieldViewAdditions__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<FieldViewAdditions, FieldViewAdditions.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_FieldMapDataSet_FieldViewAdditions__FieldAccessorTable; }
        }

        private pbc::PopsicleList<global::com.climate.fieldview.protobuf.LiquidData> liquidData_ = new pbc::PopsicleList<global::com.climate.fieldview.protobuf.LiquidData>();
        public scg::IList<global::com.climate.fieldview.protobuf.LiquidData> LiquidDataList {
          get { return liquidData_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // This fills the cached size before writing.
          CalcSerializedSize();
          string[] field_names = _fieldViewAdditionsFieldNames;
          if (liquidData_.Count > 0) {
            output.WriteMessageArray(1, field_names[0], liquidData_);
          }
          UnknownFields.WriteTo(output);
        }

        /// <summary>
        /// -1 marks the size as not computed yet, and the cache is never reset afterwards.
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
          foreach (global::com.climate.fieldview.protobuf.LiquidData element in LiquidDataList) {
            size += pb::CodedOutputStream.ComputeMessageSize(1, element);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        private FieldViewAdditions MakeReadOnly() {
          liquidData_.MakeReadOnly();
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(FieldViewAdditions prototype) {
          return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<FieldViewAdditions, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(FieldViewAdditions cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private FieldViewAdditions result;

          /// <summary>
          /// Copy-on-write, with the same rules as the outer builder: the shared default or
          /// prototype is copied before its first change.
          /// </summary>
          private FieldViewAdditions PrepareBuilder() {
            if (resultIsReadOnly) {
              FieldViewAdditions original = result;
              result = new FieldViewAdditions();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override FieldViewAdditions MessageBeingBuilt {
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
            get { return global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions.Descriptor; }
          }

          public override FieldViewAdditions DefaultInstanceForType {
            get { return global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions.DefaultInstance; }
          }

          public override FieldViewAdditions BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is FieldViewAdditions) {
              return MergeFrom((FieldViewAdditions) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(FieldViewAdditions other) {
            // Merging the shared default is a no-op, and a reference comparison decides it.
            if (other == global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions.DefaultInstance) return this;
            PrepareBuilder();
            if (other.liquidData_.Count != 0) {
              // Elements of other are appended after the existing ones, and duplicates are kept.
              result.liquidData_.Add(other.liquidData_);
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
              // A name with tag 0 is looked up in the one-entry table, and unknown names are kept
              // as unknown fields.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_fieldViewAdditionsFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _fieldViewAdditionsFieldTags[field_ordinal];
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
                  // An end-group tag ends this message when it is nested as a group.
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
                  input.ReadMessageArray(tag, field_name, result.liquidData_, global::com.climate.fieldview.protobuf.LiquidData.DefaultInstance, extensionRegistry);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public Builder AddLiquidData(global::com.climate.fieldview.protobuf.LiquidData value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.liquidData_.Add(value);
            return this;
          }
          public Builder AddLiquidData(global::com.climate.fieldview.protobuf.LiquidData.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            // The builder's state is snapshotted at the moment it is added.
            result.liquidData_.Add(builderForValue.Build());
            return this;
          }
        }
        /// <summary>
        /// Reading the file descriptor forces the static setup that the Descriptor and
        /// InternalFieldAccessors properties depend on.
        /// </summary>
        static FieldViewAdditions() {
          object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
        }
      }

    }
    #endregion

    private pbc::PopsicleList<global::precision.protobuf.SystemLocationData> location_ = new pbc::PopsicleList<global::precision.protobuf.SystemLocationData>();
    public scg::IList<global::precision.protobuf.SystemLocationData> LocationList {
      get { return location_; }
    }
    public int LocationCount {
      get { return location_.Count; }
    }

    private pbc::PopsicleList<global::precision.protobuf.RowSeedData> seeds_ = new pbc::PopsicleList<global::precision.protobuf.RowSeedData>();
    public scg::IList<global::precision.protobuf.RowSeedData> SeedsList {
      get { return seeds_; }
    }
    public int SeedsCount {
      get { return seeds_.Count; }
    }

    private pbc::PopsicleList<global::precision.protobuf.RowUnitData> rowUnits_ = new pbc::PopsicleList<global::precision.protobuf.RowUnitData>();
    public scg::IList<global::precision.protobuf.RowUnitData> RowUnitsList {
      get { return rowUnits_; }
    }
    public int RowUnitsCount {
      get { return rowUnits_.Count; }
    }

    private pbc::PopsicleList<global::precision.protobuf.AirForceData> airForce_ = new pbc::PopsicleList<global::precision.protobuf.AirForceData>();
    public scg::IList<global::precision.protobuf.AirForceData> AirForceList {
      get { return airForce_; }
    }

    private pbc::PopsicleList<global::precision.protobuf.PlantingData> plantingData_ = new pbc::PopsicleList<global::precision.protobuf.PlantingData>();
    public scg::IList<global::precision.protobuf.PlantingData> PlantingDataList {
      get { return plantingData_; }
    }

    private pbc::PopsicleList<global::precision.protobuf.InsecticideData> insecticide_ = new pbc::PopsicleList<global::precision.protobuf.InsecticideData>();
    public scg::IList<global::precision.protobuf.InsecticideData> InsecticideList {
      get { return insecticide_; }
    }
    public int InsecticideCount {
      get { return insecticide_.Count; }
    }

    private pbc::PopsicleList<global::precision.protobuf.RowLiquidData> rowLiquid_ = new pbc::PopsicleList<global::precision.protobuf.RowLiquidData>();
    public scg::IList<global::precision.protobuf.RowLiquidData> RowLiquidList {
      get { return rowLiquid_; }
    }
    public int RowLiquidCount {
      get { return rowLiquid_.Count; }
    }

    private pbc::PopsicleList<global::precision.protobuf.SmartFirmerData> firmerData_ = new pbc::PopsicleList<global::precision.protobuf.SmartFirmerData>();
    public scg::IList<global::precision.protobuf.SmartFirmerData> FirmerDataList {
      get { return firmerData_; }
    }
    public int FirmerDataCount {
      get { return firmerData_.Count; }
    }

    private pbc::PopsicleList<global::precision.protobuf.ProcessedRowUnitData> processedRowUnits_ = new pbc::PopsicleList<global::precision.protobuf.ProcessedRowUnitData>();
    public scg::IList<global::precision.protobuf.ProcessedRowUnitData> ProcessedRowUnitsList {
      get { return processedRowUnits_; }
    }

    private bool hasFieldViewAdditions;
    private global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions fieldViewAdditions_;
    public bool HasFieldViewAdditions {
      get { return hasFieldViewAdditions; }
    }
    public global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions FieldViewAdditions {
      // When the field is unset the default instance is returned instead of null, and
      // HasFieldViewAdditions is what separates "unset" from "set to an empty message".
      get { return fieldViewAdditions_ ?? global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions.DefaultInstance; }
    }

    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // This fills the cached size before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _fieldMapDataSetFieldNames;
      // Empty lists write nothing, so on the wire an empty list looks the same as an absent one.
      // Each field_names index points at the sorted name table, so index 4 is "location".
      if (location_.Count > 0) {
        output.WriteMessageArray(1, field_names[4], location_);
      }
      if (seeds_.Count > 0) {
        output.WriteMessageArray(2, field_names[9], seeds_);
      }
      if (rowUnits_.Count > 0) {
        output.WriteMessageArray(3, field_names[8], rowUnits_);
      }
      if (airForce_.Count > 0) {
        output.WriteMessageArray(4, field_names[0], airForce_);
      }
      if (plantingData_.Count > 0) {
        output.WriteMessageArray(5, field_names[5], plantingData_);
      }
      if (insecticide_.Count > 0) {
        output.WriteMessageArray(6, field_names[3], insecticide_);
      }
      if (rowLiquid_.Count > 0) {
        output.WriteMessageArray(7, field_names[7], rowLiquid_);
      }
      if (firmerData_.Count > 0) {
        output.WriteMessageArray(8, field_names[2], firmerData_);
      }
      if (processedRowUnits_.Count > 0) {
        output.WriteMessageArray(9, field_names[6], processedRowUnits_);
      }
      if (hasFieldViewAdditions) {
        output.WriteMessage(10, field_names[1], FieldViewAdditions);
      }
      // Unknown fields go last, so data from fields this code does not know survives a parse and
      // rewrite.
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means the size has not been computed yet. The cache is never cleared, so it is only
    /// correct while the instance does not change after the first size computation.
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
      foreach (global::precision.protobuf.SystemLocationData element in LocationList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::precision.protobuf.RowSeedData element in SeedsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::precision.protobuf.RowUnitData element in RowUnitsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      foreach (global::precision.protobuf.AirForceData element in AirForceList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      foreach (global::precision.protobuf.PlantingData element in PlantingDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      foreach (global::precision.protobuf.InsecticideData element in InsecticideList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      foreach (global::precision.protobuf.RowLiquidData element in RowLiquidList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      foreach (global::precision.protobuf.SmartFirmerData element in FirmerDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      foreach (global::precision.protobuf.ProcessedRowUnitData element in ProcessedRowUnitsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      if (hasFieldViewAdditions) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, FieldViewAdditions);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Since IsInitialized is always true, the required-field check in BuildParsed cannot fail for
    /// this message. Only malformed input makes parsing throw.
    /// </summary>
    public static FieldMapDataSet ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static FieldMapDataSet ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static FieldMapDataSet ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static FieldMapDataSet ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static FieldMapDataSet ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static FieldMapDataSet ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static FieldMapDataSet ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static FieldMapDataSet ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the repeated lists are frozen here. The singular FieldViewAdditions is held as a
    /// message reference and is not a list.
    /// </summary>
    private FieldMapDataSet MakeReadOnly() {
      location_.MakeReadOnly();
      seeds_.MakeReadOnly();
      rowUnits_.MakeReadOnly();
      airForce_.MakeReadOnly();
      plantingData_.MakeReadOnly();
      insecticide_.MakeReadOnly();
      rowLiquid_.MakeReadOnly();
      firmerData_.MakeReadOnly();
      processedRowUnits_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FieldMapDataSet prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<FieldMapDataSet, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(FieldMapDataSet cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private FieldMapDataSet result;

      /// <summary>
      /// Copy-on-write. While result is read-only it is the shared default or a prototype given to
      /// the constructor. The first change copies it into a fresh instance through MergeFrom so
      /// that the shared instance is never mutated. Every mutator calls this before touching
      /// result.
      /// </summary>
      private FieldMapDataSet PrepareBuilder() {
        if (resultIsReadOnly) {
          FieldMapDataSet original = result;
          result = new FieldMapDataSet();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override FieldMapDataSet MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Reset is done by pointing back at the shared default, and nothing is allocated.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared, because copy-on-write protects it. A mutable one is
      /// copied so that the two builders never share lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.FieldMapDataSet.Descriptor; }
      }

      public override FieldMapDataSet DefaultInstanceForType {
        get { return global::precision.protobuf.FieldMapDataSet.DefaultInstance; }
      }

      /// <summary>
      /// After this the builder treats result as frozen. A later change on the same builder copies
      /// it again instead of altering the message already returned.
      /// </summary>
      public override FieldMapDataSet BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of any other type go to the library's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is FieldMapDataSet) {
          return MergeFrom((FieldMapDataSet) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(FieldMapDataSet other) {
        // Merging the shared default changes nothing, so the copy-on-write step is skipped by a
        // reference check.
        if (other == global::precision.protobuf.FieldMapDataSet.DefaultInstance) return this;
        PrepareBuilder();
        if (other.location_.Count != 0) {
          // A repeated field is merged by appending every element of other after the existing
          // ones, and duplicates are kept.
          result.location_.Add(other.location_);
        }
        if (other.seeds_.Count != 0) {
          result.seeds_.Add(other.seeds_);
        }
        if (other.rowUnits_.Count != 0) {
          result.rowUnits_.Add(other.rowUnits_);
        }
        if (other.airForce_.Count != 0) {
          result.airForce_.Add(other.airForce_);
        }
        if (other.plantingData_.Count != 0) {
          result.plantingData_.Add(other.plantingData_);
        }
        if (other.insecticide_.Count != 0) {
          result.insecticide_.Add(other.insecticide_);
        }
        if (other.rowLiquid_.Count != 0) {
          result.rowLiquid_.Add(other.rowLiquid_);
        }
        if (other.firmerData_.Count != 0) {
          result.firmerData_.Add(other.firmerData_);
        }
        if (other.processedRowUnits_.Count != 0) {
          result.processedRowUnits_.Add(other.processedRowUnits_);
        }
        if (other.HasFieldViewAdditions) {
          MergeFieldViewAdditions(other.FieldViewAdditions);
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
          // Tag 0 with a name comes from readers that identify fields by name instead of by
          // number, and the name is turned back into the numeric tag. Tag 0 with no name falls
          // through to the InvalidTag throw.
          if(tag == 0 && field_name != null) {
            // A negative result means the name is not in the sorted table, so the entry is stored
            // as an unknown field rather than dropped.
            int field_ordinal = global::System.Array.BinarySearch(_fieldMapDataSetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _fieldMapDataSetFieldTags[field_ordinal];
            else {
              // The unknown-field builder is made lazily and seeded with the existing unknown
              // fields. Earlier unknown data is therefore kept, and nothing is allocated when
              // every field is known.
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
              // An end-group tag ends this message when it is read as a group. The builder returns
              // at once and keeps what it has read, including any unknown fields.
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
              input.ReadMessageArray(tag, field_name, result.location_, global::precision.protobuf.SystemLocationData.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.seeds_, global::precision.protobuf.RowSeedData.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.rowUnits_, global::precision.protobuf.RowUnitData.DefaultInstance, extensionRegistry);
              break;
            }
            case 34: {
              input.ReadMessageArray(tag, field_name, result.airForce_, global::precision.protobuf.AirForceData.DefaultInstance, extensionRegistry);
              break;
            }
            case 42: {
              input.ReadMessageArray(tag, field_name, result.plantingData_, global::precision.protobuf.PlantingData.DefaultInstance, extensionRegistry);
              break;
            }
            case 50: {
              input.ReadMessageArray(tag, field_name, result.insecticide_, global::precision.protobuf.InsecticideData.DefaultInstance, extensionRegistry);
              break;
            }
            case 58: {
              input.ReadMessageArray(tag, field_name, result.rowLiquid_, global::precision.protobuf.RowLiquidData.DefaultInstance, extensionRegistry);
              break;
            }
            case 66: {
              input.ReadMessageArray(tag, field_name, result.firmerData_, global::precision.protobuf.SmartFirmerData.DefaultInstance, extensionRegistry);
              break;
            }
            case 74: {
              input.ReadMessageArray(tag, field_name, result.processedRowUnits_, global::precision.protobuf.ProcessedRowUnitData.DefaultInstance, extensionRegistry);
              break;
            }
            // A singular message field may occur more than once in the input. Each later
            // occurrence is merged into what was read before rather than replacing it, which
            // matches MergeFieldViewAdditions.
            case 82: {
              global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions.Builder subBuilder = global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions.CreateBuilder();
              if (result.hasFieldViewAdditions) {
                subBuilder.MergeFrom(FieldViewAdditions);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The assignment goes through SetFieldViewAdditions, so it also sets
              // hasFieldViewAdditions.
              FieldViewAdditions = subBuilder.BuildPartial();
              break;
            }
          }
        }

        // UnknownFields is only replaced when this parse actually met an unknown field.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      /// <summary>
      /// Null elements are rejected, so the lists never hold null.
      /// </summary>
      public Builder AddLocation(global::precision.protobuf.SystemLocationData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.location_.Add(value);
        return this;
      }
      /// <summary>
      /// The builder is built when added, so changing builderForValue afterwards has no effect on
      /// the stored element.
      /// </summary>
      public Builder AddLocation(global::precision.protobuf.SystemLocationData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.location_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddSeeds(global::precision.protobuf.RowSeedData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.seeds_.Add(value);
        return this;
      }
      public Builder AddSeeds(global::precision.protobuf.RowSeedData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.seeds_.Add(builderForValue.Build());
        return this;
      }
      public global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions FieldViewAdditions {
        get { return result.FieldViewAdditions; }
        set { SetFieldViewAdditions(value); }
      }
      /// <summary>
      /// A null value is rejected, and the field is marked as set even when value is the default
      /// instance.
      /// </summary>
      public Builder SetFieldViewAdditions(global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFieldViewAdditions = true;
        result.fieldViewAdditions_ = value;
        return this;
      }
      /// <summary>
      /// The builder is built at the moment of the call, and later changes to builderForValue do
      /// not reach this message.
      /// </summary>
      public Builder SetFieldViewAdditions(global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFieldViewAdditions = true;
        result.fieldViewAdditions_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default value is already set, value is merged into it. For example, one
      /// liquid_data entry merged with two gives three entries. Otherwise value simply replaces the
      /// current one. Either way the field counts as set afterwards.
      /// </summary>
      public Builder MergeFieldViewAdditions(global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFieldViewAdditions &&
            result.fieldViewAdditions_ != global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions.DefaultInstance) {
            // A new builder is made from the current value so that the existing message object
            // stays unchanged.
            result.fieldViewAdditions_ = global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions.CreateBuilder(result.fieldViewAdditions_).MergeFrom(value).BuildPartial();
        } else {
          result.fieldViewAdditions_ = value;
        }
        result.hasFieldViewAdditions = true;
        return this;
      }
    }
    /// <summary>
    /// Reading the file descriptor forces that class's static setup to run before the descriptor
    /// and accessor tables are used. The comparison result is ignored.
    /// </summary>
    static FieldMapDataSet() {
      object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
    }
  }

  #endregion

}

// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RowSeedData : pb::GeneratedMessage<RowSeedData, RowSeedData.Builder> {
    private RowSeedData() { }
    private static readonly RowSeedData defaultInstance = new RowSeedData().MakeReadOnly();
    /// <summary>
    /// Parallel name and tag arrays searched by name. Tag 10 is field 1 with wire type 2,
    /// length-delimited: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly string[] _rowSeedDataFieldNames = new string[] { "row" };
    private static readonly uint[] _rowSeedDataFieldTags = new uint[] { 10 };
    public static RowSeedData DefaultInstance {
      get { return defaultInstance; }
    }

    public override RowSeedData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override RowSeedData ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowSeedData__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<RowSeedData, RowSeedData.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowSeedData__FieldAccessorTable; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class RowSeedDataDetails : pb::GeneratedMessage<RowSeedDataDetails, RowSeedDataDetails.Builder> {
        private RowSeedDataDetails() { }
        private static readonly RowSeedDataDetails defaultInstance = new RowSeedDataDetails().MakeReadOnly();
        /// <summary>
        /// Kept in ordinal sorted order because MergeFrom looks names up by binary search, so an
        /// index here is alphabetical, not the field number. Adding a name means inserting it in
        /// sorted position, putting its tag at the same index in the next array, and updating every
        /// field_names index used in WriteTo.
        /// </summary>
        private static readonly string[] _rowSeedDataDetailsFieldNames = new string[] { "doubles_pct_x10", "misplaced_moderate_pct_x10", "misplaced_severe_pct_x10", "new_seeds", "planter_row", "population", "skips_pct_x10", "spacing_sri_x10" };
        /// <summary>
        /// Each tag is the field number shifted left three bits with wire type 0 for varints. For
        /// example, doubles_pct_x10 is field 5, so 5 &lt;&lt; 3 = 40. The order follows the names
        /// above, not the field numbers.
        /// </summary>
        private static readonly uint[] _rowSeedDataDetailsFieldTags = new uint[] { 40, 48, 56, 16, 8, 24, 32, 64 };
        public static RowSeedDataDetails DefaultInstance {
          get { return defaultInstance; }
        }

        public override RowSeedDataDetails DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override RowSeedDataDetails ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowSeedData_RowSeedDataDetails__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<RowSeedDataDetails, RowSeedDataDetails.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_RowSeedData_RowSeedDataDetails__FieldAccessorTable; }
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

        private bool hasNewSeeds;
        private uint newSeeds_ = 0;
        public bool HasNewSeeds {
          get { return hasNewSeeds; }
        }
        public uint NewSeeds {
          get { return newSeeds_; }
        }

        private bool hasPopulation;
        private uint population_ = 0;
        public bool HasPopulation {
          get { return hasPopulation; }
        }
        public uint Population {
          get { return population_; }
        }

        private bool hasSkipsPctX10;
        private uint skipsPctX10_ = 0;
        public bool HasSkipsPctX10 {
          get { return hasSkipsPctX10; }
        }
        public uint SkipsPctX10 {
          get { return skipsPctX10_; }
        }

        private bool hasDoublesPctX10;
        private uint doublesPctX10_ = 0;
        public bool HasDoublesPctX10 {
          get { return hasDoublesPctX10; }
        }
        public uint DoublesPctX10 {
          get { return doublesPctX10_; }
        }

        private bool hasMisplacedModeratePctX10;
        private uint misplacedModeratePctX10_ = 0;
        public bool HasMisplacedModeratePctX10 {
          get { return hasMisplacedModeratePctX10; }
        }
        public uint MisplacedModeratePctX10 {
          get { return misplacedModeratePctX10_; }
        }

        private bool hasMisplacedSeverePctX10;
        private uint misplacedSeverePctX10_ = 0;
        public bool HasMisplacedSeverePctX10 {
          get { return hasMisplacedSeverePctX10; }
        }
        public uint MisplacedSeverePctX10 {
          get { return misplacedSeverePctX10_; }
        }

        private bool hasSpacingSriX10;
        private uint spacingSriX10_ = 0;
        public bool HasSpacingSriX10 {
          get { return hasSpacingSriX10; }
        }
        public uint SpacingSriX10 {
          get { return spacingSriX10_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        /// <summary>
        /// Fields go out in ascending field number. The field_names indexes follow the sorted
        /// table, so field 1, planter_row, is index 4. The set flags decide what is written, not
        /// the values, so an explicit 0 is still sent.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // The result is discarded here; the call only makes sure the size is memoized before
          // writing.
          CalcSerializedSize();
          string[] field_names = _rowSeedDataDetailsFieldNames;
          if (hasPlanterRow) {
            // Written as sint32 with zigzag encoding, so small negatives stay short: -1 becomes 1
            // and takes one byte after the tag, where plain int32 would take ten.
            output.WriteSInt32(1, field_names[4], PlanterRow);
          }
          if (hasNewSeeds) {
            output.WriteUInt32(2, field_names[3], NewSeeds);
          }
          if (hasPopulation) {
            output.WriteUInt32(3, field_names[5], Population);
          }
          if (hasSkipsPctX10) {
            output.WriteUInt32(4, field_names[6], SkipsPctX10);
          }
          if (hasDoublesPctX10) {
            output.WriteUInt32(5, field_names[0], DoublesPctX10);
          }
          if (hasMisplacedModeratePctX10) {
            output.WriteUInt32(6, field_names[1], MisplacedModeratePctX10);
          }
          if (hasMisplacedSeverePctX10) {
            output.WriteUInt32(7, field_names[2], MisplacedSeverePctX10);
          }
          if (hasSpacingSriX10) {
            output.WriteUInt32(8, field_names[7], SpacingSriX10);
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
        /// Sums the tag plus varint bytes of every set field. For example, PlanterRow 3 zigzags to
        /// 6, giving 1 + 1 = 2 bytes, and Population 34000 needs three varint bytes, giving 1 + 3 =
        /// 4, for a total of 6. The first result is cached and never recomputed, so it is correct
        /// only while the message no longer changes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;

          size = 0;
          if (hasPlanterRow) {
            size += pb::CodedOutputStream.ComputeSInt32Size(1, PlanterRow);
          }
          if (hasNewSeeds) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, NewSeeds);
          }
          if (hasPopulation) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, Population);
          }
          if (hasSkipsPctX10) {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, SkipsPctX10);
          }
          if (hasDoublesPctX10) {
            size += pb::CodedOutputStream.ComputeUInt32Size(5, DoublesPctX10);
          }
          if (hasMisplacedModeratePctX10) {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, MisplacedModeratePctX10);
          }
          if (hasMisplacedSeverePctX10) {
            size += pb::CodedOutputStream.ComputeUInt32Size(7, MisplacedSeverePctX10);
          }
          if (hasSpacingSriX10) {
            size += pb::CodedOutputStream.ComputeUInt32Size(8, SpacingSriX10);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        /// <summary>
        /// There are no repeated fields to freeze, so returning the instance is all that is needed.
        /// </summary>
        private RowSeedDataDetails MakeReadOnly() {
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(RowSeedDataDetails prototype) {
          return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<RowSeedDataDetails, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(RowSeedDataDetails cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private RowSeedDataDetails result;

          /// <summary>
          /// Copy-on-write: the builder may share the default instance or a prototype, so the first
          /// change copies it into a fresh message before anything is set. resultIsReadOnly is
          /// cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder again and would
          /// otherwise recurse without end.
          /// </summary>
          private RowSeedDataDetails PrepareBuilder() {
            if (resultIsReadOnly) {
              RowSeedDataDetails original = result;
              result = new RowSeedDataDetails();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override RowSeedDataDetails MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          /// <summary>
          /// A read-only result can be shared by both builders, since either one copies it before
          /// its first change.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails.Descriptor; }
          }

          public override RowSeedDataDetails DefaultInstanceForType {
            get { return global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails.DefaultInstance; }
          }

          /// <summary>
          /// The returned message is shared with this builder; setting the flag makes the next
          /// setter copy it instead of changing a message already handed out.
          /// </summary>
          public override RowSeedDataDetails BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is RowSeedDataDetails) {
              return MergeFrom((RowSeedDataDetails) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          /// <summary>
          /// Scalars from other overwrite this builder's values only where other has them set;
          /// unset ones leave existing values alone. The reference check skips the copy-on-write
          /// step entirely when merging the empty default.
          /// </summary>
          public override Builder MergeFrom(RowSeedDataDetails other) {
            if (other == global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasPlanterRow) {
              PlanterRow = other.PlanterRow;
            }
            if (other.HasNewSeeds) {
              NewSeeds = other.NewSeeds;
            }
            if (other.HasPopulation) {
              Population = other.Population;
            }
            if (other.HasSkipsPctX10) {
              SkipsPctX10 = other.SkipsPctX10;
            }
            if (other.HasDoublesPctX10) {
              DoublesPctX10 = other.DoublesPctX10;
            }
            if (other.HasMisplacedModeratePctX10) {
              MisplacedModeratePctX10 = other.MisplacedModeratePctX10;
            }
            if (other.HasMisplacedSeverePctX10) {
              MisplacedSeverePctX10 = other.MisplacedSeverePctX10;
            }
            if (other.HasSpacingSriX10) {
              SpacingSriX10 = other.SpacingSriX10;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }

          /// <summary>
          /// field_name is non-null with tag 0 only for readers that identify fields by name. The
          /// name is then mapped back to its tag, or, if unknown, kept as an unknown field. The
          /// unknown-field builder starts from the existing set, so unknown fields from earlier
          /// merges survive.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_rowSeedDataDetailsFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _rowSeedDataDetailsFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A tag of 0 never names a real field on the wire, so parsing stops with an error.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is read as a group. Unknown fields
                  // gathered so far are stored before returning, as they are at the normal end.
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
                  result.hasNewSeeds = input.ReadUInt32(ref result.newSeeds_);
                  break;
                }
                case 24: {
                  result.hasPopulation = input.ReadUInt32(ref result.population_);
                  break;
                }
                case 32: {
                  result.hasSkipsPctX10 = input.ReadUInt32(ref result.skipsPctX10_);
                  break;
                }
                case 40: {
                  result.hasDoublesPctX10 = input.ReadUInt32(ref result.doublesPctX10_);
                  break;
                }
                case 48: {
                  result.hasMisplacedModeratePctX10 = input.ReadUInt32(ref result.misplacedModeratePctX10_);
                  break;
                }
                case 56: {
                  result.hasMisplacedSeverePctX10 = input.ReadUInt32(ref result.misplacedSeverePctX10_);
                  break;
                }
                case 64: {
                  result.hasSpacingSriX10 = input.ReadUInt32(ref result.spacingSriX10_);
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
          public uint NewSeeds {
            get { return result.NewSeeds; }
            set { SetNewSeeds(value); }
          }
          public Builder SetNewSeeds(uint value) {
            PrepareBuilder();
            result.hasNewSeeds = true;
            result.newSeeds_ = value;
            return this;
          }
          public uint Population {
            get { return result.Population; }
            set { SetPopulation(value); }
          }
          public Builder SetPopulation(uint value) {
            PrepareBuilder();
            result.hasPopulation = true;
            result.population_ = value;
            return this;
          }
          public uint SkipsPctX10 {
            get { return result.SkipsPctX10; }
            set { SetSkipsPctX10(value); }
          }
          public Builder SetSkipsPctX10(uint value) {
            PrepareBuilder();
            result.hasSkipsPctX10 = true;
            result.skipsPctX10_ = value;
            return this;
          }
          public uint DoublesPctX10 {
            get { return result.DoublesPctX10; }
            set { SetDoublesPctX10(value); }
          }
          public Builder SetDoublesPctX10(uint value) {
            PrepareBuilder();
            result.hasDoublesPctX10 = true;
            result.doublesPctX10_ = value;
            return this;
          }
          public uint MisplacedModeratePctX10 {
            get { return result.MisplacedModeratePctX10; }
            set { SetMisplacedModeratePctX10(value); }
          }
          public Builder SetMisplacedModeratePctX10(uint value) {
            PrepareBuilder();
            result.hasMisplacedModeratePctX10 = true;
            result.misplacedModeratePctX10_ = value;
            return this;
          }
          public uint MisplacedSeverePctX10 {
            get { return result.MisplacedSeverePctX10; }
            set { SetMisplacedSeverePctX10(value); }
          }
          public Builder SetMisplacedSeverePctX10(uint value) {
            PrepareBuilder();
            result.hasMisplacedSeverePctX10 = true;
            result.misplacedSeverePctX10_ = value;
            return this;
          }
          public uint SpacingSriX10 {
            get { return result.SpacingSriX10; }
            set { SetSpacingSriX10(value); }
          }
          public Builder SetSpacingSriX10(uint value) {
            PrepareBuilder();
            result.hasSpacingSriX10 = true;
            result.spacingSriX10_ = value;
            return this;
          }
        }
        /// <summary>
        /// Reading FieldMapData.Descriptor forces its static setup to run before this type's
        /// descriptor or accessor table is used; the comparison result itself is discarded.
        /// </summary>
        static RowSeedDataDetails() {
          object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
        }
      }

    }
    #endregion

    /// <summary>
    /// Repeated field 1. Merging appends, so merging the same message twice duplicates every row.
    /// </summary>
    private pbc::PopsicleList<global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails> row_ = new pbc::PopsicleList<global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails>();
    public scg::IList<global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails> RowList {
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
    /// Each row is written as its own length-delimited record under tag 10. An empty list writes no
    /// bytes for field 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _rowSeedDataFieldNames;
      if (row_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], row_);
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
    /// Each row costs a tag, a length prefix and its body. For example, a 5-byte row gives 1 + 1 +
    /// 5 = 7 bytes. Rows with bodies of 128 bytes or more need a two-byte length prefix.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails element in RowList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Freezes the row list, so the built message and the default instance cannot gain rows
    /// afterward.
    /// </summary>
    private RowSeedData MakeReadOnly() {
      row_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RowSeedData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<RowSeedData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares the default instance until the first change triggers a copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RowSeedData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private RowSeedData result;

      private RowSeedData PrepareBuilder() {
        if (resultIsReadOnly) {
          RowSeedData original = result;
          result = new RowSeedData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override RowSeedData MessageBeingBuilt {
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
        get { return global::precision.protobuf.RowSeedData.Descriptor; }
      }

      public override RowSeedData DefaultInstanceForType {
        get { return global::precision.protobuf.RowSeedData.DefaultInstance; }
      }

      public override RowSeedData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is RowSeedData) {
          return MergeFrom((RowSeedData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Appends other's rows after this builder's own, unlike the scalar fields of a row, which
      /// replace.
      /// </summary>
      public override Builder MergeFrom(RowSeedData other) {
        if (other == global::precision.protobuf.RowSeedData.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_rowSeedDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _rowSeedDataFieldTags[field_ordinal];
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
              // Each occurrence of tag 10 adds rows, so records spread across the stream all land
              // in one list, in arrival order.
              input.ReadMessageArray(tag, field_name, result.row_, global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      /// <summary>
      /// A null row throws before PrepareBuilder runs, so a failed call leaves the builder
      /// untouched.
      /// </summary>
      public Builder AddRow(global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.row_.Add(value);
        return this;
      }
      /// <summary>
      /// The nested builder is built at call time. Any later change to it copies its result first,
      /// so that change does not reach the row already added.
      /// </summary>
      public Builder AddRow(global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.row_.Add(builderForValue.Build());
        return this;
      }
    }
    /// <summary>
    /// Forces FieldMapData's static setup, the same as for the nested type.
    /// </summary>
    static RowSeedData() {
      object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
    }
  }

  #endregion

}

/*
 * Defines an immutable protocol buffer message with a repeated integer list and four optional
 * float fields, plus a Builder that creates and edits instances of it. Parsing fills a Builder
 * from binary or name-keyed input and then freezes its result, and serialization writes each field
 * that is present in field-number order. The Builder uses copy-on-write: it shares a read-only
 * message until the first edit, and then works on a private copy. The serialized size is computed
 * once and cached.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.climate.fieldview.protobuf {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LiquidApplication : pb::GeneratedMessage<LiquidApplication, LiquidApplication.Builder> {
    private LiquidApplication() { }
    /// <summary>
    /// The shared empty instance is frozen when it is created, so a Builder that starts from it
    /// must copy it before any change.
    /// </summary>
    private static readonly LiquidApplication defaultInstance = new LiquidApplication().MakeReadOnly();
    /// <summary>
    /// The names are sorted by ordinal order so that MergeFrom can binary-search them, and the tags
    /// array lines up with them by index. For example, "rows" at index 4 maps to tag 8, and
    /// "row_acres" at index 0 maps to tag 29.
    /// </summary>
    private static readonly string[] _liquidApplicationFieldNames = new string[] { "row_acres", "row_commanded_rate", "row_gallons", "row_rate", "rows" };
    /// <summary>
    /// Each tag is the field number shifted left by 3, ORed with the wire type. For example, (3
    /// &lt;&lt; 3) | 5 gives 29 for the fixed32 float at field 3, and (1 &lt;&lt; 3) | 0 gives 8
    /// for a varint row.
    /// </summary>
    private static readonly uint[] _liquidApplicationFieldTags = new uint[] { 29, 37, 21, 45, 8 };

    public static LiquidApplication DefaultInstance {
      get { return defaultInstance; }
    }

    public override LiquidApplication DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override LiquidApplication ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidApplication__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<LiquidApplication, LiquidApplication.Builder> InternalFieldAccessors {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidApplication__FieldAccessorTable; }
    }

    public const int RowsFieldNumber = 1;
    /// <summary>
    /// A PopsicleList stays mutable until MakeReadOnly freezes it, which happens when the owning
    /// message is built.
    /// </summary>
    private pbc::PopsicleList<int> rows_ = new pbc::PopsicleList<int>();
    public scg::IList<int> RowsList {
      // Callers receive a read-only wrapper, so they cannot change the rows of a built message
      // through this property.
      get { return pbc::Lists.AsReadOnly(rows_); }
    }
    public int RowsCount {
      get { return rows_.Count; }
    }
    public int GetRows(int index) {
      return rows_[index];
    }

    public const int RowGallonsFieldNumber = 2;
    /// <summary>
    /// Each float has a separate presence flag, so an explicit 0 can be told apart from an unset
    /// field when writing and merging.
    /// </summary>
    private bool hasRowGallons;
    private float rowGallons_;
    public bool HasRowGallons {
      get { return hasRowGallons; }
    }
    public float RowGallons {
      get { return rowGallons_; }
    }

    public const int RowAcresFieldNumber = 3;
    private bool hasRowAcres;
    private float rowAcres_;
    public bool HasRowAcres {
      get { return hasRowAcres; }
    }
    public float RowAcres {
      get { return rowAcres_; }
    }

    public const int RowCommandedRateFieldNumber = 4;
    private bool hasRowCommandedRate;
    private float rowCommandedRate_;
    public bool HasRowCommandedRate {
      get { return hasRowCommandedRate; }
    }
    public float RowCommandedRate {
      get { return rowCommandedRate_; }
    }

    public const int RowRateFieldNumber = 5;
    private bool hasRowRate;
    private float rowRate_;
    public bool HasRowRate {
      get { return hasRowRate; }
    }
    public float RowRate {
      get { return rowRate_; }
    }

    public override bool IsInitialized {
      get {
        // No field is required, so this check is always true.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Running the size calculation first fills the cached size before any bytes are written.
      CalcSerializedSize();
      // The indexes into the sorted name array do not follow field order: 4 is rows, 2 is
      // row_gallons, 0 is row_acres, 1 is row_commanded_rate and 3 is row_rate.
      string[] field_names = _liquidApplicationFieldNames;
      if (rows_.Count > 0) {
        // An empty list writes nothing, and each float is written only when its presence flag is
        // set.
        output.WriteInt32Array(1, field_names[4], rows_);
      }
      if (hasRowGallons) {
        output.WriteFloat(2, field_names[2], RowGallons);
      }
      if (hasRowAcres) {
        output.WriteFloat(3, field_names[0], RowAcres);
      }
      if (hasRowCommandedRate) {
        output.WriteFloat(4, field_names[1], RowCommandedRate);
      }
      if (hasRowRate) {
        output.WriteFloat(5, field_names[3], RowRate);
      }
      // Unknown fields kept from parsing are written last, after all known fields.
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means not yet computed. Valid sizes are never negative, so -1 cannot clash with a real
    /// size.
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
      { int dataSize = 0;
        foreach (int element in RowsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Tag 8 fits in one varint byte, so each element adds exactly 1.
        size += 1 * rows_.Count;
      }
      if (hasRowGallons) {
        // Each present float adds one tag byte and four fixed bytes, which is 5.
        size += pb::CodedOutputStream.ComputeFloatSize(2, RowGallons);
      }
      if (hasRowAcres) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, RowAcres);
      }
      if (hasRowCommandedRate) {
        size += pb::CodedOutputStream.ComputeFloatSize(4, RowCommandedRate);
      }
      if (hasRowRate) {
        size += pb::CodedOutputStream.ComputeFloatSize(5, RowRate);
      }
      size += UnknownFields.SerializedSize;
      // The result is cached, so later calls return it without walking the fields again.
      memoizedSerializedSize = size;
      return size;
    }
    public static LiquidApplication ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload merges the input into a fresh Builder, then calls BuildParsed to
      // freeze the result. Overloads that take an extension registry pass it on to the merge.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LiquidApplication ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LiquidApplication ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LiquidApplication ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LiquidApplication ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LiquidApplication ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LiquidApplication ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a length prefix first, so several messages can be read one after
      // another from the same stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static LiquidApplication ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LiquidApplication ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LiquidApplication ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// This freezes only the rows list; the float fields are protected because the message exposes
    /// no setters.
    /// </summary>
    private LiquidApplication MakeReadOnly() {
      rows_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LiquidApplication prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<LiquidApplication, Builder> {
      /// <summary>
      /// When true, result is shared (the default instance, a prototype or an already built
      /// message) and must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private LiquidApplication result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        // The Builder starts on the shared empty instance and allocates nothing until the first
        // edit.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LiquidApplication cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// This is the copy-on-write step. On the first change it replaces a shared result with a new
      /// message and merges the old contents into it. Every mutator calls it before writing, and
      /// all later edits reuse the same copy.
      /// </summary>
      private LiquidApplication PrepareBuilder() {
        if (resultIsReadOnly) {
          LiquidApplication original = result;
          result = new LiquidApplication();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override LiquidApplication MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        // Clear drops the working copy and points back to the shared empty instance, without
        // clearing the old copy in place.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A read-only result can be shared by both builders, because each one copies before its
          // own first edit. A mutable result has to be merged into a new Builder so that the two
          // do not share a list.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.climate.fieldview.protobuf.LiquidApplication.Descriptor; }
      }

      public override LiquidApplication DefaultInstanceForType {
        get { return global::com.climate.fieldview.protobuf.LiquidApplication.DefaultInstance; }
      }

      public override LiquidApplication BuildPartial() {
        // Repeated calls without edits in between return the same instance. Otherwise the result
        // is frozen, and later edits will copy it again.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        // Messages of any other type are handed to the base class, which handles generic merging.
        if (other is LiquidApplication) {
          return MergeFrom((LiquidApplication) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(LiquidApplication other) {
        // Merging the empty instance changes nothing, so it returns before making a copy.
        if (other == global::com.climate.fieldview.protobuf.LiquidApplication.DefaultInstance) return this;
        PrepareBuilder();
        if (other.rows_.Count != 0) {
          // Rows are appended, not replaced. For example, merging [3] into [1, 2] gives [1, 2, 3].
          result.rows_.Add(other.rows_);
        }
        if (other.HasRowGallons) {
          // A float is overwritten only when the other message has it set. An unset field leaves
          // the current value unchanged.
          RowGallons = other.RowGallons;
        }
        if (other.HasRowAcres) {
          RowAcres = other.RowAcres;
        }
        if (other.HasRowCommandedRate) {
          RowCommandedRate = other.RowCommandedRate;
        }
        if (other.HasRowRate) {
          RowRate = other.RowRate;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // The unknown-field builder is created only when the first unrecognized field appears. It
        // starts from the fields already held, so earlier unknown data is kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag together with a name means input keyed by field name. The name is looked up
          // to find its tag, and names that are not found are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_liquidApplicationFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _liquidApplicationFieldTags[field_ordinal];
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
              // A zero tag with no name cannot be resolved, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group. Unknown fields
              // gathered so far are stored before returning.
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
            case 8:
            // Tag 10 is field 1 with length-delimited wire type, meaning packed rows, and tag 8 is
            // a single varint row. Both forms append to the same list.
            case 10: {
              input.ReadInt32Array(tag, field_name, result.rows_);
              break;
            }
            case 21: {
              // ReadFloat's return value becomes the presence flag, so the field counts as set
              // only when a value was read.
              result.hasRowGallons = input.ReadFloat(ref result.rowGallons_);
              break;
            }
            case 29: {
              result.hasRowAcres = input.ReadFloat(ref result.rowAcres_);
              break;
            }
            case 37: {
              result.hasRowCommandedRate = input.ReadFloat(ref result.rowCommandedRate_);
              break;
            }
            case 45: {
              result.hasRowRate = input.ReadFloat(ref result.rowRate_);
              break;
            }
          }
        }
        
        // When the stream ends normally, the unknown fields collected during parsing replace the
        // ones held before.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public pbc::IPopsicleList<int> RowsList {
        // Returns the live list of the working copy, so changes made through it are part of the
        // next build.
        get { return PrepareBuilder().rows_; }
      }
      public int RowsCount {
        // Reads do not call PrepareBuilder, so they never cause a copy.
        get { return result.RowsCount; }
      }
      public int GetRows(int index) {
        return result.GetRows(index);
      }
      public Builder SetRows(int index, int value) {
        PrepareBuilder();
        // The index must already exist. This replaces an element and does not add one.
        result.rows_[index] = value;
        return this;
      }
      public Builder AddRows(int value) {
        PrepareBuilder();
        result.rows_.Add(value);
        return this;
      }
      public Builder AddRangeRows(scg::IEnumerable<int> values) {
        PrepareBuilder();
        // Appends all given values after the existing rows.
        result.rows_.Add(values);
        return this;
      }
      public Builder ClearRows() {
        PrepareBuilder();
        result.rows_.Clear();
        return this;
      }
      
      public bool HasRowGallons {
        get { return result.hasRowGallons; }
      }
      public float RowGallons {
        get { return result.RowGallons; }
        set { SetRowGallons(value); }
      }
      public Builder SetRowGallons(float value) {
        PrepareBuilder();
        // The presence flag is set together with the value, so 0 stored here still counts as
        // present and is serialized.
        result.hasRowGallons = true;
        result.rowGallons_ = value;
        return this;
      }
      public Builder ClearRowGallons() {
        PrepareBuilder();
        result.hasRowGallons = false;
        // Clearing resets both the flag and the value to 0, which matches a field that was never
        // set.
        result.rowGallons_ = 0F;
        return this;
      }
      
      public bool HasRowAcres {
        get { return result.hasRowAcres; }
      }
      public float RowAcres {
        get { return result.RowAcres; }
        set { SetRowAcres(value); }
      }
      public Builder SetRowAcres(float value) {
        PrepareBuilder();
        result.hasRowAcres = true;
        result.rowAcres_ = value;
        return this;
      }
      public Builder ClearRowAcres() {
        PrepareBuilder();
        result.hasRowAcres = false;
        result.rowAcres_ = 0F;
        return this;
      }
      
      public bool HasRowCommandedRate {
        get { return result.hasRowCommandedRate; }
      }
      public float RowCommandedRate {
        get { return result.RowCommandedRate; }
        set { SetRowCommandedRate(value); }
      }
      public Builder SetRowCommandedRate(float value) {
        PrepareBuilder();
        result.hasRowCommandedRate = true;
        result.rowCommandedRate_ = value;
        return this;
      }
      public Builder ClearRowCommandedRate() {
        PrepareBuilder();
        result.hasRowCommandedRate = false;
        result.rowCommandedRate_ = 0F;
        return this;
      }
      
      public bool HasRowRate {
        get { return result.hasRowRate; }
      }
      public float RowRate {
        get { return result.RowRate; }
        set { SetRowRate(value); }
      }
      public Builder SetRowRate(float value) {
        PrepareBuilder();
        result.hasRowRate = true;
        result.rowRate_ = value;
        return this;
      }
      public Builder ClearRowRate() {
        PrepareBuilder();
        result.hasRowRate = false;
        result.rowRate_ = 0F;
        return this;
      }
    }
    static LiquidApplication() {
      // Reading the LiquidData descriptor forces that class's static initialization to run when
      // this class is first used.
      object.ReferenceEquals(global::com.climate.fieldview.protobuf.Proto.LiquidData.Descriptor, null);
    }
  }
  
  #endregion
  
}

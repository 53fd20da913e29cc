/*
 * Holds a protocol buffer message with nine optional fields, each stored next to a presence flag,
 * and a nested Builder that is the only code that can set them. Values come in through the
 * Builder's setters or through MergeFrom reading a coded stream. They go out through WriteTo,
 * which writes only flagged fields and then any unknown fields kept from parsing. The Builder
 * shares its current instance while resultIsReadOnly is true and copies it on the first change, so
 * a message returned by BuildPartial stays the same when the Builder is edited again. Descriptor
 * and accessor-table lookups read static fields of Harvestconfiguration, and the static
 * constructor runs that class's initialization first.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class HybridConfig : pb::GeneratedMessage<HybridConfig, HybridConfig.Builder> {
    /// <summary>
    /// Shared empty message with every presence flag false, strings empty and numbers zero. The
    /// parameterless Builder and Builder.Clear start from it, and Builder.MergeFrom skips it by
    /// reference.
    /// </summary>
    private static readonly HybridConfig defaultInstance = new HybridConfig().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal alphabetical order because MergeFrom finds them with
    /// Array.BinarySearch; an unsorted entry makes lookups by name miss.
    /// </summary>
    private static readonly string[] _hybridConfigFieldNames = new string[] { "agx_id", "company_agx_id", "company_name", "crop_name", "deleted", "last_updated", "lot_number", "name", "rows" };
    /// <summary>
    /// Wire tags at the same index as their name, each the field number shifted left three bits
    /// plus the wire type: lot_number is field 7 with length-delimited type 2, so (7 &lt;&lt; 3) |
    /// 2 = 58, and rows is (3 &lt;&lt; 3) | 0 = 24.
    /// </summary>
    private static readonly uint[] _hybridConfigFieldTags = new uint[] { 8, 40, 50, 34, 64, 72, 58, 18, 24 };
    
    public const int AgxIdFieldNumber = 1;
    /// <summary>
    /// WriteTo, CalcSerializedSize and Builder.MergeFrom test the has-flag rather than the value,
    /// so a zero or empty string set through the Builder is still written.
    /// </summary>
    private bool hasAgxId;
    private int agxId_;
    
    public const int NameFieldNumber = 2;
    private bool hasName;
    private string name_ = "";
    
    public const int RowsFieldNumber = 3;
    private bool hasRows;
    private uint rows_;
    
    public const int CropNameFieldNumber = 4;
    private bool hasCropName;
    private string cropName_ = "";
    
    public const int CompanyAgxIdFieldNumber = 5;
    private bool hasCompanyAgxId;
    private int companyAgxId_;
    
    public const int CompanyNameFieldNumber = 6;
    private bool hasCompanyName;
    private string companyName_ = "";
    
    public const int LotNumberFieldNumber = 7;
    private bool hasLotNumber;
    private string lotNumber_ = "";
    
    public const int DeletedFieldNumber = 8;
    private bool hasDeleted;
    private bool deleted_;
    
    public const int LastUpdatedFieldNumber = 9;
    private bool hasLastUpdated;
    private ulong lastUpdated_;
    
    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores the total here on its first run and
    /// returns it on later calls without recomputing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private HybridConfig() { }
    
    public static HybridConfig DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// No field is required, so this reports true for any instance.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order 1 through 9. The name argument is picked by alphabetical
    /// index in _hybridConfigFieldNames, so Name (field 2) uses index 7 and Rows (field 3) uses
    /// index 8.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing, so later SerializedSize reads return the
      // cached total without another pass over the fields.
      CalcSerializedSize();
      string[] field_names = _hybridConfigFieldNames;
      if (hasAgxId) {
        output.WriteInt32(1, field_names[0], AgxId);
      }
      if (hasName) {
        output.WriteString(2, field_names[7], Name);
      }
      if (hasRows) {
        output.WriteUInt32(3, field_names[8], Rows);
      }
      if (hasCropName) {
        output.WriteString(4, field_names[3], CropName);
      }
      if (hasCompanyAgxId) {
        output.WriteInt32(5, field_names[1], CompanyAgxId);
      }
      if (hasCompanyName) {
        output.WriteString(6, field_names[2], CompanyName);
      }
      if (hasLotNumber) {
        output.WriteString(7, field_names[6], LotNumber);
      }
      if (hasDeleted) {
        output.WriteBool(8, field_names[4], Deleted);
      }
      if (hasLastUpdated) {
        output.WriteUInt64(9, field_names[5], LastUpdated);
      }
      // Unknown fields gathered while parsing are written after the known ones, so data for field
      // numbers not listed here survives a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    public override int SerializedSize {
      get {
         int size = memoizedSerializedSize;
         if (size != -1) return size;
         
         return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag plus encoded value for each present field, then adds the unknown fields. Example:
    /// Rows = 4 alone costs one tag byte and one varint byte, 2 in total; adding Name = "ab" brings
    /// one tag byte, one length byte and two data bytes, for 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasAgxId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, AgxId);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (hasRows) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Rows);
      }
      if (hasCropName) {
        size += pb::CodedOutputStream.ComputeStringSize(4, CropName);
      }
      if (hasCompanyAgxId) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, CompanyAgxId);
      }
      if (hasCompanyName) {
        size += pb::CodedOutputStream.ComputeStringSize(6, CompanyName);
      }
      if (hasLotNumber) {
        size += pb::CodedOutputStream.ComputeStringSize(7, LotNumber);
      }
      if (hasDeleted) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, Deleted);
      }
      if (hasLastUpdated) {
        size += pb::CodedOutputStream.ComputeUInt64Size(9, LastUpdated);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload takes the same path: a fresh Builder merges
    /// the input, then BuildParsed returns the message.
    /// </summary>
    public static HybridConfig ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HybridConfig ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HybridConfig ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HybridConfig ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HybridConfig ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HybridConfig ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix before the message, so several messages can be read
    /// one after another from one stream.
    /// </summary>
    public static HybridConfig ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static HybridConfig ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HybridConfig ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HybridConfig ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status lives in the Builder's
    /// resultIsReadOnly flag, not in this object.
    /// </summary>
    private HybridConfig MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The Builder returned here shares this instance until its first change, so ToBuilder itself
    /// copies nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HybridConfig prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Reading Harvestconfiguration.Descriptor and discarding it makes that class's static
    /// initialization run before Descriptor and InternalFieldAccessors below read its static
    /// fields.
    /// </summary>
    static HybridConfig() {
      object.ReferenceEquals(global::precision.protobuf.Harvestconfiguration.Descriptor, null);
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_HybridConfig__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<HybridConfig, HybridConfig.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_HybridConfig__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Has getters report the presence flag. Value getters return the stored value, or 0, false or
    /// an empty string when the field was never set.
    /// </summary>
    public bool HasAgxId {
      get { return hasAgxId; }
    }
    public int AgxId {
      get { return agxId_; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasRows {
      get { return hasRows; }
    }
    [global::System.CLSCompliant(false)]
    public uint Rows {
      get { return rows_; }
    }
    
    public bool HasCropName {
      get { return hasCropName; }
    }
    public string CropName {
      get { return cropName_; }
    }
    
    public bool HasCompanyAgxId {
      get { return hasCompanyAgxId; }
    }
    public int CompanyAgxId {
      get { return companyAgxId_; }
    }
    
    public bool HasCompanyName {
      get { return hasCompanyName; }
    }
    public string CompanyName {
      get { return companyName_; }
    }
    
    public bool HasLotNumber {
      get { return hasLotNumber; }
    }
    public string LotNumber {
      get { return lotNumber_; }
    }
    
    public bool HasDeleted {
      get { return hasDeleted; }
    }
    public bool Deleted {
      get { return deleted_; }
    }
    
    public bool HasLastUpdated {
      get { return hasLastUpdated; }
    }
    [global::System.CLSCompliant(false)]
    public ulong LastUpdated {
      get { return lastUpdated_; }
    }
    
    public override HybridConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override HybridConfig ThisMessage {
      get { return this; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<HybridConfig, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private HybridConfig result;
      
      /// <summary>
      /// Starts out sharing DefaultInstance, so nothing is allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom instead of copying it; PrepareBuilder copies on the first change, so
      /// edits made through this Builder leave cloneFrom as it was.
      /// </summary>
      internal Builder(HybridConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: replaces a shared result with a new empty instance and merges the old
      /// one in. The flag is cleared before MergeFrom, because MergeFrom calls PrepareBuilder again
      /// and would otherwise recurse. Merging DefaultInstance returns at once and leaves the new
      /// instance empty.
      /// </summary>
      private HybridConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          HybridConfig original = result;
          result = new HybridConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class access goes through PrepareBuilder, so the base class always gets a private
      /// instance it can write to.
      /// </summary>
      protected override HybridConfig MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops everything set so far by pointing back at the shared default; the next change
      /// allocates a new instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again by the clone, but a private one is copied so that the
      /// two Builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.HybridConfig.Descriptor; }
      }
      
      public override HybridConfig DefaultInstanceForType {
        get { return global::precision.protobuf.HybridConfig.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so later edits on this Builder copy first instead of
      /// changing the returned message. Called twice with no change in between, it returns the same
      /// instance.
      /// </summary>
      public override HybridConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base class's general merge; a HybridConfig uses the typed
      /// overload below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is HybridConfig) {
          return MergeFrom((HybridConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other and overwrites them here; fields that other lacks
      /// keep their current value. The DefaultInstance check skips a merge that could set nothing.
      /// </summary>
      public override Builder MergeFrom(HybridConfig other) {
        if (other == global::precision.protobuf.HybridConfig.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAgxId) {
          AgxId = other.AgxId;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasRows) {
          Rows = other.Rows;
        }
        if (other.HasCropName) {
          CropName = other.CropName;
        }
        if (other.HasCompanyAgxId) {
          CompanyAgxId = other.CompanyAgxId;
        }
        if (other.HasCompanyName) {
          CompanyName = other.CompanyName;
        }
        if (other.HasLotNumber) {
          LotNumber = other.LotNumber;
        }
        if (other.HasDeleted) {
          Deleted = other.Deleted;
        }
        if (other.HasLastUpdated) {
          LastUpdated = other.LastUpdated;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Delegates with ExtensionRegistry.Empty.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives, storing each listed field
      /// straight into result and setting its flag from the read call's return value. The
      /// unknown-field builder is created lazily from the current UnknownFields, so earlier unknown
      /// data is kept and added to, and it is committed on both exit paths.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that names its fields; the name is looked up
          // in the sorted table and replaced with the matching wire tag, so "rows" at index 8
          // becomes tag 24. An unmatched name is stored as an unknown field and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_hybridConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _hybridConfigFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag not resolved from a name aborts the parse with an exception; fields
            // already read stay in result.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends a message nested as a group; returning here leaves the rest
              // of the stream to the caller.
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
            // Case labels match _hybridConfigFieldTags. A known field number sent with a different
            // wire type falls to default and is kept as an unknown field, and a field that repeats
            // is overwritten by its last value.
            case 8: {
              result.hasAgxId = input.ReadInt32(ref result.agxId_);
              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 24: {
              result.hasRows = input.ReadUInt32(ref result.rows_);
              break;
            }
            case 34: {
              result.hasCropName = input.ReadString(ref result.cropName_);
              break;
            }
            case 40: {
              result.hasCompanyAgxId = input.ReadInt32(ref result.companyAgxId_);
              break;
            }
            case 50: {
              result.hasCompanyName = input.ReadString(ref result.companyName_);
              break;
            }
            case 58: {
              result.hasLotNumber = input.ReadString(ref result.lotNumber_);
              break;
            }
            case 64: {
              result.hasDeleted = input.ReadBool(ref result.deleted_);
              break;
            }
            case 72: {
              result.hasLastUpdated = input.ReadUInt64(ref result.lastUpdated_);
              break;
            }
          }
        }
        
        // End of input: unknown fields are committed only if at least one was seen.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly without PrepareBuilder, so reading never triggers a
      /// copy.
      /// </summary>
      public bool HasAgxId {
        get { return result.hasAgxId; }
      }
      public int AgxId {
        get { return result.AgxId; }
        set { SetAgxId(value); }
      }
      /// <summary>
      /// Setters call PrepareBuilder before writing so a shared instance is never changed, then set
      /// the flag, which makes the field serialized even when the value is 0.
      /// </summary>
      public Builder SetAgxId(int value) {
        PrepareBuilder();
        result.hasAgxId = true;
        result.agxId_ = value;
        return this;
      }
      /// <summary>
      /// Clear methods reset both flag and value, so the field is left out on write and its getter
      /// returns 0, false or an empty string.
      /// </summary>
      public Builder ClearAgxId() {
        PrepareBuilder();
        result.hasAgxId = false;
        result.agxId_ = 0;
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// String setters throw on null before PrepareBuilder runs, so a failed call leaves result
      /// untouched and still shared if it was shared.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasRows {
        get { return result.hasRows; }
      }
      [global::System.CLSCompliant(false)]
      public uint Rows {
        get { return result.Rows; }
        set { SetRows(value); }
      }
      /// <summary>
      /// Marked CLSCompliant(false) because uint is not a CLS type; the ulong members of
      /// LastUpdated carry the same mark.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetRows(uint value) {
        PrepareBuilder();
        result.hasRows = true;
        result.rows_ = value;
        return this;
      }
      public Builder ClearRows() {
        PrepareBuilder();
        result.hasRows = false;
        result.rows_ = 0;
        return this;
      }
      
      public bool HasCropName {
        get { return result.hasCropName; }
      }
      public string CropName {
        get { return result.CropName; }
        set { SetCropName(value); }
      }
      public Builder SetCropName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCropName = true;
        result.cropName_ = value;
        return this;
      }
      public Builder ClearCropName() {
        PrepareBuilder();
        result.hasCropName = false;
        result.cropName_ = "";
        return this;
      }
      
      public bool HasCompanyAgxId {
        get { return result.hasCompanyAgxId; }
      }
      public int CompanyAgxId {
        get { return result.CompanyAgxId; }
        set { SetCompanyAgxId(value); }
      }
      public Builder SetCompanyAgxId(int value) {
        PrepareBuilder();
        result.hasCompanyAgxId = true;
        result.companyAgxId_ = value;
        return this;
      }
      public Builder ClearCompanyAgxId() {
        PrepareBuilder();
        result.hasCompanyAgxId = false;
        result.companyAgxId_ = 0;
        return this;
      }
      
      public bool HasCompanyName {
        get { return result.hasCompanyName; }
      }
      public string CompanyName {
        get { return result.CompanyName; }
        set { SetCompanyName(value); }
      }
      public Builder SetCompanyName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCompanyName = true;
        result.companyName_ = value;
        return this;
      }
      public Builder ClearCompanyName() {
        PrepareBuilder();
        result.hasCompanyName = false;
        result.companyName_ = "";
        return this;
      }
      
      public bool HasLotNumber {
        get { return result.hasLotNumber; }
      }
      public string LotNumber {
        get { return result.LotNumber; }
        set { SetLotNumber(value); }
      }
      public Builder SetLotNumber(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLotNumber = true;
        result.lotNumber_ = value;
        return this;
      }
      public Builder ClearLotNumber() {
        PrepareBuilder();
        result.hasLotNumber = false;
        result.lotNumber_ = "";
        return this;
      }
      
      public bool HasDeleted {
        get { return result.hasDeleted; }
      }
      public bool Deleted {
        get { return result.Deleted; }
        set { SetDeleted(value); }
      }
      /// <summary>
      /// Setting false still marks the field present, so it is written, unlike after ClearDeleted.
      /// </summary>
      public Builder SetDeleted(bool value) {
        PrepareBuilder();
        result.hasDeleted = true;
        result.deleted_ = value;
        return this;
      }
      public Builder ClearDeleted() {
        PrepareBuilder();
        result.hasDeleted = false;
        result.deleted_ = false;
        return this;
      }
      
      public bool HasLastUpdated {
        get { return result.hasLastUpdated; }
      }
      [global::System.CLSCompliant(false)]
      public ulong LastUpdated {
        get { return result.LastUpdated; }
        set { SetLastUpdated(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLastUpdated(ulong value) {
        PrepareBuilder();
        result.hasLastUpdated = true;
        result.lastUpdated_ = value;
        return this;
      }
      public Builder ClearLastUpdated() {
        PrepareBuilder();
        result.hasLastUpdated = false;
        result.lastUpdated_ = 0UL;
        return this;
      }
    }
  }
  
  #endregion
  
}

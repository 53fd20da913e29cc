/*
 * Defines the InsecticideSection protocol buffer message under PlanterConfig.Insecticide. It holds
 * an active-rows enum, a packed list of per-row enabled flags, an AgXInsecticide product
 * submessage, and two doubles for cal mass and application rate. The file also adds the
 * section-list and insecticide-system setters to the Insecticide builder. The message exposes only
 * getters; its Builder makes the changes, sharing a read-only message until the first edit and
 * then copying it. Parsing goes through Builder.MergeFrom on a coded input stream, and WriteTo
 * depends on CalcSerializedSize first caching the packed list's byte length.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {

  #region Messages

  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    #region Nested types
    public static partial class Types {
      
      public sealed partial class Insecticide : pb::GeneratedMessage<Insecticide, Insecticide.Builder> {
        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class InsecticideSection : pb::GeneratedMessage<InsecticideSection, InsecticideSection.Builder> {
            /// <summary>
            /// Shared empty instance, frozen at type initialization; Builder compares against it by
            /// reference to skip no-op merges and uses it as the starting result.
            /// </summary>
            private static readonly InsecticideSection defaultInstance = new InsecticideSection().MakeReadOnly();
            /// <summary>
            /// Field names in ordinal sort order, so MergeFrom can BinarySearch them; the order
            /// must stay sorted and stay aligned with _insecticideSectionFieldTags.
            /// </summary>
            private static readonly string[] _insecticideSectionFieldNames = new string[] { "application_rate", "cal_mass", "product", "rows_active", "rows_enabled" };
            /// <summary>
            /// Wire tags parallel to the sorted names, each computed as field number shifted left 3
            /// bits plus wire type: application_rate is 5&lt;&lt;3|1 = 41 (64-bit), cal_mass
            /// 4&lt;&lt;3|1 = 33, product 3&lt;&lt;3|2 = 26 (length-delimited), rows_active
            /// 1&lt;&lt;3|0 = 8 (varint), rows_enabled 2&lt;&lt;3|2 = 18 (packed).
            /// </summary>
            private static readonly uint[] _insecticideSectionFieldTags = new uint[] { 41, 33, 26, 8, 18 };
            private InsecticideSection() { }
            
            public static InsecticideSection DefaultInstance {
              get { return defaultInstance; }
            }
            
            public override InsecticideSection DefaultInstanceForType {
              get { return DefaultInstance; }
            }
            
            protected override InsecticideSection ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Insecticide_InsecticideSection__Descriptor; }
            }
            
            protected override pb::FieldAccess.FieldAccessorTable<InsecticideSection, InsecticideSection.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Insecticide_InsecticideSection__FieldAccessorTable; }
            }
            
            public const int RowsActiveFieldNumber = 1;
            private bool hasRowsActive;
            /// <summary>
            /// Starts at ACTIVE_ROWS_NONE, which RowsActive returns while HasRowsActive is false;
            /// ClearRowsActive restores the same value.
            /// </summary>
            private global::precision.config.PlanterConfig.Types.ActiveRows rowsActive_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_NONE;
            public bool HasRowsActive {
              get { return hasRowsActive; }
            }
            public global::precision.config.PlanterConfig.Types.ActiveRows RowsActive {
              get { return rowsActive_; }
            }
            
            public const int RowsEnabledFieldNumber = 2;
            /// <summary>
            /// Backing list for the repeated flags; MakeReadOnly freezes it when a message is
            /// built, and the builder's copy-on-write keeps later edits off built instances.
            /// </summary>
            private pbc::PopsicleList<bool> rowsEnabled_ = new pbc::PopsicleList<bool>();
            public scg::IList<bool> RowsEnabledList {
              // Wraps the list read-only, so callers of a built message cannot change it through
              // this property.
              get { return pbc::Lists.AsReadOnly(rowsEnabled_); }
            }
            public int RowsEnabledCount {
              get { return rowsEnabled_.Count; }
            }
            public bool GetRowsEnabled(int index) {
              return rowsEnabled_[index];
            }
            /// <summary>
            /// Byte length of the packed flag payload, set by CalcSerializedSize and read by
            /// WriteTo as the length prefix; it is only valid after a size calculation has run.
            /// </summary>
            private int rowsEnabledMemoizedSerializedSize;
            
            public const int ProductFieldNumber = 3;
            private bool hasProduct;
            private AgXInsecticide product_;
            public bool HasProduct {
              get { return hasProduct; }
            }
            public AgXInsecticide Product {
              // Substitutes the default instance when no product is stored (for example after
              // ClearProduct sets null), so this getter never returns null; use HasProduct to tell
              // an explicit product apart.
              get { return product_ ?? AgXInsecticide.DefaultInstance; }
            }
            
            public const int CalMassFieldNumber = 4;
            private bool hasCalMass;
            private double calMass_;
            public bool HasCalMass {
              get { return hasCalMass; }
            }
            public double CalMass {
              get { return calMass_; }
            }
            
            public const int ApplicationRateFieldNumber = 5;
            private bool hasApplicationRate;
            private double applicationRate_;
            public bool HasApplicationRate {
              get { return hasApplicationRate; }
            }
            public double ApplicationRate {
              get { return applicationRate_; }
            }
            
            /// <summary>
            /// Returns true whatever the fields hold, including Product, so Build never rejects
            /// this message for missing values.
            /// </summary>
            public override bool IsInitialized {
              get {
                return true;
              }
            }
            
            /// <summary>
            /// Writes fields in ascending field-number order; field_names indexes the alphabetical
            /// name array, so index 3 is rows_active and index 0 is application_rate.
            /// </summary>
            public override void WriteTo(pb::ICodedOutputStream output) {
              // Reading SerializedSize here runs CalcSerializedSize if it has not run yet, which
              // fills rowsEnabledMemoizedSerializedSize; without it the packed write below would
              // use a stale or zero length prefix.
              int size = SerializedSize;
              string[] field_names = _insecticideSectionFieldNames;
              if (hasRowsActive) {
                output.WriteEnum(1, field_names[3], (int) RowsActive, RowsActive);
              }
              // The packed list is written only when non-empty; it has no has-flag, so an empty
              // list and an absent field encode the same.
              if (rowsEnabled_.Count > 0) {
                output.WritePackedBoolArray(2, field_names[4], rowsEnabledMemoizedSerializedSize, rowsEnabled_);
              }
              if (hasProduct) {
                output.WriteMessage(3, field_names[2], Product);
              }
              if (hasCalMass) {
                output.WriteDouble(4, field_names[1], CalMass);
              }
              if (hasApplicationRate) {
                output.WriteDouble(5, field_names[0], ApplicationRate);
              }
              // Appends fields kept from parsing that this type does not recognize, so they
              // survive a parse-then-write round trip.
              UnknownFields.WriteTo(output);
            }
            
            /// <summary>
            /// -1 marks "not yet computed"; any real size is zero or more. Built messages are not
            /// changed afterwards, so the cached value stays valid.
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
            /// Adds up the encoded size of every present field plus unknown fields, then caches the
            /// total and the packed-list payload length.
            /// </summary>
            private int CalcSerializedSize() {
              int size = memoizedSerializedSize;
              if (size != -1) return size;
              
              size = 0;
              if (hasRowsActive) {
                size += pb::CodedOutputStream.ComputeEnumSize(1, (int) RowsActive);
              }
              {
                int dataSize = 0;
                // Each bool takes exactly one byte on the wire, so the payload size equals the
                // count.
                dataSize = 1 * rowsEnabled_.Count;
                size += dataSize;
                if (rowsEnabled_.Count != 0) {
                  // Adds one byte for tag 18 and the varint length prefix. Example: 12 flags give
                  // dataSize 12, and 12 + 1 + 1 = 14 bytes are added.
                  size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
                }
                // Stored even when the list is empty (as 0), so WriteTo always sees a value from
                // the latest calculation.
                rowsEnabledMemoizedSerializedSize = dataSize;
              }
              if (hasProduct) {
                size += pb::CodedOutputStream.ComputeMessageSize(3, Product);
              }
              if (hasCalMass) {
                size += pb::CodedOutputStream.ComputeDoubleSize(4, CalMass);
              }
              if (hasApplicationRate) {
                size += pb::CodedOutputStream.ComputeDoubleSize(5, ApplicationRate);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }
            /// <summary>
            /// Each ParseFrom or ParseDelimitedFrom overload merges the input into a fresh builder
            /// and returns the result through BuildParsed.
            /// </summary>
            public static InsecticideSection ParseFrom(pb::ByteString data) {
              return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
            }
            public static InsecticideSection ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
            }
            public static InsecticideSection ParseFrom(byte[] data) {
              return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
            }
            public static InsecticideSection ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
            }
            public static InsecticideSection ParseFrom(global::System.IO.Stream input) {
              return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
            }
            public static InsecticideSection ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
            }
            public static InsecticideSection ParseDelimitedFrom(global::System.IO.Stream input) {
              return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
            }
            public static InsecticideSection ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
            }
            public static InsecticideSection ParseFrom(pb::ICodedInputStream input) {
              return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
            }
            public static InsecticideSection ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
            }
            /// <summary>
            /// Freezes the repeated list and returns the same instance, so Builder can hand out its
            /// result as a finished message.
            /// </summary>
            private InsecticideSection MakeReadOnly() {
              rowsEnabled_.MakeReadOnly();
              return this;
            }
            
            public static Builder CreateBuilder() { return new Builder(); }
            /// <summary>
            /// The new builder shares this instance until its first edit, so ToBuilder copies
            /// nothing up front.
            /// </summary>
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(InsecticideSection prototype) {
              return new Builder(prototype);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed partial class Builder : pb::GeneratedBuilder<InsecticideSection, Builder> {
              /// <summary>
              /// True while result may be shared (the default instance, a prototype, or a message
              /// already returned by BuildPartial); any edit must call PrepareBuilder first.
              /// </summary>
              private bool resultIsReadOnly;
              private InsecticideSection result;
              
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(InsecticideSection cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }
              
              /// <summary>
              /// Copy-on-write step: if result is shared, it is replaced by a new private instance
              /// and the old contents are merged in. Every mutator calls this first, so shared and
              /// built messages are never changed.
              /// </summary>
              private InsecticideSection PrepareBuilder() {
                if (resultIsReadOnly) {
                  InsecticideSection original = result;
                  result = new InsecticideSection();
                  resultIsReadOnly = false;
                  // Runs after resultIsReadOnly is cleared, so the nested setters' own
                  // PrepareBuilder calls find a private result and do not recurse into another
                  // copy.
                  MergeFrom(original);
                }
                return result;
              }
              
              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }
              
              protected override InsecticideSection MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }
              
              /// <summary>
              /// Resets by pointing back at the shared default instead of clearing fields in place,
              /// which leaves earlier built messages untouched.
              /// </summary>
              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }
              /// <summary>
              /// A shared result can be shared again cheaply; a private one is copied by merge, so
              /// the two builders never edit the same instance.
              /// </summary>
              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }
              
              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSection.Descriptor; }
              }
              
              public override InsecticideSection DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSection.DefaultInstance; }
              }
              
              /// <summary>
              /// Marks the result as shared before returning it, so the next edit on this builder
              /// copies it rather than changing the returned message.
              /// </summary>
              public override InsecticideSection BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }
              
              public override Builder MergeFrom(pb::IMessage other) {
                if (other is InsecticideSection) {
                  return MergeFrom((InsecticideSection) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }
              
              public override Builder MergeFrom(InsecticideSection other) {
                // The default instance carries no fields or unknowns, so merging it would change
                // nothing; a reference check skips the copy PrepareBuilder would cause.
                if (other == global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSection.DefaultInstance) return this;
                PrepareBuilder();
                // Merge rules: set scalars and the enum overwrite, repeated flags are appended,
                // the product is merged field by field, and unknown fields are combined.
                if (other.HasRowsActive) {
                  RowsActive = other.RowsActive;
                }
                if (other.rowsEnabled_.Count != 0) {
                  result.rowsEnabled_.Add(other.rowsEnabled_);
                }
                if (other.HasProduct) {
                  MergeProduct(other.Product);
                }
                if (other.HasCalMass) {
                  CalMass = other.CalMass;
                }
                if (other.HasApplicationRate) {
                  ApplicationRate = other.ApplicationRate;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }
              
              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }
              
              /// <summary>
              /// Reads tag and field pairs until the stream ends or an end-group tag appears. Known
              /// tags fill result directly; anything else goes into a lazily created unknown-field
              /// builder that is stored on exit.
              /// </summary>
              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  // A zero tag with a name comes from a stream that identifies fields by name; the
                  // name is mapped to its wire tag through the sorted array, and unmatched names
                  // are kept as unknown fields.
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_insecticideSectionFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _insecticideSectionFieldTags[field_ordinal];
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
                      // Tag 0 without a field name is not a valid field key, so parsing stops with
                      // InvalidTag.
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
                      // An end-group tag means this message was nested as a group, so reading
                      // stops here and control returns to the enclosing parser.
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
                      object unknown;
                      // ReadEnum sets rowsActive_ only for a defined enum value; an undefined
                      // number comes back in unknown and is kept as varint field 1, so
                      // re-serializing preserves it.
                      if(input.ReadEnum(ref result.rowsActive_, out unknown)) {
                        result.hasRowsActive = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                      }
                      break;
                    }
                    // Tag 18 is the packed form and 16 (2<<3|0) the unpacked single-value form;
                    // both append to the same list, so a parser must accept either encoding.
                    case 18:
                    case 16: {
                      input.ReadBoolArray(tag, field_name, result.rowsEnabled_);
                      break;
                    }
                    // A repeated occurrence of the product field merges into the product already
                    // read instead of replacing it, following protocol buffer merge rules for
                    // embedded messages.
                    case 26: {
                      AgXInsecticide.Builder subBuilder = AgXInsecticide.CreateBuilder();
                      if (result.hasProduct) {
                        subBuilder.MergeFrom(Product);
                      }
                      input.ReadMessage(subBuilder, extensionRegistry);
                      // BuildPartial skips the initialization check, and the Product setter marks
                      // HasProduct.
                      Product = subBuilder.BuildPartial();
                      break;
                    }
                    case 33: {
                      // The has-flag takes ReadDouble's return value, so a failed read leaves the
                      // field marked absent.
                      result.hasCalMass = input.ReadDouble(ref result.calMass_);
                      break;
                    }
                    case 41: {
                      result.hasApplicationRate = input.ReadDouble(ref result.applicationRate_);
                      break;
                    }
                  }
                }
                
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              
              
              public bool HasRowsActive {
                get { return result.hasRowsActive; }
              }
              public global::precision.config.PlanterConfig.Types.ActiveRows RowsActive {
                get { return result.RowsActive; }
                set { SetRowsActive(value); }
              }
              public Builder SetRowsActive(global::precision.config.PlanterConfig.Types.ActiveRows value) {
                PrepareBuilder();
                result.hasRowsActive = true;
                result.rowsActive_ = value;
                return this;
              }
              public Builder ClearRowsActive() {
                PrepareBuilder();
                result.hasRowsActive = false;
                result.rowsActive_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_NONE;
                return this;
              }
              
              /// <summary>
              /// Returns the builder's live, mutable list after forcing a private copy, so changes
              /// made through it go straight into the message being built.
              /// </summary>
              public pbc::IPopsicleList<bool> RowsEnabledList {
                get { return PrepareBuilder().rowsEnabled_; }
              }
              public int RowsEnabledCount {
                get { return result.RowsEnabledCount; }
              }
              public bool GetRowsEnabled(int index) {
                return result.GetRowsEnabled(index);
              }
              public Builder SetRowsEnabled(int index, bool value) {
                PrepareBuilder();
                result.rowsEnabled_[index] = value;
                return this;
              }
              public Builder AddRowsEnabled(bool value) {
                PrepareBuilder();
                result.rowsEnabled_.Add(value);
                return this;
              }
              public Builder AddRangeRowsEnabled(scg::IEnumerable<bool> values) {
                PrepareBuilder();
                result.rowsEnabled_.Add(values);
                return this;
              }
              public Builder ClearRowsEnabled() {
                PrepareBuilder();
                result.rowsEnabled_.Clear();
                return this;
              }
              
              public bool HasProduct {
                get { return result.hasProduct; }
              }
              public AgXInsecticide Product {
                get { return result.Product; }
                set { SetProduct(value); }
              }
              public Builder SetProduct(AgXInsecticide value) {
                // Null is rejected; absence is expressed only through ClearProduct.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasProduct = true;
                result.product_ = value;
                return this;
              }
              public Builder SetProduct(AgXInsecticide.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasProduct = true;
                // The sub-builder is built now, so later changes to builderForValue do not reach
                // this message.
                result.product_ = builderForValue.Build();
                return this;
              }
              /// <summary>
              /// If a non-default product is already set, value's fields are merged into a copy of
              /// it. Otherwise value replaces it, so merging into an empty or default product costs
              /// no copy.
              /// </summary>
              public Builder MergeProduct(AgXInsecticide value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasProduct &&
                    result.product_ != AgXInsecticide.DefaultInstance) {
                  result.product_ = AgXInsecticide.CreateBuilder(result.product_).MergeFrom(value).BuildPartial();
                } else {
                  result.product_ = value;
                }
                result.hasProduct = true;
                return this;
              }
              public Builder ClearProduct() {
                PrepareBuilder();
                result.hasProduct = false;
                // Stores null rather than the default; the Product getter maps null back to
                // AgXInsecticide.DefaultInstance.
                result.product_ = null;
                return this;
              }
              
              public bool HasCalMass {
                get { return result.hasCalMass; }
              }
              public double CalMass {
                get { return result.CalMass; }
                set { SetCalMass(value); }
              }
              public Builder SetCalMass(double value) {
                PrepareBuilder();
                result.hasCalMass = true;
                result.calMass_ = value;
                return this;
              }
              public Builder ClearCalMass() {
                PrepareBuilder();
                result.hasCalMass = false;
                // Resets to 0 along with the flag so CalMass reads as 0 while absent;
                // ClearApplicationRate does the same for its field.
                result.calMass_ = 0D;
                return this;
              }
              
              public bool HasApplicationRate {
                get { return result.hasApplicationRate; }
              }
              public double ApplicationRate {
                get { return result.ApplicationRate; }
                set { SetApplicationRate(value); }
              }
              public Builder SetApplicationRate(double value) {
                PrepareBuilder();
                result.hasApplicationRate = true;
                result.applicationRate_ = value;
                return this;
              }
              public Builder ClearApplicationRate() {
                PrepareBuilder();
                result.hasApplicationRate = false;
                result.applicationRate_ = 0D;
                return this;
              }
            }
            /// <summary>
            /// Reading the outer file's Descriptor runs that class's static initializer before this
            /// type is used, so the descriptor and accessor tables referenced above are ready.
            /// </summary>
            static InsecticideSection() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }
          
          #region Enums
          /// <summary>
          /// NONE = 0 is the value Insecticide reports when no system is set, and
          /// ClearInsecticideSystem resets to it.
          /// </summary>
          public enum InsecticideSystem {
            NONE = 0,
            VDRIVE_INSECTICIDE = 1,
            OTHER = 2,
          }

          public enum MeterType {
            PRECISION_PLANTING = 0,
            SMARTBOX_HIGH_FLOW = 1,
            SMARTBOX_LOW_FLOW = 2,
          }

          #endregion
        }
        #endregion
        
        public sealed partial class Builder : pb::GeneratedBuilder<Insecticide, Builder> {
          /// <summary>
          /// Builds builderForValue immediately and replaces the section at index; the index must
          /// already exist in the list.
          /// </summary>
          public Builder SetSection(int index, global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSection.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.section_[index] = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Each add goes into the private copy that PrepareBuilder makes, so built Insecticide
          /// messages keep their own section lists.
          /// </summary>
          public Builder AddSection(global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSection value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.section_.Add(value);
            return this;
          }
          public Builder AddSection(global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSection.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.section_.Add(builderForValue.Build());
            return this;
          }
          public Builder AddRangeSection(scg::IEnumerable<global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSection> values) {
            PrepareBuilder();
            // Appends all sections from values in order to the existing list rather than replacing
            // it.
            result.section_.Add(values);
            return this;
          }
          public Builder ClearSection() {
            PrepareBuilder();
            result.section_.Clear();
            return this;
          }
          
          public bool HasInsecticideSystem {
            get { return result.hasInsecticideSystem; }
          }
          public global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSystem InsecticideSystem {
            get { return result.InsecticideSystem; }
            set { SetInsecticideSystem(value); }
          }
          public Builder SetInsecticideSystem(global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSystem value) {
            PrepareBuilder();
            result.hasInsecticideSystem = true;
            result.insecticideSystem_ = value;
            return this;
          }
          /// <summary>
          /// Clears the flag and restores NONE, matching the value read when no system has been
          /// set.
          /// </summary>
          public Builder ClearInsecticideSystem() {
            PrepareBuilder();
            result.hasInsecticideSystem = false;
            result.insecticideSystem_ = global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSystem.NONE;
            return this;
          }
        }
      }
    }
    #endregion
  }
  
  #endregion
  
}

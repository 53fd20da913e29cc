#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {
  #region Messages
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    public static partial class Types {
      public sealed partial class Fertility : pb::GeneratedMessage<Fertility, Fertility.Builder> {
        public static partial class Types {
          public sealed partial class SrmLiquidProduct : pb::GeneratedMessage<SrmLiquidProduct, SrmLiquidProduct.Builder> {
            public sealed partial class Builder : pb::GeneratedBuilder<SrmLiquidProduct, Builder> {

              /// <summary>
              /// Appends each value in order to the builder's own copy of the module list, so
              /// existing modules stay: adding the same two modules twice leaves four entries.
              /// </summary>
              public Builder AddRangeModule(scg::IEnumerable<global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module> values) {
                PrepareBuilder();
                result.module_.Add(values);
                return this;
              }
              /// <summary>
              /// Empties only the builder's working copy; a frozen message this builder started
              /// from keeps its modules.
              /// </summary>
              public Builder ClearModule() {
                PrepareBuilder();
                result.module_.Clear();
                return this;
              }

              /// <summary>
              /// The flag is tracked apart from the value, so it tells "set to the default" apart
              /// from "never set".
              /// </summary>
              public bool HasCoveragePlan {
                get { return result.hasCoveragePlan; }
              }
              public global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.CoveragePlan CoveragePlan {
                get { return result.CoveragePlan; }
                set { SetCoveragePlan(value); }
              }
              /// <summary>
              /// Sets flag and value together, so even COVERAGE_PLAN_OVER counts as present once
              /// stored here.
              /// </summary>
              public Builder SetCoveragePlan(global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.CoveragePlan value) {
                PrepareBuilder();
                result.hasCoveragePlan = true;
                result.coveragePlan_ = value;
                return this;
              }
              /// <summary>
              /// Drops the flag and puts the backing field back to COVERAGE_PLAN_OVER, the same
              /// value the getter path sees for a field that was never set.
              /// </summary>
              public Builder ClearCoveragePlan() {
                PrepareBuilder();
                result.hasCoveragePlan = false;
                result.coveragePlan_ = global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.CoveragePlan.COVERAGE_PLAN_OVER;
                return this;
              }

              public bool HasEnabled {
                get { return result.hasEnabled; }
              }
              public bool Enabled {
                get { return result.Enabled; }
                set { SetEnabled(value); }
              }
              /// <summary>
              /// SetEnabled(false) and ClearEnabled both leave enabled_ false; only SetEnabled
              /// marks the field present.
              /// </summary>
              public Builder SetEnabled(bool value) {
                PrepareBuilder();
                result.hasEnabled = true;
                result.enabled_ = value;
                return this;
              }
              public Builder ClearEnabled() {
                PrepareBuilder();
                result.hasEnabled = false;
                result.enabled_ = false;
                return this;
              }

              public bool HasTankLevelInGallons {
                get { return result.hasTankLevelInGallons; }
              }
              public float TankLevelInGallons {
                get { return result.TankLevelInGallons; }
                set { SetTankLevelInGallons(value); }
              }
              /// <summary>
              /// Any float is accepted, including negative or NaN values; no range check is made
              /// here.
              /// </summary>
              public Builder SetTankLevelInGallons(float value) {
                PrepareBuilder();
                result.hasTankLevelInGallons = true;
                result.tankLevelInGallons_ = value;
                return this;
              }
              /// <summary>
              /// Resets to 0F with the flag cleared, so a cleared level and an unset one look the
              /// same.
              /// </summary>
              public Builder ClearTankLevelInGallons() {
                PrepareBuilder();
                result.hasTankLevelInGallons = false;
                result.tankLevelInGallons_ = 0F;
                return this;
              }

              /// <summary>
              /// Unlike the other getters, this one calls PrepareBuilder, so reading it copies a
              /// frozen message and hands back the builder's own list; adding to that list changes
              /// the message being built.
              /// </summary>
              public pbc::IPopsicleList<int> RowToModuleMapList {
                get { return PrepareBuilder().rowToModuleMap_; }
              }
              /// <summary>
              /// Reads through result without PrepareBuilder, so counting never forces a copy.
              /// </summary>
              public int RowToModuleMapCount {
                get { return result.RowToModuleMapCount; }
              }
              public int GetRowToModuleMap(int index) {
                return result.GetRowToModuleMap(index);
              }
              /// <summary>
              /// Replaces an existing entry and never appends; to grow the map use
              /// AddRowToModuleMap.
              /// </summary>
              public Builder SetRowToModuleMap(int index, int value) {
                PrepareBuilder();
                result.rowToModuleMap_[index] = value;
                return this;
              }
              public Builder AddRowToModuleMap(int value) {
                PrepareBuilder();
                result.rowToModuleMap_.Add(value);
                return this;
              }
              /// <summary>
              /// Appends in sequence order, e.g. a map of [0, 0] plus {1, 1} becomes [0, 0, 1, 1].
              /// </summary>
              public Builder AddRangeRowToModuleMap(scg::IEnumerable<int> values) {
                PrepareBuilder();
                result.rowToModuleMap_.Add(values);
                return this;
              }
              public Builder ClearRowToModuleMap() {
                PrepareBuilder();
                result.rowToModuleMap_.Clear();
                return this;
              }

              public bool HasApplicationLocation {
                get { return result.hasApplicationLocation; }
              }
              public global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.ApplicationLocation ApplicationLocation {
                get { return result.ApplicationLocation; }
                set { SetApplicationLocation(value); }
              }
              /// <summary>
              /// Stores the location and marks it present, even when the value is
              /// APPLICATION_LOCATION_NOT_SET.
              /// </summary>
              public Builder SetApplicationLocation(global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.ApplicationLocation value) {
                PrepareBuilder();
                result.hasApplicationLocation = true;
                result.applicationLocation_ = value;
                return this;
              }
              /// <summary>
              /// Resets to APPLICATION_LOCATION_NOT_SET with the flag cleared.
              /// </summary>
              public Builder ClearApplicationLocation() {
                PrepareBuilder();
                result.hasApplicationLocation = false;
                result.applicationLocation_ = global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.ApplicationLocation.APPLICATION_LOCATION_NOT_SET;
                return this;
              }

              public bool HasApplicationDistanceInInches {
                get { return result.hasApplicationDistanceInInches; }
              }
              public float ApplicationDistanceInInches {
                get { return result.ApplicationDistanceInInches; }
                set { SetApplicationDistanceInInches(value); }
              }
              /// <summary>
              /// Stores the distance as given; there is no unit conversion or bounds check.
              /// </summary>
              public Builder SetApplicationDistanceInInches(float value) {
                PrepareBuilder();
                result.hasApplicationDistanceInInches = true;
                result.applicationDistanceInInches_ = value;
                return this;
              }
              public Builder ClearApplicationDistanceInInches() {
                PrepareBuilder();
                result.hasApplicationDistanceInInches = false;
                result.applicationDistanceInInches_ = 0F;
                return this;
              }

              public bool HasCoverageOffset {
                get { return result.hasCoverageOffset; }
              }
              /// <summary>
              /// Marked non-CLS-compliant because uint is outside the Common Language
              /// Specification.
              /// </summary>
              [global::System.CLSCompliant(false)]
              public uint CoverageOffset {
                get { return result.CoverageOffset; }
                set { SetCoverageOffset(value); }
              }
              [global::System.CLSCompliant(false)]
              public Builder SetCoverageOffset(uint value) {
                PrepareBuilder();
                result.hasCoverageOffset = true;
                result.coverageOffset_ = value;
                return this;
              }
              /// <summary>
              /// Resets the offset to 0 and clears its flag.
              /// </summary>
              public Builder ClearCoverageOffset() {
                PrepareBuilder();
                result.hasCoverageOffset = false;
                result.coverageOffset_ = 0;
                return this;
              }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static partial class Types {
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public sealed partial class Module : pb::GeneratedMessage<Module, Module.Builder> {
                /// <summary>
                /// The shared frozen empty Module. Builders start from it, and MergeFrom skips it.
                /// Its list is made read-only, so no caller can change it.
                /// </summary>
                private static readonly Module defaultInstance = new Module().MakeReadOnly();
                /// <summary>
                /// Names are kept in ordinal sort order for Array.BinarySearch in MergeFrom, with
                /// the matching tag at the same index in _moduleFieldTags: "delivery_rows" at index
                /// 1 maps to tag 16. A new field must keep both arrays sorted and aligned.
                /// </summary>
                private static readonly string[] _moduleFieldNames = new string[] { "delivery_custom_rows", "delivery_rows", "expected_row" };
                /// <summary>
                /// Each tag is field number times 8 plus wire type: 8 is field 1 as a varint, 16 is
                /// field 2 as a varint, and 26 is field 3 length-delimited (packed).
                /// </summary>
                private static readonly uint[] _moduleFieldTags = new uint[] { 26, 16, 8 };

                public const int ExpectedRowFieldNumber = 1;
                private bool hasExpectedRow;
                /// <summary>
                /// The default is -1, not 0, so an unset ExpectedRow reads -1, and ClearExpectedRow
                /// restores the same value.
                /// </summary>
                private int expectedRow_ = -1;

                public const int DeliveryRowsFieldNumber = 2;
                private bool hasDeliveryRows;
                /// <summary>
                /// Holds an ActiveRows value that is only meaningful while hasDeliveryRows is true.
                /// </summary>
                private global::precision.config.PlanterConfig.Types.ActiveRows deliveryRows_;

                public const int DeliveryCustomRowsFieldNumber = 3;
                /// <summary>
                /// One flag per entry, written in packed form as field 3.
                /// </summary>
                private pbc::PopsicleList<bool> deliveryCustomRows_ = new pbc::PopsicleList<bool>();
                /// <summary>
                /// Byte length of the packed bool payload. CalcSerializedSize fills it, and WriteTo
                /// uses it as the length prefix.
                /// </summary>
                private int deliveryCustomRowsMemoizedSerializedSize;

                /// <summary>
                /// -1 means "not yet computed"; once set, the size is returned without recounting.
                /// </summary>
                private int memoizedSerializedSize = -1;

                /// <summary>
                /// Private, so new instances come only from the builder, parsing and the static
                /// default.
                /// </summary>
                private Module() { }

                public static Module DefaultInstance {
                  get { return defaultInstance; }
                }

                public override Module DefaultInstanceForType {
                  get { return DefaultInstance; }
                }

                protected override Module ThisMessage {
                  get { return this; }
                }

                public static pbd::MessageDescriptor Descriptor {
                  get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Fertility_SrmLiquidProduct_Module__Descriptor; }
                }

                protected override pb::FieldAccess.FieldAccessorTable<Module, Module.Builder> InternalFieldAccessors {
                  get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Fertility_SrmLiquidProduct_Module__FieldAccessorTable; }
                }

                
                public bool HasExpectedRow {
                  get { return hasExpectedRow; }
                }
                public int ExpectedRow {
                  get { return expectedRow_; }
                }

                public bool HasDeliveryRows {
                  get { return hasDeliveryRows; }
                }
                public global::precision.config.PlanterConfig.Types.ActiveRows DeliveryRows {
                  get { return deliveryRows_; }
                }

                /// <summary>
                /// Wrapped read-only so callers cannot change the message's list through this view.
                /// </summary>
                public scg::IList<bool> DeliveryCustomRowsList {
                  get { return pbc::Lists.AsReadOnly(deliveryCustomRows_); }
                }
                public int DeliveryCustomRowsCount {
                  get { return deliveryCustomRows_.Count; }
                }
                public bool GetDeliveryCustomRows(int index) {
                  return deliveryCustomRows_[index];
                }
                /// <summary>
                /// Returns true unconditionally, so a Module counts as complete whichever fields
                /// are set.
                /// </summary>
                public override bool IsInitialized {
                  get {
                    return true;
                  }
                }
                
                /// <summary>
                /// CalcSerializedSize must run first, because it fills
                /// deliveryCustomRowsMemoizedSerializedSize, which WritePackedBoolArray writes as
                /// the length prefix.
                /// </summary>
                public override void WriteTo(pb::ICodedOutputStream output) {
                  CalcSerializedSize();
                  string[] field_names = _moduleFieldNames;
                  if (hasExpectedRow) {
                    // field_names follows the sorted name order, so index 2 is "expected_row" and
                    // index 1 is "delivery_rows".
                    output.WriteInt32(1, field_names[2], ExpectedRow);
                  }
                  if (hasDeliveryRows) {
                    output.WriteEnum(2, field_names[1], (int) DeliveryRows, DeliveryRows);
                  }
                  // An empty list writes nothing at all; otherwise the output is one tag, one
                  // length and one byte per flag.
                  if (deliveryCustomRows_.Count > 0) {
                    output.WritePackedBoolArray(3, field_names[0], deliveryCustomRowsMemoizedSerializedSize, deliveryCustomRows_);
                  }
                  // Unknown fields kept from parsing are written back after the known ones, so
                  // values this code does not recognize survive a round trip.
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
                /// Worked example: ExpectedRow 5, no DeliveryRows and three flags gives 2 bytes for
                /// field 1 (tag plus value) and 5 for field 3 (tag 26, length 3, three flag bytes),
                /// 7 in all plus any unknown fields. A negative ExpectedRow such as -1 takes ten
                /// bytes after its tag.
                /// </summary>
                private int CalcSerializedSize() {
                  int size = memoizedSerializedSize;
                  if (size != -1) return size;

                  size = 0;
                  if (hasExpectedRow) {
                    size += pb::CodedOutputStream.ComputeInt32Size(1, ExpectedRow);
                  }
                  if (hasDeliveryRows) {
                    size += pb::CodedOutputStream.ComputeEnumSize(2, (int) DeliveryRows);
                  }
                  {
                    int dataSize = 0;
                    // A bool always encodes as a single byte in packed form.
                    dataSize = 1 * deliveryCustomRows_.Count;
                    size += dataSize;
                    if (deliveryCustomRows_.Count != 0) {
                      // The 1 is the one-byte tag 26; the length varint follows it, and it is only
                      // counted when the list is non-empty.
                      size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
                    }
                    // Stored even when zero, so WriteTo never reads a stale length from an earlier
                    // count.
                    deliveryCustomRowsMemoizedSerializedSize = dataSize;
                  }
                  size += UnknownFields.SerializedSize;
                  memoizedSerializedSize = size;
                  return size;
                }
                /// <summary>
                /// Every ParseFrom overload follows one path: a fresh builder, a merge from the
                /// input, then BuildParsed. Overloads with a registry pass it through to the merge.
                /// </summary>
                public static Module ParseFrom(pb::ByteString data) {
                  return CreateBuilder().MergeFrom(data).BuildParsed();
                }
                public static Module ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
                  return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
                }
                public static Module ParseFrom(byte[] data) {
                  return CreateBuilder().MergeFrom(data).BuildParsed();
                }
                public static Module ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
                  return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
                }
                public static Module ParseFrom(global::System.IO.Stream input) {
                  return CreateBuilder().MergeFrom(input).BuildParsed();
                }
                public static Module ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                  return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
                }
                /// <summary>
                /// Reads a length prefix before the message, so several Modules can be read one
                /// after another from the same stream.
                /// </summary>
                public static Module ParseDelimitedFrom(global::System.IO.Stream input) {
                  return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
                }
                public static Module ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                  return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
                }
                public static Module ParseFrom(pb::ICodedInputStream input) {
                  return CreateBuilder().MergeFrom(input).BuildParsed();
                }
                public static Module ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                  return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
                }
                /// <summary>
                /// Freezes the list and returns the same instance. It is used for the static
                /// default and from BuildPartial.
                /// </summary>
                private Module MakeReadOnly() {
                  deliveryCustomRows_.MakeReadOnly();
                  return this;
                }
                
                public static Builder CreateBuilder() { return new Builder(); }
                /// <summary>
                /// The new builder shares this frozen instance; copying waits until the first
                /// write.
                /// </summary>
                public override Builder ToBuilder() { return CreateBuilder(this); }
                public override Builder CreateBuilderForType() { return new Builder(); }
                public static Builder CreateBuilder(Module prototype) {
                  return new Builder(prototype);
                }

                static Module() {
                  // Referencing the outer Descriptor forces that class's static initialization to
                  // run before Module is used; the comparison result is discarded.
                  object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public sealed partial class Builder : pb::GeneratedBuilder<Module, Builder> {
                  /// <summary>
                  /// True while result may be shared (the default, a prototype or an already-built
                  /// message) and so must not be changed in place.
                  /// </summary>
                  private bool resultIsReadOnly;
                  private Module result;

                  protected override Builder ThisBuilder {
                    get { return this; }
                  }
                  
                  public Builder() {
                    result = Module.DefaultInstance;
                    resultIsReadOnly = true;
                  }
                  internal Builder(Module cloneFrom) {
                    result = cloneFrom;
                    resultIsReadOnly = true;
                  }
                  
                  /// <summary>
                  /// Copy-on-write: swaps in a new Module and clears the flag before calling
                  /// MergeFrom. MergeFrom itself calls PrepareBuilder and would recurse without
                  /// that order. A default original makes MergeFrom return at once, leaving the new
                  /// Module empty.
                  /// </summary>
                  private Module PrepareBuilder() {
                    if (resultIsReadOnly) {
                      Module original = result;
                      result = new Module();
                      resultIsReadOnly = false;
                      MergeFrom(original);
                    }
                    return result;
                  }
                  
                  public override bool IsInitialized {
                    get { return result.IsInitialized; }
                  }
                  
                  /// <summary>
                  /// The base builder changes fields through this, so it always returns a writable
                  /// copy.
                  /// </summary>
                  protected override Module MessageBeingBuilt {
                    get { return PrepareBuilder(); }
                  }
                  
                  /// <summary>
                  /// Discards edits by pointing back at the shared default; nothing is copied until
                  /// the next write.
                  /// </summary>
                  public override Builder Clear() {
                    result = Module.DefaultInstance;
                    resultIsReadOnly = true;
                    return this;
                  }
                  /// <summary>
                  /// A read-only result can be shared by both builders. A writable one is copied
                  /// through MergeFrom, so the two builders never change the same Module.
                  /// </summary>
                  public override Builder Clone() {
                    if (resultIsReadOnly) {
                      return new Builder(result);
                    } else {
                      return new Builder().MergeFrom(result);
                    }
                  }

                  public override pbd::MessageDescriptor DescriptorForType {
                    get { return global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module.Descriptor; }
                  }
                  
                  public override global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module DefaultInstanceForType {
                    get { return global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module.DefaultInstance; }
                  }
                  
                  /// <summary>
                  /// Freezes and returns result, leaving the builder read-only, so a later edit
                  /// copies rather than altering the returned message. A second call with no edits
                  /// in between returns the same instance.
                  /// </summary>
                  public override global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module BuildPartial() {
                    if (resultIsReadOnly) {
                      return result;
                    }
                    resultIsReadOnly = true;
                    return result.MakeReadOnly();
                  }
                  
                  /// <summary>
                  /// Only an exact Module takes the typed merge below; any other message goes to
                  /// the base class's field-by-field merge.
                  /// </summary>
                  public override Builder MergeFrom(pb::IMessage other) {
                    if (other is global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module) {
                      return MergeFrom((global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module) other);
                    } else {
                      base.MergeFrom(other);
                      return this;
                    }
                  }
                  
                  public override Builder MergeFrom(global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module other) {
                    // Merging the empty default changes nothing, so the method returns before
                    // PrepareBuilder makes a copy.
                    if (other == global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module.DefaultInstance) return this;
                    PrepareBuilder();
                    // Scalars are overwritten only when set in other, so fields unset there keep
                    // their current values.
                    if (other.HasExpectedRow) {
                      ExpectedRow = other.ExpectedRow;
                    }
                    if (other.HasDeliveryRows) {
                      DeliveryRows = other.DeliveryRows;
                    }
                    // Lists are appended, not replaced: [true] merged with [false, true] gives
                    // [true, false, true].
                    if (other.deliveryCustomRows_.Count != 0) {
                      result.deliveryCustomRows_.Add(other.deliveryCustomRows_);
                    }
                    this.MergeUnknownFields(other.UnknownFields);
                    return this;
                  }

                  public override Builder MergeFrom(pb::ICodedInputStream input) {
                    return MergeFrom(input, pb::ExtensionRegistry.Empty);
                  }

                  /// <summary>
                  /// Reads tags until the stream ends or an end-group tag appears. Field values
                  /// land directly in result, and anything unrecognized goes to an unknown-field
                  /// builder created only when first needed.
                  /// </summary>
                  public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                    PrepareBuilder();
                    pb::UnknownFieldSet.Builder unknownFields = null;
                    uint tag;
                    string field_name;
                    while (input.ReadTag(out tag, out field_name)) {
                      // Tag 0 with a name comes from readers that identify fields by name; the
                      // name is turned into its numeric tag so the switch below handles both
                      // forms.
                      if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_moduleFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                          tag = _moduleFieldTags[field_ordinal];
                        else {
                          if (unknownFields == null) {
                            unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                          }
                          // An unrecognized name is kept as an unknown field instead of raising an
                          // error.
                          ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                          continue;
                        }
                      }
                      switch (tag) {
                        case 0: {
                          // A zero tag with no name cannot be matched to any field, so it is
                          // rejected.
                          throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                          // An end-group tag ends this message when it is nested as a group;
                          // unknown fields gathered so far are saved before returning.
                          if (pb::WireFormat.IsEndGroupTag(tag)) {
                            if (unknownFields != null) {
                              this.UnknownFields = unknownFields.Build();
                            }
                            return this;
                          }
                          // Any other unexpected tag is kept as an unknown field, so WriteTo
                          // writes it back out.
                          if (unknownFields == null) {
                            unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                          }
                          ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                          break;
                        }
                        case 8: {
                          // Stores the value and sets the presence flag from the read result in
                          // one step.
                          result.hasExpectedRow = input.ReadInt32(ref result.expectedRow_);
                          break;
                        }
                        case 16: {
                          object unknown;
                          // ReadEnum succeeds only for a defined ActiveRows value. An undefined
                          // number goes to unknown fields as a varint under field 2, and
                          // DeliveryRows keeps its previous value and flag.
                          if(input.ReadEnum(ref result.deliveryRows_, out unknown)) {
                            result.hasDeliveryRows = true;
                          } else if(unknown is int) {
                            if (unknownFields == null) {
                              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            unknownFields.MergeVarintField(2, (ulong)(int)unknown);
                          }
                          break;
                        }
                        // Field 3 is accepted in both encodings: tag 24 carries one unpacked bool,
                        // and tag 26 carries a packed run. Either way the values add to the
                        // existing list.
                        case 24:
                        case 26: {
                          input.ReadBoolArray(tag, field_name, result.deliveryCustomRows_);
                          break;
                        }
                      }
                    }
                    
                    // The unknown-field set is replaced only when something was collected, so a
                    // clean parse leaves earlier unknown fields untouched.
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  
                  
                  public bool HasExpectedRow {
                    get { return result.hasExpectedRow; }
                  }
                  /// <summary>
                  /// The getter reads result directly and never forces a copy.
                  /// </summary>
                  public int ExpectedRow {
                    get { return result.ExpectedRow; }
                    set { SetExpectedRow(value); }
                  }
                  /// <summary>
                  /// Marks the field present even when the value is -1, so the field is written
                  /// although it equals the default.
                  /// </summary>
                  public Builder SetExpectedRow(int value) {
                    PrepareBuilder();
                    result.hasExpectedRow = true;
                    result.expectedRow_ = value;
                    return this;
                  }
                  /// <summary>
                  /// Restores -1, the same value an untouched Module holds, and clears the flag so
                  /// the field is left out of WriteTo.
                  /// </summary>
                  public Builder ClearExpectedRow() {
                    PrepareBuilder();
                    result.hasExpectedRow = false;
                    result.expectedRow_ = -1;
                    return this;
                  }

                  /// <summary>
                  /// Reads the flag without PrepareBuilder, so checking presence never copies a
                  /// frozen message.
                  /// </summary>
                  public bool HasDeliveryRows {
                    get { return result.hasDeliveryRows; }
                  }
                }
              }
            }
          }
        }
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code

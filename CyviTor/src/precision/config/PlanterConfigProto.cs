/*
 * Defines protocol buffer messages for planter configuration: a Tank message holding two optional
 * double populations, the Brand and State enums beside it, and a SerialDrive message with seven
 * optional fields. Each message stores a has-flag next to each value, writes only flagged fields,
 * and caches its encoded size after the first computation. Tank's Builder shares a read-only
 * instance until the first edit, then copies it, and marks it read-only again when built. The
 * static ParseFrom overloads create a builder, merge the input and build the result. Descriptors
 * and accessor tables are read from the shared Proto.PlanterConfig class, which Tank's static
 * constructor touches before first use.
 */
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
      public sealed partial class VariableRate : pb::GeneratedMessage<VariableRate, VariableRate.Builder> {
        
        public static partial class Types {
          public sealed partial class DriveSection : pb::GeneratedMessage<DriveSection, DriveSection.Builder> {
            
            /// <summary>
            /// Nested holder for the drive-section Tank message and the Brand and State enums.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static class Types {
              /// <summary>
              /// Once built, a Tank is changed only through its Builder or by the parser, and both
              /// write into the Builder's private copy.
              /// </summary>
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public sealed class Tank : pb::GeneratedMessage<Tank, Tank.Builder> {
                /// <summary>
                /// The shared empty instance. Every new builder starts from it, and MergeFrom
                /// compares against it by reference to skip merges that would change nothing.
                /// </summary>
                private static readonly Tank defaultInstance = new Tank().MakeReadOnly();
                /// <summary>
                /// Must stay in ordinal sorted order because MergeFrom binary-searches it. Each
                /// index pairs with the tag at the same index in _tankFieldTags.
                /// </summary>
                private static readonly string[] _tankFieldNames = new string[] { "default_population", "manual_population" };
                /// <summary>
                /// Each tag is the field number shifted left three bits, ORed with the wire type: 9
                /// = 1&lt;&lt;3 | 1 (fixed 64-bit, for a double), and 17 = 2&lt;&lt;3 | 1.
                /// </summary>
                private static readonly uint[] _tankFieldTags = new uint[] { 9, 17 };
                
                /// <summary>
                /// Private, so instances come only from the default instance or from a Builder.
                /// </summary>
                private Tank() { }
                public static Tank DefaultInstance {
                  get { return defaultInstance; }
                }
                
                public override Tank DefaultInstanceForType {
                  get { return DefaultInstance; }
                }
                
                protected override Tank ThisMessage {
                  get { return this; }
                }
                
                /// <summary>
                /// Read from the shared file-level class. The static constructor below makes sure
                /// that class is initialized before this is used.
                /// </summary>
                public static pbd::MessageDescriptor Descriptor {
                  get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_VariableRate_DriveSection_Tank__Descriptor; }
                }
                
                protected override pb::FieldAccess.FieldAccessorTable<Tank, Tank.Builder> InternalFieldAccessors {
                  get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_VariableRate_DriveSection_Tank__FieldAccessorTable; }
                }
                
                public const int DefaultPopulationFieldNumber = 1;
                /// <summary>
                /// Kept apart from the value so that an explicit 0.0 can be told apart from an
                /// unset field. When unset, the getter returns 0.
                /// </summary>
                private bool hasDefaultPopulation;
                private double defaultPopulation_;
                public bool HasDefaultPopulation {
                  get { return hasDefaultPopulation; }
                }
                public double DefaultPopulation {
                  get { return defaultPopulation_; }
                }
                
                public const int ManualPopulationFieldNumber = 2;
                private bool hasManualPopulation;
                private double manualPopulation_;
                public bool HasManualPopulation {
                  get { return hasManualPopulation; }
                }
                public double ManualPopulation {
                  get { return manualPopulation_; }
                }
                
                /// <summary>
                /// Returns true whatever fields are set, because nothing in this message is
                /// checked.
                /// </summary>
                public override bool IsInitialized {
                  get {
                    return true;
                  }
                }
                
                /// <summary>
                /// Writes only flagged fields, in field-number order, then the unknown fields kept
                /// from parsing, so a parse-and-write round trip keeps them. The field names are
                /// passed along for writers that emit names.
                /// </summary>
                public override void WriteTo(pb::ICodedOutputStream output) {
                  int size = SerializedSize;
                  string[] field_names = _tankFieldNames;
                  if (hasDefaultPopulation) {
                    output.WriteDouble(1, field_names[0], DefaultPopulation);
                  }
                  if (hasManualPopulation) {
                    output.WriteDouble(2, field_names[1], ManualPopulation);
                  }
                  UnknownFields.WriteTo(output);
                }
                
                /// <summary>
                /// -1 means not yet computed. A real encoded size is never negative, so the cached
                /// value is used as soon as it differs from -1.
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
                /// Worked example: with both fields set, each double costs one tag byte plus eight
                /// data bytes, 9 in all, so the size is 18 plus the size of any unknown fields.
                /// </summary>
                private int CalcSerializedSize() {
                  int size = memoizedSerializedSize;
                  if (size != -1) return size;
                  
                  size = 0;
                  if (hasDefaultPopulation) {
                    size += pb::CodedOutputStream.ComputeDoubleSize(1, DefaultPopulation);
                  }
                  if (hasManualPopulation) {
                    size += pb::CodedOutputStream.ComputeDoubleSize(2, ManualPopulation);
                  }
                  size += UnknownFields.SerializedSize;
                  memoizedSerializedSize = size;
                  return size;
                }
                /// <summary>
                /// Every overload creates a fresh builder, merges the whole input, then calls
                /// BuildParsed. The overloads that take a registry pass it through to the merge.
                /// </summary>
                public static Tank ParseFrom(pb::ByteString data) {
                  return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
                }
                public static Tank ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
                  return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
                }
                public static Tank ParseFrom(byte[] data) {
                  return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
                }
                public static Tank ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
                  return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
                }
                public static Tank ParseFrom(global::System.IO.Stream input) {
                  return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
                }
                public static Tank ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                  return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
                }
                /// <summary>
                /// Reads a varint length prefix, then that many bytes as one Tank, which lets
                /// several messages follow each other in one stream.
                /// </summary>
                public static Tank ParseDelimitedFrom(global::System.IO.Stream input) {
                  return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
                }
                public static Tank ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                  return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
                }
                public static Tank ParseFrom(pb::ICodedInputStream input) {
                  return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
                }
                public static Tank ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                  return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
                }
                /// <summary>
                /// Returns the same instance unchanged. Whether an instance is read-only is tracked
                /// by the Builder's resultIsReadOnly flag, not by the message.
                /// </summary>
                private Tank MakeReadOnly() {
                  return this;
                }
                
                public static Builder CreateBuilder() { return new Builder(); }
                /// <summary>
                /// The new builder shares this instance read-only, so no copy is made until its
                /// first edit.
                /// </summary>
                public override Builder ToBuilder() { return CreateBuilder(this); }
                public override Builder CreateBuilderForType() { return new Builder(); }
                public static Builder CreateBuilder(Tank prototype) {
                  return new Builder(prototype);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public sealed class Builder : pb::GeneratedBuilder<Tank, Builder> {
                  /// <summary>
                  /// True while result may be shared (the default instance, a prototype, or a
                  /// message already built). It must be copied before any write.
                  /// </summary>
                  private bool resultIsReadOnly;
                  private Tank result;
                  
                  protected override Builder ThisBuilder {
                    get { return this; }
                  }
                  
                  /// <summary>
                  /// Starts from the shared default instance without allocating a message.
                  /// </summary>
                  public Builder() {
                    result = Tank.DefaultInstance;
                    resultIsReadOnly = true;
                  }
                  
                  internal Builder(Tank cloneFrom) {
                    result = cloneFrom;
                    resultIsReadOnly = true;
                  }
                  
                  /// <summary>
                  /// Copy on write. Example: a Builder made from a prototype with DefaultPopulation
                  /// 1.5, then SetManualPopulation(2), allocates a new Tank, merges 1.5 and the
                  /// unknown fields into it, then sets 2, and the prototype is left unchanged. The
                  /// flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again,
                  /// and with the flag already false that call returns at once instead of copying
                  /// again.
                  /// </summary>
                  private Tank PrepareBuilder() {
                    if (resultIsReadOnly) {
                      Tank original = result;
                      result = new Tank();
                      resultIsReadOnly = false;
                      MergeFrom(original);
                    }
                    return result;
                  }
                  
                  public override bool IsInitialized {
                    get {
                      return result.IsInitialized;
                    }
                  }
                  
                  /// <summary>
                  /// Forces the private copy, so that writes made through the base class never
                  /// reach a shared instance.
                  /// </summary>
                  protected override Tank MessageBeingBuilt {
                     get { return PrepareBuilder(); }
                  }

                  /// <summary>
                  /// Points back at the default instance without copying. A message built earlier
                  /// keeps its values.
                  /// </summary>
                  public override Builder Clear() {
                    result = Tank.DefaultInstance;
                    resultIsReadOnly = true;
                    return this;
                  }
                  
                  /// <summary>
                  /// A read-only result can be shared by both builders. A mutable one is copied
                  /// through MergeFrom so the two builders never edit the same instance.
                  /// </summary>
                  public override Builder Clone() {
                    if (resultIsReadOnly) {
                      return new Builder(result);
                    } else {
                      return new Builder().MergeFrom(result);
                    }
                  }
                  
                  public override pbd::MessageDescriptor DescriptorForType {
                    get { return global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank.Descriptor; }
                  }
                  
                  public override Tank DefaultInstanceForType {
                    get { return global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank.DefaultInstance; }
                  }
                  
                  /// <summary>
                  /// Marks the result read-only, so the next setter copies it first and the
                  /// returned message does not change. Calling this again without edits returns the
                  /// same instance.
                  /// </summary>
                  public override Tank BuildPartial() {
                    if (resultIsReadOnly) {
                      return result;
                    }
                    resultIsReadOnly = true;
                    return result.MakeReadOnly();
                  }
                  
                  /// <summary>
                  /// Tank instances take the typed merge below. Every other message type goes to
                  /// the base class's MergeFrom.
                  /// </summary>
                  public override Builder MergeFrom(pb::IMessage other) {
                    if (other is Tank) {
                      return MergeFrom((Tank) other);
                    } else {
                      base.MergeFrom(other);
                      return this;
                    }
                  }
                  
                  /// <summary>
                  /// Only fields flagged in other overwrite this builder's values. Fields unset in
                  /// other leave the current values as they are, and unknown fields are merged
                  /// rather than replaced.
                  /// </summary>
                  public override Builder MergeFrom(Tank other) {
                    if (other == global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank.DefaultInstance) return this;
                    PrepareBuilder();
                    if (other.HasDefaultPopulation) {
                      DefaultPopulation = other.DefaultPopulation;
                    }
                    if (other.HasManualPopulation) {
                      ManualPopulation = other.ManualPopulation;
                    }
                    this.MergeUnknownFields(other.UnknownFields);
                    return this;
                  }
                  
                  public override Builder MergeFrom(pb::ICodedInputStream input) {
                    return MergeFrom(input, pb::ExtensionRegistry.Empty);
                  }
                  
                  /// <summary>
                  /// Reads until ReadTag returns false at end of input. A zero tag that comes with
                  /// a field name is looked up in the sorted names and mapped to its numeric tag.
                  /// An unmatched name is stored as an unknown field. A zero tag with no name
                  /// throws. An end-group tag returns at once, ending this message where it is
                  /// nested as a group. The unknown-field builder is created only on first need,
                  /// seeded with the existing unknown fields.
                  /// </summary>
                  public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                    PrepareBuilder();
                    pb::UnknownFieldSet.Builder unknownFields = null;
                    uint tag;
                    string field_name;
                    while (input.ReadTag(out tag, out field_name)) {
                      if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_tankFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                          tag = _tankFieldTags[field_ordinal];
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
                        // ReadDouble fills the field by ref, and its bool result becomes the
                        // has-flag. Writing straight into result skips the setters, which is fine
                        // only because PrepareBuilder ran at the top of this method.
                        case 9: {
                          result.hasDefaultPopulation = input.ReadDouble(ref result.defaultPopulation_);
                          break;
                        }
                        case 17: {
                          result.hasManualPopulation = input.ReadDouble(ref result.manualPopulation_);
                          break;
                        }
                      }
                    }
                    
                    // Stores the unknown fields collected during the loop, if any were seen.
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  
                  
                  /// <summary>
                  /// Reads go straight to result and never trigger a copy.
                  /// </summary>
                  public bool HasDefaultPopulation {
                    get { return result.hasDefaultPopulation; }
                  }
                  public double DefaultPopulation {
                    get { return result.DefaultPopulation; }
                    set { SetDefaultPopulation(value); }
                  }
                  /// <summary>
                  /// Copies first if the result is shared, then sets the flag and the value.
                  /// Returns the builder so calls can be chained.
                  /// </summary>
                  public Builder SetDefaultPopulation(double value) {
                    PrepareBuilder();
                    result.hasDefaultPopulation = true;
                    result.defaultPopulation_ = value;
                    return this;
                  }
                  /// <summary>
                  /// Resets both the flag and the value, so the getter reads 0 again and WriteTo
                  /// skips the field.
                  /// </summary>
                  public Builder ClearDefaultPopulation() {
                    PrepareBuilder();
                    result.hasDefaultPopulation = false;
                    result.defaultPopulation_ = 0D;
                    return this;
                  }
                  
                  public bool HasManualPopulation {
                    get { return result.hasManualPopulation; }
                  }
                  public double ManualPopulation {
                    get { return result.ManualPopulation; }
                    set { SetManualPopulation(value); }
                  }
                  public Builder SetManualPopulation(double value) {
                    PrepareBuilder();
                    result.hasManualPopulation = true;
                    result.manualPopulation_ = value;
                    return this;
                  }
                  public Builder ClearManualPopulation() {
                    PrepareBuilder();
                    result.hasManualPopulation = false;
                    result.manualPopulation_ = 0D;
                    return this;
                  }
                }
                /// <summary>
                /// Reading the Descriptor property starts the static initialization of the
                /// file-level class, which fills in the descriptors and accessor tables used above.
                /// The comparison's result is discarded.
                /// </summary>
                static Tank() {
                  object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
                }
              }
              
              /// <summary>
              /// These numbers are the values written on the wire, so existing numbers must not
              /// change or data already encoded would read differently.
              /// </summary>
              public enum Brand {
                VR_DRIVE_BRAND_PRECISION_PLANTING = 0,
                VR_DRIVE_BRAND_WELVELIA = 1,
                VR_DRIVE_BRAND_KINZE = 2,
                VR_DRIVE_BRAND_CNH = 3,
                VR_DRIVE_BRAND_GREAT_PLAINS = 4,
                VR_DRIVE_BRAND_DICKEY_JOHN = 5,
                VR_DRIVE_BRAND_WHITE = 6,
                VR_DRIVE_BRAND_VDRIVE = 7,
                VR_DRIVE_BRAND_CUSTOM = 8,
              }
              
              /// <summary>
              /// Wire values 0 to 3. The value 0 is the C# default for a field of this type.
              /// </summary>
              public enum State {
                VR_DRIVE_STATE_DISABLED = 0,
                VR_DRIVE_STATE_SEEDING = 1,
                VR_DRIVE_STATE_FLUID = 2,
                VR_DRIVE_STATE_GRANULAR = 3,
              }
              
            }
            
          }
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class SerialDrive : pb::GeneratedMessage<SerialDrive, SerialDrive.Builder> {
            /// <summary>
            /// Shared empty SerialDrive, with every has-flag false.
            /// </summary>
            private static readonly SerialDrive defaultInstance = new SerialDrive().MakeReadOnly();
            /// <summary>
            /// Sorted by ordinal order, not by field number. For example, "state" sits at index 5,
            /// so WriteTo passes field_names[5] for field 1.
            /// </summary>
            private static readonly string[] _serialDriveFieldNames = new string[] { "base_population", "default_population", "incremental_change", "manual_population", "rows", "state", "use_current_population" };
            /// <summary>
            /// Paired by index with the names: 8 = 1&lt;&lt;3 | 0 (varint enum), 16 = 2&lt;&lt;3 |
            /// 0, 25 = 3&lt;&lt;3 | 1 (double), 37 = 4&lt;&lt;3 | 5 (fixed 32-bit float), 41 =
            /// 5&lt;&lt;3 | 1, 49 = 6&lt;&lt;3 | 1, 56 = 7&lt;&lt;3 | 0 (varint bool).
            /// </summary>
            private static readonly uint[] _serialDriveFieldTags = new uint[] { 25, 41, 37, 49, 16, 8, 56 };
            
            private SerialDrive() { }
            public static SerialDrive DefaultInstance {
              get { return defaultInstance; }
            }
            
            public override SerialDrive DefaultInstanceForType {
              get { return DefaultInstance; }
            }
            
            protected override SerialDrive ThisMessage {
              get { return this; }
            }
            
            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_VariableRate_SerialDrive__Descriptor; }
            }
            
            protected override pb::FieldAccess.FieldAccessorTable<SerialDrive, SerialDrive.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_VariableRate_SerialDrive__FieldAccessorTable; }
            }
            
            public const int StateFieldNumber = 1;
            private bool hasState;
            private global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.Types.State state_;
            public bool HasState {
              get { return hasState; }
            }
            public global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.Types.State State {
              get { return state_; }
            }
            
            public const int RowsFieldNumber = 2;
            private bool hasRows;
            /// <summary>
            /// Rows reads ACTIVE_ROWS_NONE until it is set.
            /// </summary>
            private global::precision.config.PlanterConfig.Types.ActiveRows rows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_NONE;
            public bool HasRows {
              get { return hasRows; }
            }
            public global::precision.config.PlanterConfig.Types.ActiveRows Rows {
              get { return rows_; }
            }
            
            public const int BasePopulationFieldNumber = 3;
            private bool hasBasePopulation;
            /// <summary>
            /// While unset, BasePopulation reads 32000 even though HasBasePopulation is false.
            /// WriteTo then skips the field, so a reader falls back to 32000 as well.
            /// </summary>
            private double basePopulation_ = 32000D;
            public bool HasBasePopulation {
              get { return hasBasePopulation; }
            }
            public double BasePopulation {
              get { return basePopulation_; }
            }
            
            public const int IncrementalChangeFieldNumber = 4;
            private bool hasIncrementalChange;
            /// <summary>
            /// Reads 4 while unset.
            /// </summary>
            private float incrementalChange_ = 4F;
            public bool HasIncrementalChange {
              get { return hasIncrementalChange; }
            }
            public float IncrementalChange {
              get { return incrementalChange_; }
            }
            
            public const int DefaultPopulationFieldNumber = 5;
            private bool hasDefaultPopulation;
            /// <summary>
            /// Like BasePopulation, this reads 32000 while unset.
            /// </summary>
            private double defaultPopulation_ = 32000D;
            public bool HasDefaultPopulation {
              get { return hasDefaultPopulation; }
            }
            public double DefaultPopulation {
              get { return defaultPopulation_; }
            }
            
            public const int ManualPopulationFieldNumber = 6;
            private bool hasManualPopulation;
            /// <summary>
            /// Reads 0 while unset, unlike the two populations above.
            /// </summary>
            private double manualPopulation_;
            public bool HasManualPopulation {
              get { return hasManualPopulation; }
            }
            public double ManualPopulation {
              get { return manualPopulation_; }
            }
            
            public const int UseCurrentPopulationFieldNumber = 7;
            private bool hasUseCurrentPopulation;
            /// <summary>
            /// Reads false while unset, so check HasUseCurrentPopulation to tell an explicit false
            /// from no value.
            /// </summary>
            private bool useCurrentPopulation_;
            public bool HasUseCurrentPopulation {
              get { return hasUseCurrentPopulation; }
            }
            public bool UseCurrentPopulation {
              get { return useCurrentPopulation_; }
            }
            
            public override bool IsInitialized {
              get {
                return true;
              }
            }
            
            /// <summary>
            /// Writes flagged fields in field-number order. Each writer gets its name from the
            /// sorted array at that field's index.
            /// </summary>
            public override void WriteTo(pb::ICodedOutputStream output) {
              int size = SerializedSize;
              string[] field_names = _serialDriveFieldNames;
              if (hasState) {
                output.WriteEnum(1, field_names[5], (int) State, State);
              }
              if (hasRows) {
                output.WriteEnum(2, field_names[4], (int) Rows, Rows);
              }
              if (hasBasePopulation) {
                output.WriteDouble(3, field_names[0], BasePopulation);
              }
              if (hasIncrementalChange) {
                output.WriteFloat(4, field_names[2], IncrementalChange);
              }
              if (hasDefaultPopulation) {
                output.WriteDouble(5, field_names[1], DefaultPopulation);
              }
              if (hasManualPopulation) {
                output.WriteDouble(6, field_names[3], ManualPopulation);
              }
              if (hasUseCurrentPopulation) {
                output.WriteBool(7, field_names[6], UseCurrentPopulation);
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
            /// Worked example: an enum value below 128 costs one tag byte plus one varint byte, 2
            /// in all. A double costs 9, the float 5, and the bool 2. So with every field set and
            /// enum values below 128, the total is 2+2+9+5+9+9+2 = 38 bytes plus unknown fields.
            /// </summary>
            private int CalcSerializedSize() {
              int size = memoizedSerializedSize;
              if (size != -1) return size;
              
              size = 0;
              if (hasState) {
                size += pb::CodedOutputStream.ComputeEnumSize(1, (int) State);
              }
              if (hasRows) {
                size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Rows);
              }
              if (hasBasePopulation) {
                size += pb::CodedOutputStream.ComputeDoubleSize(3, BasePopulation);
              }
              if (hasIncrementalChange) {
                size += pb::CodedOutputStream.ComputeFloatSize(4, IncrementalChange);
              }
              if (hasDefaultPopulation) {
                size += pb::CodedOutputStream.ComputeDoubleSize(5, DefaultPopulation);
              }
              if (hasManualPopulation) {
                size += pb::CodedOutputStream.ComputeDoubleSize(6, ManualPopulation);
              }
              if (hasUseCurrentPopulation) {
                size += pb::CodedOutputStream.ComputeBoolSize(7, UseCurrentPopulation);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }
            /// <summary>
            /// Same pattern as Tank: create a builder, merge the input, then call BuildParsed. The
            /// registry is passed through where one is given.
            /// </summary>
            public static SerialDrive ParseFrom(pb::ByteString data) {
              return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
            }
            public static SerialDrive ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
            }
            public static SerialDrive ParseFrom(byte[] data) {
              return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
            }
            public static SerialDrive ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
            }
          }
        }
        
      }
      
    }
  }
  #endregion
  
}

#endregion Designer generated code

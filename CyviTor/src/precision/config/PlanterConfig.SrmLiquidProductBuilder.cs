/*
 * Builds and parses the SrmLiquidProduct configuration message. The builder holds its message in
 * `result`. While `resultIsReadOnly` is true, that message is treated as shared, so every field
 * setter, adder and clearer calls PrepareBuilder before it writes. Data arrives in three ways:
 * through the typed Set/Add/Clear accessors, through MergeFrom from another message, which copies
 * only present fields and appends lists, and through MergeFrom from a coded stream, which decodes
 * wire tags straight into the backing fields. The stream path keeps unrecognized tags and
 * out-of-range enum numbers as unknown fields. BuildPartial marks the result read-only and returns
 * it, so any later edit goes through PrepareBuilder again.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {
  
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    public static partial class Types {
      public sealed partial class Fertility : pb::GeneratedMessage<Fertility, Fertility.Builder> {
        public static partial class Types {
          public sealed partial class SrmLiquidProduct : pb::GeneratedMessage<SrmLiquidProduct, SrmLiquidProduct.Builder> {
            public sealed partial class Builder : pb::GeneratedBuilder<SrmLiquidProduct, Builder> {
          
              /// <summary>
              /// Returns whatever PrepareBuilder yields, which is the same object the typed
              /// accessors below write into, rather than `result` as it stands while it may still
              /// be read-only.
              /// </summary>
              protected override SrmLiquidProduct MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }
          
              /// <summary>
              /// Does not empty the fields one by one. It points `result` at the shared
              /// DefaultInstance and marks it read-only, so the next setter's PrepareBuilder call
              /// supplies a message that may be written. Repeated lists and unknown fields go too,
              /// because the whole message is replaced.
              /// </summary>
              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }
          
              /// <summary>
              /// A read-only result is passed to the new builder's constructor as it is, because
              /// both builders must call PrepareBuilder before writing. A writable result is
              /// instead copied field by field through MergeFrom, so the two builders never edit
              /// the same message.
              /// </summary>
              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                }
                return new Builder().MergeFrom(result);
              }
          
              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Descriptor; }
              }
          
              public override SrmLiquidProduct DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.DefaultInstance; }
              }
          
              /// <summary>
              /// A second call returns the same instance. The first call sets resultIsReadOnly and
              /// returns result.MakeReadOnly(); the second call sees the flag and returns `result`
              /// directly. No check of field presence is made here.
              /// </summary>
              public override SrmLiquidProduct BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }
          
              /// <summary>
              /// Takes the typed path when `other` is an SrmLiquidProduct. Any other IMessage goes
              /// to the base class's general merge, and this builder is returned either way.
              /// </summary>
              public override Builder MergeFrom(pb::IMessage other) {
                if (other is SrmLiquidProduct) {
                  return MergeFrom((SrmLiquidProduct) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }
          
              public override Builder MergeFrom(SrmLiquidProduct other) {
                // Merging the default instance is a no-op, checked by reference. It returns before
                // PrepareBuilder, so a read-only result stays as it is.
                if (other == global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.DefaultInstance) return this;
                PrepareBuilder();
                // A singular field is copied only when `other` has it set. An unset field in
                // `other` never overwrites a value already in this builder, but a set value
                // overwrites it even when it equals the default.
                if (other.HasNickname) {
                  Nickname = other.Nickname;
                }
                if (other.HasCustomNickname) {
                  CustomNickname = other.CustomNickname;
                }
                if (other.HasDefaultGallonsPerAcre) {
                  DefaultGallonsPerAcre = other.DefaultGallonsPerAcre;
                }
                if (other.HasTankVolumeInGallons) {
                  TankVolumeInGallons = other.TankVolumeInGallons;
                }
                if (other.HasActiveRows) {
                  ActiveRows = other.ActiveRows;
                }
                // Repeated fields are appended, not replaced. If this builder holds
                // ActiveCustomRows [true] and `other` holds [false, true], the merged list is
                // [true, false, true]. The write goes straight to result's list because
                // PrepareBuilder has already run above.
                if (other.activeCustomRows_.Count != 0) {
                  result.activeCustomRows_.Add(other.activeCustomRows_);
                }
                if (other.HasControlFeedback) {
                  ControlFeedback = other.ControlFeedback;
                }
                if (other.HasFlowSensorUsed) {
                  FlowSensorUsed = other.FlowSensorUsed;
                }
                if (other.HasPulsesPerGallon) {
                  PulsesPerGallon = other.PulsesPerGallon;
                }
                if (other.HasPressureSensorUsed) {
                  PressureSensorUsed = other.PressureSensorUsed;
                }
                if (other.HasPressureSensorCalibration1) {
                  PressureSensorCalibration1 = other.PressureSensorCalibration1;
                }
                if (other.HasPressureSensorCalibration2) {
                  PressureSensorCalibration2 = other.PressureSensorCalibration2;
                }
                if (other.HasSwathControlStyle) {
                  SwathControlStyle = other.SwathControlStyle;
                }
                if (other.HasStartDelay) {
                  StartDelay = other.StartDelay;
                }
                if (other.HasStopDelay) {
                  StopDelay = other.StopDelay;
                }
                // Module entries are appended the same way, so merging the same message twice
                // doubles them. For example, 2 modules become 4.
                if (other.module_.Count != 0) {
                  result.module_.Add(other.module_);
                }
                if (other.HasCoveragePlan) {
                  CoveragePlan = other.CoveragePlan;
                }
                if (other.HasEnabled) {
                  Enabled = other.Enabled;
                }
                if (other.HasTankLevelInGallons) {
                  TankLevelInGallons = other.TankLevelInGallons;
                }
                // Row-to-module entries are appended in order, with no de-duplication of values
                // already present.
                if (other.rowToModuleMap_.Count != 0) {
                  result.rowToModuleMap_.Add(other.rowToModuleMap_);
                }
                if (other.HasApplicationLocation) {
                  ApplicationLocation = other.ApplicationLocation;
                }
                if (other.HasApplicationDistanceInInches) {
                  ApplicationDistanceInInches = other.ApplicationDistanceInInches;
                }
                if (other.HasCoverageOffset) {
                  CoverageOffset = other.CoverageOffset;
                }
                // Unknown fields from `other` are merged last, so values it could not map travel
                // with the copied data.
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }
          
              /// <summary>
              /// Parses with an empty extension registry; otherwise it behaves exactly like the
              /// overload below.
              /// </summary>
              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }
          
              /// <summary>
              /// Reads tags until ReadTag reports no more input and sends each one to its backing
              /// field in `result`, setting the matching has-flag. A singular field that occurs
              /// twice is overwritten, so the last occurrence wins, while repeated fields
              /// accumulate. unknownFields is created from the current UnknownFields only when the
              /// first unrecognized item appears, and it is written back at both exits.
              /// </summary>
              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  // A zero tag with a name means the reader identified the field by name. The name
                  // is mapped to its binary tag by binary search, which requires
                  // _srmLiquidProductFieldNames to be sorted in ordinal order and aligned index
                  // for index with _srmLiquidProductFieldTags.
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_srmLiquidProductFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _srmLiquidProductFieldTags[field_ordinal];
                    else {
                      // A name with no match is kept as an unknown field, and `continue` skips the
                      // switch for it.
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    // A tag of 0 that reaches this point had no field name to map. It is invalid,
                    // so parsing stops with an exception, and fields already read stay in
                    // `result`.
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
                      // An end-group tag ends this message when it was encoded as a group inside
                      // an enclosing message, so parsing returns early after saving any collected
                      // unknown fields. Any other unlisted tag is kept as an unknown field.
                      // Placing default before the numbered cases does not change which case
                      // matches.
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
                    // Each tag is the field number times 8 plus the wire type, so 8 is field 1 as
                    // a varint. If the number read is not a defined Nickname value, ReadEnum
                    // returns false along with the raw int. That int is kept under field 1 in the
                    // unknown set, and hasNickname is left as it was.
                    case 8: {
                      object unknown;
                      if(input.ReadEnum(ref result.nickname_, out unknown)) {
                        result.hasNickname = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                      }
                      break;
                    }
                    // 18 = 2 × 8 + 2: field 2, length-delimited, read as a string.
                    case 18: {
                      result.hasCustomNickname = input.ReadString(ref result.customNickname_);
                      break;
                    }
                    // 29 = 3 × 8 + 5: field 3 as a fixed 32-bit value, the wire form of a float.
                    // Tag 37 below is field 4 in the same form.
                    case 29: {
                      result.hasDefaultGallonsPerAcre = input.ReadFloat(ref result.defaultGallonsPerAcre_);
                      break;
                    }
                    case 37: {
                      result.hasTankVolumeInGallons = input.ReadFloat(ref result.tankVolumeInGallons_);
                      break;
                    }
                    // 40 is field 5 as a varint. Unrecognized numbers are kept under 5, the field
                    // number, not under the tag 40.
                    case 40: {
                      object unknown;
                      if(input.ReadEnum(ref result.activeRows_, out unknown)) {
                        result.hasActiveRows = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(5, (ulong)(int)unknown);
                      }
                      break;
                    }
                    // Both encodings of field 6 are accepted: 48 (wire type 0) carries one bool
                    // per tag, and 50 (wire type 2) carries a packed run. ReadBoolArray receives
                    // the tag so it can tell which, and it appends to the list in both cases.
                    case 48:
                    case 50: {
                      input.ReadBoolArray(tag, field_name, result.activeCustomRows_);
                      break;
                    }
                    // 64 = 8 × 8: field 8 as a varint, with unknown numbers kept under 8.
                    case 64: {
                      object unknown;
                      if(input.ReadEnum(ref result.controlFeedback_, out unknown)) {
                        result.hasControlFeedback = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(8, (ulong)(int)unknown);
                      }
                      break;
                    }
                    // 88 is field 11, 101 is field 12 as a float and 104 is field 13. No case
                    // handles fields 7, 9 or 10, so their tags fall to default and become unknown
                    // fields.
                    case 88: {
                      result.hasFlowSensorUsed = input.ReadBool(ref result.flowSensorUsed_);
                      break;
                    }
                    case 101: {
                      result.hasPulsesPerGallon = input.ReadFloat(ref result.pulsesPerGallon_);
                      break;
                    }
                    case 104: {
                      result.hasPressureSensorUsed = input.ReadBool(ref result.pressureSensorUsed_);
                      break;
                    }
                    // 117 and 125 are fields 14 and 15, both fixed32 floats.
                    case 117: {
                      result.hasPressureSensorCalibration1 = input.ReadFloat(ref result.pressureSensorCalibration1_);
                      break;
                    }
                    case 125: {
                      result.hasPressureSensorCalibration2 = input.ReadFloat(ref result.pressureSensorCalibration2_);
                      break;
                    }
                    // 152 = 19 × 8: field 19 as a varint, with unknown numbers kept under 19.
                    case 152: {
                      object unknown;
                      if(input.ReadEnum(ref result.swathControlStyle_, out unknown)) {
                        result.hasSwathControlStyle = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(19, (ulong)(int)unknown);
                      }
                      break;
                    }
                    // 181 and 189 are fields 22 and 23, both fixed32 floats.
                    case 181: {
                      result.hasStartDelay = input.ReadFloat(ref result.startDelay_);
                      break;
                    }
                    case 189: {
                      result.hasStopDelay = input.ReadFloat(ref result.stopDelay_);
                      break;
                    }
                    // 194 = 24 × 8 + 2. Each occurrence is one length-delimited Module, parsed
                    // against Module.DefaultInstance with the same extension registry and appended
                    // to module_.
                    case 194: {
                      input.ReadMessageArray(tag, field_name, result.module_, global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module.DefaultInstance, extensionRegistry);
                      break;
                    }
                    // 200 = 25 × 8: field 25 as a varint, with unknown numbers kept under 25.
                    case 200: {
                      object unknown;
                      if(input.ReadEnum(ref result.coveragePlan_, out unknown)) {
                        result.hasCoveragePlan = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(25, (ulong)(int)unknown);
                      }
                      break;
                    }
                    // 208 is field 26 as a bool, and 221 is field 27 as a fixed32 float.
                    case 208: {
                      result.hasEnabled = input.ReadBool(ref result.enabled_);
                      break;
                    }
                    case 221: {
                      result.hasTankLevelInGallons = input.ReadFloat(ref result.tankLevelInGallons_);
                      break;
                    }
                    // Field 28 accepts 224 (one varint int32 per tag) and 226 (packed). Both
                    // append to rowToModuleMap_.
                    case 224:
                    case 226: {
                      input.ReadInt32Array(tag, field_name, result.rowToModuleMap_);
                      break;
                    }
                    // 232 = 29 × 8: field 29 as a varint, with unknown numbers kept under 29.
                    case 232: {
                      object unknown;
                      if(input.ReadEnum(ref result.applicationLocation_, out unknown)) {
                        result.hasApplicationLocation = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(29, (ulong)(int)unknown);
                      }
                      break;
                    }
                    // 245 = 30 × 8 + 5, a float. The next case, 248, is field 31, read as an
                    // unsigned 32-bit varint.
                    case 245: {
                      result.hasApplicationDistanceInInches = input.ReadFloat(ref result.applicationDistanceInInches_);
                      break;
                    }
                    case 248: {
                      result.hasCoverageOffset = input.ReadUInt32(ref result.coverageOffset_);
                      break;
                    }
                  }
                }
          
                // At the normal end of input, any collected unknown fields replace UnknownFields.
                // The new set started from the old contents, so nothing earlier is lost.
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
          
          
              #region Nickname
              /// <summary>
              /// Reads the flag straight from `result` without PrepareBuilder, as the other Has and
              /// value getters do, so reading never prepares the builder.
              /// </summary>
              public bool HasNickname {
                get { return result.hasNickname; }
              }
              public global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Nickname Nickname {
                get { return result.Nickname; }
                set { SetNickname(value); }
              }
              /// <summary>
              /// Sets the flag and the value together. The enum value is stored as given, with no
              /// range check here.
              /// </summary>
              public Builder SetNickname(global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Nickname value) {
                PrepareBuilder();
                result.hasNickname = true;
                result.nickname_ = value;
                return this;
              }
              /// <summary>
              /// Drops the flag and resets the backing value to NICKNAME_NOT_USED.
              /// </summary>
              public Builder ClearNickname() {
                PrepareBuilder();
                result.hasNickname = false;
                result.nickname_ = global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Nickname.NICKNAME_NOT_USED;
                return this;
              }
              #endregion
              
              #region CustomNickname
              public bool HasCustomNickname {
                get { return result.hasCustomNickname; }
              }
              public string CustomNickname {
                get { return result.CustomNickname; }
                set { SetCustomNickname(value); }
              }
              /// <summary>
              /// Null is rejected before PrepareBuilder, so a failed call leaves the builder
              /// unchanged. The stream parser writes customNickname_ directly and does not pass
              /// through this check.
              /// </summary>
              public Builder SetCustomNickname(string value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasCustomNickname = true;
                result.customNickname_ = value;
                return this;
              }
              /// <summary>
              /// Drops the flag and resets the stored string to empty.
              /// </summary>
              public Builder ClearCustomNickname() {
                PrepareBuilder();
                result.hasCustomNickname = false;
                result.customNickname_ = "";
                return this;
              }
              #endregion
              
              #region DefaultGallonsPerAcre
              public bool HasDefaultGallonsPerAcre {
                get { return result.hasDefaultGallonsPerAcre; }
              }
              public float DefaultGallonsPerAcre {
                get { return result.DefaultGallonsPerAcre; }
                set { SetDefaultGallonsPerAcre(value); }
              }
              /// <summary>
              /// Any float is stored as given, including negative values and NaN; no range is
              /// enforced here.
              /// </summary>
              public Builder SetDefaultGallonsPerAcre(float value) {
                PrepareBuilder();
                result.hasDefaultGallonsPerAcre = true;
                result.defaultGallonsPerAcre_ = value;
                return this;
              }
              public Builder ClearDefaultGallonsPerAcre() {
                PrepareBuilder();
                result.hasDefaultGallonsPerAcre = false;
                result.defaultGallonsPerAcre_ = 0F;
                return this;
              }
              #endregion
              
              #region TankVolumeInGallons
              public bool HasTankVolumeInGallons {
                get { return result.hasTankVolumeInGallons; }
              }
              public float TankVolumeInGallons {
                get { return result.TankVolumeInGallons; }
                set { SetTankVolumeInGallons(value); }
              }
              /// <summary>
              /// As with the other float fields, there is no bounds check, and the has-flag is what
              /// marks the value as present.
              /// </summary>
              public Builder SetTankVolumeInGallons(float value) {
                PrepareBuilder();
                result.hasTankVolumeInGallons = true;
                result.tankVolumeInGallons_ = value;
                return this;
              }
              public Builder ClearTankVolumeInGallons() {
                PrepareBuilder();
                result.hasTankVolumeInGallons = false;
                result.tankVolumeInGallons_ = 0F;
                return this;
              }
              #endregion
              
              #region ActiveRows
              public bool HasActiveRows {
                get { return result.hasActiveRows; }
              }
              public global::precision.config.PlanterConfig.Types.ActiveRows ActiveRows {
                get { return result.ActiveRows; }
                set { SetActiveRows(value); }
              }
              public Builder SetActiveRows(global::precision.config.PlanterConfig.Types.ActiveRows value) {
                PrepareBuilder();
                result.hasActiveRows = true;
                result.activeRows_ = value;
                return this;
              }
              /// <summary>
              /// Resets to ACTIVE_ROWS_ALL.
              /// </summary>
              public Builder ClearActiveRows() {
                PrepareBuilder();
                result.hasActiveRows = false;
                result.activeRows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_ALL;
                return this;
              }
              #endregion
              
              #region ActiveCustomRows
              /// <summary>
              /// Unlike the count and index getters, this getter calls PrepareBuilder, because
              /// callers may edit the returned list directly and those edits must land in a
              /// writable `result`.
              /// </summary>
              public pbc::IPopsicleList<bool> ActiveCustomRowsList {
                get { return PrepareBuilder().activeCustomRows_; }
              }
              public int ActiveCustomRowsCount {
                get { return result.ActiveCustomRowsCount; }
              }
              public bool GetActiveCustomRows(int index) {
                return result.GetActiveCustomRows(index);
              }
              /// <summary>
              /// Replaces an existing entry. The index must lie in 0..Count-1, because it goes
              /// straight to the list indexer and cannot grow the list.
              /// </summary>
              public Builder SetActiveCustomRows(int index, bool value) {
                PrepareBuilder();
                result.activeCustomRows_[index] = value;
                return this;
              }
              public Builder AddActiveCustomRows(bool value) {
                PrepareBuilder();
                result.activeCustomRows_.Add(value);
                return this;
              }
              /// <summary>
              /// Appends every value, in order, to the end of the list.
              /// </summary>
              public Builder AddRangeActiveCustomRows(scg::IEnumerable<bool> values) {
                PrepareBuilder();
                result.activeCustomRows_.Add(values);
                return this;
              }
              /// <summary>
              /// Empties only this list; the other fields keep their values.
              /// </summary>
              public Builder ClearActiveCustomRows() {
                PrepareBuilder();
                result.activeCustomRows_.Clear();
                return this;
              }
              #endregion
              
              #region ControlFeedback
              public bool HasControlFeedback {
                get { return result.hasControlFeedback; }
              }
              public global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.ControlFeedback ControlFeedback {
                get { return result.ControlFeedback; }
                set { SetControlFeedback(value); }
              }
              public Builder SetControlFeedback(global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.ControlFeedback value) {
                PrepareBuilder();
                result.hasControlFeedback = true;
                result.controlFeedback_ = value;
                return this;
              }
              /// <summary>
              /// Resets to CONTROL_FEEDBACK_FLOW_SENSOR.
              /// </summary>
              public Builder ClearControlFeedback() {
                PrepareBuilder();
                result.hasControlFeedback = false;
                result.controlFeedback_ = global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.ControlFeedback.CONTROL_FEEDBACK_FLOW_SENSOR;
                return this;
              }
              #endregion
              
              #region FlowSensorUsed
              public bool HasFlowSensorUsed {
                get { return result.hasFlowSensorUsed; }
              }
              public bool FlowSensorUsed {
                get { return result.FlowSensorUsed; }
                set { SetFlowSensorUsed(value); }
              }
              public Builder SetFlowSensorUsed(bool value) {
                PrepareBuilder();
                result.hasFlowSensorUsed = true;
                result.flowSensorUsed_ = value;
                return this;
              }
              /// <summary>
              /// Clearing leaves flowSensorUsed_ true, not false. Only the has-flag tells a cleared
              /// field apart from one explicitly set to true.
              /// </summary>
              public Builder ClearFlowSensorUsed() {
                PrepareBuilder();
                result.hasFlowSensorUsed = false;
                result.flowSensorUsed_ = true;
                return this;
              }
              #endregion
              
              #region PulsesPerGallon
              public bool HasPulsesPerGallon {
                get { return result.hasPulsesPerGallon; }
              }
              public float PulsesPerGallon {
                get { return result.PulsesPerGallon; }
                set { SetPulsesPerGallon(value); }
              }
              /// <summary>
              /// The has-flag is set even when the value is 0, so an explicit 0 still counts as
              /// present when merged.
              /// </summary>
              public Builder SetPulsesPerGallon(float value) {
                PrepareBuilder();
                result.hasPulsesPerGallon = true;
                result.pulsesPerGallon_ = value;
                return this;
              }
              public Builder ClearPulsesPerGallon() {
                PrepareBuilder();
                result.hasPulsesPerGallon = false;
                result.pulsesPerGallon_ = 0F;
                return this;
              }
              #endregion
              
              #region PressureSensorUsed
              public bool HasPressureSensorUsed {
                get { return result.hasPressureSensorUsed; }
              }
              public bool PressureSensorUsed {
                get { return result.PressureSensorUsed; }
                set { SetPressureSensorUsed(value); }
              }
              public Builder SetPressureSensorUsed(bool value) {
                PrepareBuilder();
                result.hasPressureSensorUsed = true;
                result.pressureSensorUsed_ = value;
                return this;
              }
              /// <summary>
              /// As with FlowSensorUsed, clearing leaves the backing value true rather than false.
              /// </summary>
              public Builder ClearPressureSensorUsed() {
                PrepareBuilder();
                result.hasPressureSensorUsed = false;
                result.pressureSensorUsed_ = true;
                return this;
              }
              #endregion
              
              #region PressureSensorCalibration1
              public bool HasPressureSensorCalibration1 {
                get { return result.hasPressureSensorCalibration1; }
              }
              public float PressureSensorCalibration1 {
                get { return result.PressureSensorCalibration1; }
                set { SetPressureSensorCalibration1(value); }
              }
              /// <summary>
              /// The two calibration values are independent fields; setting one does not touch the
              /// other or its flag.
              /// </summary>
              public Builder SetPressureSensorCalibration1(float value) {
                PrepareBuilder();
                result.hasPressureSensorCalibration1 = true;
                result.pressureSensorCalibration1_ = value;
                return this;
              }
              public Builder ClearPressureSensorCalibration1() {
                PrepareBuilder();
                result.hasPressureSensorCalibration1 = false;
                result.pressureSensorCalibration1_ = 0F;
                return this;
              }
              #endregion
              
              #region PressureSensorCalibration2
              public bool HasPressureSensorCalibration2 {
                get { return result.hasPressureSensorCalibration2; }
              }
              public float PressureSensorCalibration2 {
                get { return result.PressureSensorCalibration2; }
                set { SetPressureSensorCalibration2(value); }
              }
              public Builder SetPressureSensorCalibration2(float value) {
                PrepareBuilder();
                result.hasPressureSensorCalibration2 = true;
                result.pressureSensorCalibration2_ = value;
                return this;
              }
              public Builder ClearPressureSensorCalibration2() {
                PrepareBuilder();
                result.hasPressureSensorCalibration2 = false;
                result.pressureSensorCalibration2_ = 0F;
                return this;
              }
              #endregion
              
              #region SwathControlStyle
              public bool HasSwathControlStyle {
                get { return result.hasSwathControlStyle; }
              }
              public global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.SwathControlStyle SwathControlStyle {
                get { return result.SwathControlStyle; }
                set { SetSwathControlStyle(value); }
              }
              public Builder SetSwathControlStyle(global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.SwathControlStyle value) {
                PrepareBuilder();
                result.hasSwathControlStyle = true;
                result.swathControlStyle_ = value;
                return this;
              }
              /// <summary>
              /// Resets to SWATH_CONTROL_STYLE_DISABLED.
              /// </summary>
              public Builder ClearSwathControlStyle() {
                PrepareBuilder();
                result.hasSwathControlStyle = false;
                result.swathControlStyle_ = global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.SwathControlStyle.SWATH_CONTROL_STYLE_DISABLED;
                return this;
              }
              #endregion
              
              #region StartDelay
              public bool HasStartDelay {
                get { return result.hasStartDelay; }
              }
              public float StartDelay {
                get { return result.StartDelay; }
                set { SetStartDelay(value); }
              }
              /// <summary>
              /// The start delay and the stop delay below are independent floats, each with its own
              /// has-flag.
              /// </summary>
              public Builder SetStartDelay(float value) {
                PrepareBuilder();
                result.hasStartDelay = true;
                result.startDelay_ = value;
                return this;
              }
              public Builder ClearStartDelay() {
                PrepareBuilder();
                result.hasStartDelay = false;
                result.startDelay_ = 0F;
                return this;
              }
              #endregion
              
              #region StopDelay
              public bool HasStopDelay {
                get { return result.hasStopDelay; }
              }
              public float StopDelay {
                get { return result.StopDelay; }
                set { SetStopDelay(value); }
              }
              public Builder SetStopDelay(float value) {
                PrepareBuilder();
                result.hasStopDelay = true;
                result.stopDelay_ = value;
                return this;
              }
              public Builder ClearStopDelay() {
                PrepareBuilder();
                result.hasStopDelay = false;
                result.stopDelay_ = 0F;
                return this;
              }
              #endregion
              
              #region Module
              /// <summary>
              /// Calls PrepareBuilder for the same reason as ActiveCustomRowsList: the returned
              /// list may be edited directly.
              /// </summary>
              public pbc::IPopsicleList<global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module> ModuleList {
                get { return PrepareBuilder().module_; }
              }
              public int ModuleCount {
                get { return result.ModuleCount; }
              }
              public global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module GetModule(int index) {
                return result.GetModule(index);
              }
              /// <summary>
              /// Null is rejected before the builder is touched. The index must already exist in
              /// the list.
              /// </summary>
              public Builder SetModule(int index, global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.module_[index] = value;
                return this;
              }
              /// <summary>
              /// Calls Build on the supplied sub-builder at this point and stores the resulting
              /// message; the sub-builder itself is not kept.
              /// </summary>
              public Builder SetModule(int index, global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.module_[index] = builderForValue.Build();
                return this;
              }
              public Builder AddModule(global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.module_.Add(value);
                return this;
              }
              /// <summary>
              /// As with SetModule, Build runs immediately and only the built Module is appended.
              /// </summary>
              public Builder AddModule(global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Types.Module.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.module_.Add(builderForValue.Build());
                return this;
              }
              #endregion
              
            }
          }
        }
      }
    }
  }
  
}

#endregion

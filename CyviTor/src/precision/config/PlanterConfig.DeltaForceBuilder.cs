/*
 * Holds the mutators of the DeltaForce configuration builder and the nested AppliedForceTest
 * message with its own builder, both built on the Google.ProtocolBuffers runtime. Each DeltaForce
 * setter or clearer first calls PrepareBuilder and then writes a has flag and a value on the
 * shared result message, returning the builder so calls can be chained. Optional sub-messages can
 * be replaced outright, set from a builder, or merged field by field. AppliedForceTest stores five
 * optional floats, writes the ones marked present in field-number order, and caches its encoded
 * size. Its builder shares a read-only message until the first write, then copies it before
 * changing anything.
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
    #region Nested Types

      public sealed partial class DeltaForce : pb::GeneratedMessage<DeltaForce, DeltaForce.Builder> {
        public sealed partial class Builder : pb::GeneratedBuilder<DeltaForce, Builder> {
          // required float applied_force_min = 1 [default = -450];
          public Builder SetAppliedForceMin(float value) {
            // Every mutator calls PrepareBuilder before touching result, so the write lands on the
            // builder's own message instead of one that may already have been handed out.
            PrepareBuilder();
            // The flag and the value are set together, so HasAppliedForceMin reports true even
            // when the value set equals the -450 default.
            result.hasAppliedForceMin = true;
            result.appliedForceMin_ = value;
            return this;
          }
          /// <summary>
          /// Clearing does two things: it drops the has flag and restores the -450F literal, so the
          /// getter reads the schema default again rather than the last value set.
          /// </summary>
          public Builder ClearAppliedForceMin() {
            PrepareBuilder();
            result.hasAppliedForceMin = false;
            result.appliedForceMin_ = -450F;
            return this;
          }
          
          // required float applied_force_max = 2 [default = 650];
          public bool HasAppliedForceMax {
            // Reads only the presence flag, so a field explicitly set to its default still counts
            // as present.
            get { return result.hasAppliedForceMax; }
          }
          public float AppliedForceMax {
            // The getter reads through the message's property, while the setter goes through
            // SetAppliedForceMax, so property assignment and chained calls follow the same path.
            get { return result.AppliedForceMax; }
            set { SetAppliedForceMax(value); }
          }
          public Builder SetAppliedForceMax(float value) {
            PrepareBuilder();
            result.hasAppliedForceMax = true;
            result.appliedForceMax_ = value;
            return this;
          }
          public Builder ClearAppliedForceMax() {
            PrepareBuilder();
            result.hasAppliedForceMax = false;
            // 650F is the schema default; after clearing, AppliedForceMax reads 650 and
            // HasAppliedForceMax reads false.
            result.appliedForceMax_ = 650F;
            return this;
          }
          
          // required float enable_time = 3 [default = 0.2];
          public bool HasEnableTime {
            get { return result.hasEnableTime; }
          }
          public float EnableTime {
            get { return result.EnableTime; }
            set { SetEnableTime(value); }
          }
          public Builder SetEnableTime(float value) {
            PrepareBuilder();
            result.hasEnableTime = true;
            result.enableTime_ = value;
            return this;
          }
          public Builder ClearEnableTime() {
            PrepareBuilder();
            result.hasEnableTime = false;
            // 0.2F restores the default enable time, so a cleared builder reads 0.2 with
            // HasEnableTime false.
            result.enableTime_ = 0.2F;
            return this;
          }
          
          // required float disable_time = 4 [default = 1.0];
          public bool HasDisableTime {
            get { return result.hasDisableTime; }
          }
          public float DisableTime {
            get { return result.DisableTime; }
            set { SetDisableTime(value); }
          }
          public Builder SetDisableTime(float value) {
            PrepareBuilder();
            result.hasDisableTime = true;
            result.disableTime_ = value;
            return this;
          }
          public Builder ClearDisableTime() {
            PrepareBuilder();
            result.hasDisableTime = false;
            // 1F is the 1.0 default from the field comment above, restored on clear along with the
            // cleared flag.
            result.disableTime_ = 1F;
            return this;
          }
          
          // required float snapshot_delay_time = 5 [default = 3.0];
          public bool HasSnapshotDelayTime {
            get { return result.hasSnapshotDelayTime; }
          }
          public float SnapshotDelayTime {
            get { return result.SnapshotDelayTime; }
            set { SetSnapshotDelayTime(value); }
          }
          public Builder SetSnapshotDelayTime(float value) {
            PrepareBuilder();
            result.hasSnapshotDelayTime = true;
            result.snapshotDelayTime_ = value;
            return this;
          }
          public Builder ClearSnapshotDelayTime() {
            PrepareBuilder();
            result.hasSnapshotDelayTime = false;
            // Restores the 3.0 default snapshot delay, so SnapshotDelayTime reads 3 again after a
            // clear.
            result.snapshotDelayTime_ = 3F;
            return this;
          }
          
          // required float integrator_fast_limit = 6 [default = 150];
          public bool HasIntegratorFastLimit {
            get { return result.hasIntegratorFastLimit; }
          }
          public float IntegratorFastLimit {
            get { return result.IntegratorFastLimit; }
            set { SetIntegratorFastLimit(value); }
          }
          public Builder SetIntegratorFastLimit(float value) {
            PrepareBuilder();
            result.hasIntegratorFastLimit = true;
            result.integratorFastLimit_ = value;
            return this;
          }
          public Builder ClearIntegratorFastLimit() {
            PrepareBuilder();
            result.hasIntegratorFastLimit = false;
            // Restores the 150 default for the fast integrator limit and marks the field as
            // absent.
            result.integratorFastLimit_ = 150F;
            return this;
          }
          
          // required float integrator_slow_gain = 7 [default = 1.0];
          public bool HasIntegratorSlowGain {
            get { return result.hasIntegratorSlowGain; }
          }
          public float IntegratorSlowGain {
            get { return result.IntegratorSlowGain; }
            set { SetIntegratorSlowGain(value); }
          }
          public Builder SetIntegratorSlowGain(float value) {
            PrepareBuilder();
            result.hasIntegratorSlowGain = true;
            result.integratorSlowGain_ = value;
            return this;
          }
          public Builder ClearIntegratorSlowGain() {
            PrepareBuilder();
            result.hasIntegratorSlowGain = false;
            // Like the fast gain below, the slow gain falls back to 1.0, so a cleared gain reads
            // as 1 rather than 0.
            result.integratorSlowGain_ = 1F;
            return this;
          }
          
          // required float integrator_fast_gain = 8 [default = 1.0];
          public bool HasIntegratorFastGain {
            get { return result.hasIntegratorFastGain; }
          }
          public float IntegratorFastGain {
            get { return result.IntegratorFastGain; }
            set { SetIntegratorFastGain(value); }
          }
          public Builder SetIntegratorFastGain(float value) {
            PrepareBuilder();
            result.hasIntegratorFastGain = true;
            result.integratorFastGain_ = value;
            return this;
          }
          public Builder ClearIntegratorFastGain() {
            PrepareBuilder();
            result.hasIntegratorFastGain = false;
            result.integratorFastGain_ = 1F;
            return this;
          }
          
          // optional .precision_config.PlanterConfig.DeltaForce.AppliedForceTest applied_force_test = 9;
          public bool HasAppliedForceTest {
            get { return result.hasAppliedForceTest; }
          }
          public global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest AppliedForceTest {
            get { return result.AppliedForceTest; }
            set { SetAppliedForceTest(value); }
          }
          public Builder SetAppliedForceTest(global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest value) {
            // The null check comes before PrepareBuilder, so a rejected null throws without making
            // the builder copy its message or change any flag.
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasAppliedForceTest = true;
            result.appliedForceTest_ = value;
            return this;
          }
          public Builder SetAppliedForceTest(global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasAppliedForceTest = true;
            // The nested builder is built here, so the stored message is the one built at this
            // moment; the builder itself is not stored.
            result.appliedForceTest_ = builderForValue.Build();
            return this;
          }
          public Builder MergeAppliedForceTest(global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            // Merges only when a real, non-default sub-message is already present. For example, if
            // the stored test has hold_pressure 3000 and value sets only ramp_time 12, the result
            // keeps hold_pressure 3000 and takes ramp_time 12. The comparison with DefaultInstance
            // is by reference.
            if (result.hasAppliedForceTest &&
                result.appliedForceTest_ != global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest.DefaultInstance) {
              // Copies the existing sub-message into a fresh builder, overlays value on it, and
              // uses BuildPartial so the merged result is produced without a completeness check.
              result.appliedForceTest_ = global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest.CreateBuilder(result.appliedForceTest_).MergeFrom(value).BuildPartial();
            } else {
              // With nothing present, or only the shared default, there is nothing to keep, so
              // value is stored directly without a copy.
              result.appliedForceTest_ = value;
            }
            // Both branches end with the field marked present, even when value carries no fields
            // of its own.
            result.hasAppliedForceTest = true;
            return this;
          }
          public Builder ClearAppliedForceTest() {
            PrepareBuilder();
            result.hasAppliedForceTest = false;
            // A cleared sub-message is stored as null rather than as the default instance, and its
            // has flag is dropped.
            result.appliedForceTest_ = null;
            return this;
          }
          
          // optional .precision_config.PlanterConfig.DeltaForce.AirPurgeTest air_purge_test = 10;
          public bool HasAirPurgeTest {
            get { return result.hasAirPurgeTest; }
          }
          public global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest AirPurgeTest {
            get { return result.AirPurgeTest; }
            set { SetAirPurgeTest(value); }
          }
          public Builder SetAirPurgeTest(global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasAirPurgeTest = true;
            result.airPurgeTest_ = value;
            return this;
          }
          public Builder SetAirPurgeTest(global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasAirPurgeTest = true;
            result.airPurgeTest_ = builderForValue.Build();
            return this;
          }
          public Builder MergeAirPurgeTest(global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            // Same rule as MergeAppliedForceTest: an existing non-default AirPurgeTest is merged
            // field by field, and anything else is replaced by value.
            if (result.hasAirPurgeTest &&
                result.airPurgeTest_ != global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest.DefaultInstance) {
              result.airPurgeTest_ = global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest.CreateBuilder(result.airPurgeTest_).MergeFrom(value).BuildPartial();
            } else {
              result.airPurgeTest_ = value;
            }
            result.hasAirPurgeTest = true;
            return this;
          }
          public Builder ClearAirPurgeTest() {
            PrepareBuilder();
            result.hasAirPurgeTest = false;
            // Clearing stores null and drops the flag, like ClearAppliedForceTest.
            result.airPurgeTest_ = null;
            return this;
          }
          
          // optional bool disable_applied_force_diagnostics = 11 [default = true];
          public bool HasDisableAppliedForceDiagnostics {
            get { return result.hasDisableAppliedForceDiagnostics; }
          }
          public bool DisableAppliedForceDiagnostics {
            get { return result.DisableAppliedForceDiagnostics; }
            set { SetDisableAppliedForceDiagnostics(value); }
          }
          public Builder SetDisableAppliedForceDiagnostics(bool value) {
            PrepareBuilder();
            result.hasDisableAppliedForceDiagnostics = true;
            result.disableAppliedForceDiagnostics_ = value;
            return this;
          }
          public Builder ClearDisableAppliedForceDiagnostics() {
            PrepareBuilder();
            result.hasDisableAppliedForceDiagnostics = false;
            // The default for this flag is true, so clearing turns the diagnostics-disable setting
            // back on, not off, while HasDisableAppliedForceDiagnostics becomes false.
            result.disableAppliedForceDiagnostics_ = true;
            return this;
          }
          
          // optional bool disable_low_supply_pressure_popup = 12 [default = false];
          public bool HasDisableLowSupplyPressurePopup {
            get { return result.hasDisableLowSupplyPressurePopup; }
          }
          public bool DisableLowSupplyPressurePopup {
            get { return result.DisableLowSupplyPressurePopup; }
            set { SetDisableLowSupplyPressurePopup(value); }
          }
          public Builder SetDisableLowSupplyPressurePopup(bool value) {
            PrepareBuilder();
            result.hasDisableLowSupplyPressurePopup = true;
            result.disableLowSupplyPressurePopup_ = value;
            return this;
          }
          public Builder ClearDisableLowSupplyPressurePopup() {
            PrepareBuilder();
            result.hasDisableLowSupplyPressurePopup = false;
            // Unlike the diagnostics flag above, this one defaults to false, so clearing it leaves
            // the popup enabled.
            result.disableLowSupplyPressurePopup_ = false;
            return this;
          }
        }
        
        #region Nested Types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Reflection-based implementation detail")]
        public static partial class Types {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Reflection-based implementation detail")]
          public sealed partial class AppliedForceTest : pb::GeneratedMessage<AppliedForceTest, AppliedForceTest.Builder> {
            /// <summary>
            /// The constructor is private, so new messages come only from the builder or the shared
            /// default instance.
            /// </summary>
            private AppliedForceTest() { }
            /// <summary>
            /// One shared, field-less instance backs DefaultInstance and every new Builder until
            /// that builder's first write.
            /// </summary>
            private static readonly AppliedForceTest defaultInstance = new AppliedForceTest().MakeReadOnly();
            /// <summary>
            /// The names are in alphabetical order, not field-number order, so WriteTo indexes this
            /// array by position in the list rather than by field number.
            /// </summary>
            private static readonly string[] _appliedForceTestFieldNames = new string[] { "advanced_test_ramp_time", "hold_pressure", "lift_delay_time", "ramp_time", "row_delay_time" };
            /// <summary>
            /// Each tag lines up with the name at the same index and follows the protobuf rule
            /// (field number &lt;&lt; 3) | wire type 5 for 32-bit floats. For example,
            /// hold_pressure is field 1, giving 8 | 5 = 13, and advanced_test_ramp_time is field 5,
            /// giving 40 | 5 = 45.
            /// </summary>
            private static readonly uint[] _appliedForceTestFieldTags = new uint[] { 45, 13, 21, 29, 37 };
            
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
            public static AppliedForceTest DefaultInstance {
              // Every caller gets the same instance, so reference comparison against it, as in
              // MergeAppliedForceTest, is meaningful.
              get { return defaultInstance; }
            }
            
            public override AppliedForceTest DefaultInstanceForType {
              get { return DefaultInstance; }
            }
            
            /// <summary>
            /// Returns this so base-class code can work with the concrete message type.
            /// </summary>
            protected override AppliedForceTest ThisMessage {
              get { return this; }
            }
            
            public static pbd::MessageDescriptor Descriptor {
              // The descriptor belongs to the PlanterConfig file-level class; the static
              // constructor below makes sure that class is initialized first.
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_DeltaForce_AppliedForceTest__Descriptor; }
            }
            
            protected override pb::FieldAccess.FieldAccessorTable<AppliedForceTest, AppliedForceTest.Builder> InternalFieldAccessors {
              // The accessor table lets the base class get and set fields by descriptor instead of
              // through the typed properties.
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_DeltaForce_AppliedForceTest__FieldAccessorTable; }
            }
            
            /// <summary>
            /// These field numbers are the ones passed to WriteFloat and ComputeFloatSize below.
            /// </summary>
            public const int HoldPressureFieldNumber = 1;
            private bool hasHoldPressure;
            /// <summary>
            /// The initializer holds the schema default, so an instance whose has flag is false
            /// still reports 3100 from HoldPressure.
            /// </summary>
            private float holdPressure_ = 3100F;
            // optional float hold_pressure = 1 [default = 3100];
            public bool HasHoldPressure {
              get { return hasHoldPressure; }
            }
            /// <summary>
            /// Returns the stored value whether or not the field was set; check HasHoldPressure to
            /// tell a default from an explicit value.
            /// </summary>
            public float HoldPressure {
              get { return holdPressure_; }
            }
            
            public const int LiftDelayTimeFieldNumber = 2;
            private bool hasLiftDelayTime;
            private float liftDelayTime_ = 3F;
            // optional float lift_delay_time = 2 [default = 3.0];
            public bool HasLiftDelayTime {
              get { return hasLiftDelayTime; }
            }
            public float LiftDelayTime {
              get { return liftDelayTime_; }
            }
            
            public const int RampTimeFieldNumber = 3;
            private bool hasRampTime;
            private float rampTime_ = 10F;
            // optional float ramp_time = 3 [default = 10.0];
            public bool HasRampTime {
              get { return hasRampTime; }
            }
            public float RampTime {
              get { return rampTime_; }
            }
            
            public const int RowDelayTimeFieldNumber = 4;
            private bool hasRowDelayTime;
            private float rowDelayTime_ = 3F;
            // optional float row_delay_time = 4 [default = 3.0];
            public bool HasRowDelayTime {
              get { return hasRowDelayTime; }
            }
            public float RowDelayTime {
              get { return rowDelayTime_; }
            }
            
            public const int AdvancedTestRampTimeFieldNumber = 5;
            private bool hasAdvancedTestRampTime;
            /// <summary>
            /// The default is 5, so an unset advanced ramp time reads 5 while the plain RampTime
            /// default reads 10.
            /// </summary>
            private float advancedTestRampTime_ = 5F;
            // optional float advanced_test_ramp_time = 5 [default = 5];
            public bool HasAdvancedTestRampTime {
              get { return hasAdvancedTestRampTime; }
            }
            public float AdvancedTestRampTime {
              get { return advancedTestRampTime_; }
            }
            
            /// <summary>
            /// All five fields are optional, so a message of this type is complete whatever is set.
            /// </summary>
            public override bool IsInitialized {
              get {
                return true;
              }
            }
            
            public override void WriteTo(pb::ICodedOutputStream output) {
              // Computing the size first fills memoizedSerializedSize before any bytes go out; the
              // return value is not used here.
              CalcSerializedSize();
              string[] field_names = _appliedForceTestFieldNames;
              if (hasHoldPressure) {
                // field_names[1] is "hold_pressure" because of the alphabetical order of the names
                // array.
                output.WriteFloat(1, field_names[1], HoldPressure);
              }
              if (hasLiftDelayTime) {
                output.WriteFloat(2, field_names[2], LiftDelayTime);
              }
              if (hasRampTime) {
                output.WriteFloat(3, field_names[3], RampTime);
              }
              if (hasRowDelayTime) {
                output.WriteFloat(4, field_names[4], RowDelayTime);
              }
              if (hasAdvancedTestRampTime) {
                // Field 5 maps to field_names[0], "advanced_test_ramp_time", the first name in
                // alphabetical order.
                output.WriteFloat(5, field_names[0], AdvancedTestRampTime);
              }
              // Unknown fields kept from parsing are written after the known ones, so data from a
              // newer schema survives a read and rewrite.
              UnknownFields.WriteTo(output);
            }
            
            /// <summary>
            /// -1 marks the size as not yet computed; a real size is never negative, so the
            /// sentinel cannot clash with a result.
            /// </summary>
            private int memoizedSerializedSize = -1;
            public override int SerializedSize {
              get {
                int size = memoizedSerializedSize;
                // Returns the cached size when there is one and computes it only on first use.
                if (size != -1) return size;
                
                return CalcSerializedSize();
              }
            }
            /// <summary>
            /// Repeats the cache check, so a call made through WriteTo after SerializedSize does no
            /// work twice.
            /// </summary>
            private int CalcSerializedSize() {
              int size = memoizedSerializedSize;
              if (size != -1) return size;
              
              size = 0;
              if (hasHoldPressure) {
                // Each present float costs a one-byte tag plus four fixed bytes, so with all five
                // set the known fields add 25 bytes before unknown fields are counted.
                size += pb::CodedOutputStream.ComputeFloatSize(1, HoldPressure);
              }
              if (hasLiftDelayTime) {
                size += pb::CodedOutputStream.ComputeFloatSize(2, LiftDelayTime);
              }
              if (hasRampTime) {
                size += pb::CodedOutputStream.ComputeFloatSize(3, RampTime);
              }
              if (hasRowDelayTime) {
                size += pb::CodedOutputStream.ComputeFloatSize(4, RowDelayTime);
              }
              if (hasAdvancedTestRampTime) {
                size += pb::CodedOutputStream.ComputeFloatSize(5, AdvancedTestRampTime);
              }
              size += UnknownFields.SerializedSize;
              // Caches the size. The message's own fields change only through a builder's private
              // copy, so the cached value stays valid.
              memoizedSerializedSize = size;
              return size;
            }
            public static AppliedForceTest ParseFrom(pb::ByteString data) {
              // Each ParseFrom overload merges the input into a fresh builder and finishes with
              // BuildParsed. The cast gets back the concrete Builder type from MergeFrom.
              return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
            }
            public static AppliedForceTest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
            }
            public static AppliedForceTest ParseFrom(byte[] data) {
              return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
            }
            public static AppliedForceTest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
            }
            public static AppliedForceTest ParseFrom(global::System.IO.Stream input) {
              return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
            }
            public static AppliedForceTest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
            }
            public static AppliedForceTest ParseDelimitedFrom(global::System.IO.Stream input) {
              // The delimited form reads a length prefix first, so several messages can sit one
              // after another in a single stream.
              return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
            }
            public static AppliedForceTest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
            }
            public static AppliedForceTest ParseFrom(pb::ICodedInputStream input) {
              return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
            }
            public static AppliedForceTest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
            }
            /// <summary>
            /// Makes no change and returns the same instance; the message stays unchanged because
            /// each builder copies it before its first write, as PrepareBuilder does.
            /// </summary>
            private AppliedForceTest MakeReadOnly() {
              return this;
            }
            
            public static Builder CreateBuilder() { return new Builder(); }
            /// <summary>
            /// ToBuilder wraps this message without copying it; the copy happens only when the new
            /// builder is first changed.
            /// </summary>
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(AppliedForceTest prototype) {
              return new Builder(prototype);
            }
            
            static AppliedForceTest() {
              // Reading the file descriptor forces the PlanterConfig descriptor class to run its
              // static initializer before this type is used; the comparison's result is discarded.
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed partial class Builder : pb::GeneratedBuilder<AppliedForceTest, Builder> {
              /// <summary>
              /// True while result may be shared with the default instance, a prototype or a
              /// message already built, and so must not be written.
              /// </summary>
              private bool resultIsReadOnly;
              private AppliedForceTest result;
              
              protected override Builder ThisBuilder {
                get { return this; }
              }
              
              /// <summary>
              /// A new builder starts on the shared default instance and allocates nothing until
              /// something is set.
              /// </summary>
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              /// <summary>
              /// Shares the given message rather than copying it; the read-only flag makes the
              /// first write copy it.
              /// </summary>
              internal Builder(AppliedForceTest cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }
              /// <summary>
              /// Copy-on-write: the first mutation replaces the shared message with a new one,
              /// clears the flag, and merges the original's fields in. Later calls return the same
              /// private copy.
              /// </summary>
              private AppliedForceTest PrepareBuilder() {
                if (resultIsReadOnly) {
                  AppliedForceTest original = result;
                  result = new AppliedForceTest();
                  resultIsReadOnly = false;
                  // The flag is cleared before this merge, because the merge writes through the
                  // builder and would otherwise start another copy.
                  MergeFrom(original);
                }
                return result;
              }
              
              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }
              
              /// <summary>
              /// The base class writes through this property, so any access here forces a private
              /// copy before changes are made.
              /// </summary>
              protected override AppliedForceTest MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }
              
              public override Builder Clear() {
                // Resets to the shared default without allocating; a later write copies it again
                // through PrepareBuilder.
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }
              
              public override Builder Clone() {
                // A builder that is still read-only can share its message with the clone. A
                // builder with a private message is copied by merging into a new builder, so later
                // edits to either do not affect the other.
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }
              
              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest.Descriptor; }
              }
              
              public override AppliedForceTest DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest.DefaultInstance; }
              }
              
              /// <summary>
              /// Returns the message already built if nothing has changed. Otherwise it marks the
              /// result as read-only, so any later write on this builder copies it instead of
              /// changing a message already returned.
              /// </summary>
              public override AppliedForceTest BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }
              
              public override Builder MergeFrom(pb::IMessage other) {
                // A message of this type takes the typed merge; any other message goes to the base
                // class's general merge, and the builder is returned either way.
                if (other is AppliedForceTest) {
                  return MergeFrom((AppliedForceTest) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }
            }
          }

        }
        #endregion
        
      }
      #endregion
      
    }
    #endregion
    
  }
}

#endregion Designer generated code

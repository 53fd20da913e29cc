/*
 * Provides the builder-side accessors for PlanterConfig's message-typed sub-configurations and its
 * repeated Crop list. Reads of singular fields go straight to the builder's `result` message. Each
 * write checks its argument for null, calls PrepareBuilder, and then updates a has-flag together
 * with a backing field. For each singular field, Set stores either a message or the built output
 * of a sub-builder. Merge combines an incoming message with a stored one that is not the default.
 * Clear resets the flag and nulls the field, and Crop entries are either replaced by index or
 * appended.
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

    #region Nested builder
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<PlanterConfig, Builder> {
      #region Singular field accessors
      /// <summary>
      /// The getter reads result without calling PrepareBuilder. The setter routes to
      /// SetSwathControl, so assigning null through the property is rejected just as a direct call
      /// would be.
      /// </summary>
      public global::precision.config.PlanterConfig.Types.SwathControl SwathControl {
        get { return result.SwathControl; }
        set { SetSwathControl(value); }
      }
      public Builder SetSwathControl(global::precision.config.PlanterConfig.Types.SwathControl value) {
        // The null check runs before PrepareBuilder, so a rejected argument leaves the builder
        // exactly as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The flag and the field are written together, so present means a non-null message.
        // ClearSwathControl below undoes both as a pair.
        result.hasSwathControl = true;
        result.swathControl_ = value;
        return this;
      }
      public Builder SetSwathControl(global::precision.config.PlanterConfig.Types.SwathControl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSwathControl = true;
        // Build is used here rather than BuildPartial, so the sub-builder's own required-field
        // check applies at this point. The field stores the built message, not the builder itself.
        result.swathControl_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSwathControl(global::precision.config.PlanterConfig.Types.SwathControl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging only makes sense when a real value is already stored. For example, with
        // SwathControl set to a message A, MergeSwathControl(B) seeds a builder from A, merges B
        // into it, and keeps the result. Fields set in B then override A's, following the
        // library's merge rules.
        if (result.hasSwathControl &&
            result.swathControl_ != global::precision.config.PlanterConfig.Types.SwathControl.DefaultInstance) {
            result.swathControl_ =
              global::precision.config.PlanterConfig.Types.SwathControl.CreateBuilder(result.swathControl_).MergeFrom(value).BuildPartial();
        } else {
          // When the field is absent or still holds the shared DefaultInstance, there is nothing
          // to combine, so the incoming message is stored as it is.
          result.swathControl_ = value;
        }
        // The flag is set after either branch, so a merge into an absent field still leaves it
        // present.
        result.hasSwathControl = true;
        return this;
      }
      /// <summary>
      /// Clearing nulls the field as well as dropping the flag, so a later merge takes the
      /// plain-store branch instead of combining with the old value.
      /// </summary>
      public Builder ClearSwathControl() {
        PrepareBuilder();
        result.hasSwathControl = false;
        result.swathControl_ = null;
        return this;
      }
      
      /// <summary>
      /// Reports only the flag that the Set, Merge and Clear methods below maintain. It does not
      /// report whether the stored message differs from a default one.
      /// </summary>
      public bool HasSensors {
        get { return result.hasSensors; }
      }
      /// <summary>
      /// Reads go through result.Sensors. Writes go through SetSensors and its null check.
      /// </summary>
      public global::precision.config.PlanterConfig.Types.PlanterSensors Sensors {
        get { return result.Sensors; }
        set { SetSensors(value); }
      }
      public Builder SetSensors(global::precision.config.PlanterConfig.Types.PlanterSensors value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSensors = true;
        result.sensors_ = value;
        return this;
      }
      /// <summary>
      /// The builder is turned into a message by Build at call time. Any failure in Build happens
      /// before the flag or the field changes.
      /// </summary>
      public Builder SetSensors(global::precision.config.PlanterConfig.Types.PlanterSensors.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSensors = true;
        result.sensors_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSensors(global::precision.config.PlanterConfig.Types.PlanterSensors value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // For example, calling MergeSensors(B) on a fresh builder stores B unchanged. After
        // SetSensors(A) with a non-default A, the same call stores a new message built from A
        // merged with B.
        if (result.hasSensors &&
            result.sensors_ != global::precision.config.PlanterConfig.Types.PlanterSensors.DefaultInstance) {
            result.sensors_ =
              global::precision.config.PlanterConfig.Types.PlanterSensors.CreateBuilder(result.sensors_).MergeFrom(value).BuildPartial();
        } else {
          result.sensors_ = value;
        }
        result.hasSensors = true;
        return this;
      }
      public Builder ClearSensors() {
        PrepareBuilder();
        // Only the flag and the field change. Nothing else on result is touched.
        result.hasSensors = false;
        result.sensors_ = null;
        return this;
      }
      
      /// <summary>
      /// True after SetPdm or MergePdm, and false again after ClearPdm.
      /// </summary>
      public bool HasPdm {
        get { return result.hasPdm; }
      }
      public global::precision.config.PlanterConfig.Types.PDM Pdm {
        get { return result.Pdm; }
        set { SetPdm(value); }
      }
      /// <summary>
      /// Replaces any previous value outright. MergePdm is the path that combines with what is
      /// already stored.
      /// </summary>
      public Builder SetPdm(global::precision.config.PlanterConfig.Types.PDM value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPdm = true;
        result.pdm_ = value;
        return this;
      }
      /// <summary>
      /// The Build call here uses the required-field check, unlike the BuildPartial step inside
      /// MergePdm.
      /// </summary>
      public Builder SetPdm(global::precision.config.PlanterConfig.Types.PDM.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPdm = true;
        result.pdm_ = builderForValue.Build();
        return this;
      }
      public Builder MergePdm(global::precision.config.PlanterConfig.Types.PDM value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPdm &&
            result.pdm_ != global::precision.config.PlanterConfig.Types.PDM.DefaultInstance) {
            result.pdm_ =
              global::precision.config.PlanterConfig.Types.PDM.CreateBuilder(result.pdm_).MergeFrom(value).BuildPartial();
        } else {
          result.pdm_ = value;
        }
        result.hasPdm = true;
        return this;
      }
      /// <summary>
      /// Both the flag and the field are reset, so HasPdm reports false afterwards.
      /// </summary>
      public Builder ClearPdm() {
        PrepareBuilder();
        result.hasPdm = false;
        result.pdm_ = null;
        return this;
      }
      
      /// <summary>
      /// Reflects only the flag on result, not the content of the stored Srm message.
      /// </summary>
      public bool HasSrm {
        get { return result.hasSrm; }
      }
      public global::precision.config.PlanterConfig.Types.SRM Srm {
        get { return result.Srm; }
        set { SetSrm(value); }
      }
      /// <summary>
      /// Overwrites any stored value. Use MergeSrm to keep fields from the current one.
      /// </summary>
      public Builder SetSrm(global::precision.config.PlanterConfig.Types.SRM value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSrm = true;
        result.srm_ = value;
        return this;
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs. The sub-builder's output, not the builder
      /// itself, is what ends up in the field.
      /// </summary>
      public Builder SetSrm(global::precision.config.PlanterConfig.Types.SRM.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSrm = true;
        result.srm_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSrm(global::precision.config.PlanterConfig.Types.SRM value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The combine branch needs both conditions: the field must be present and must not be the
        // DefaultInstance. Otherwise the incoming Srm is stored directly.
        if (result.hasSrm &&
            result.srm_ != global::precision.config.PlanterConfig.Types.SRM.DefaultInstance) {
            result.srm_ =
              global::precision.config.PlanterConfig.Types.SRM.CreateBuilder(result.srm_).MergeFrom(value).BuildPartial();
        } else {
          result.srm_ = value;
        }
        result.hasSrm = true;
        return this;
      }
      /// <summary>
      /// After this call, a MergeSrm behaves like a plain store, because the flag is false.
      /// </summary>
      public Builder ClearSrm() {
        PrepareBuilder();
        result.hasSrm = false;
        result.srm_ = null;
        return this;
      }
      
      /// <summary>
      /// Same flag contract as the other fields: Set and Merge raise it, Clear lowers it.
      /// </summary>
      public bool HasRowFlow {
        get { return result.hasRowFlow; }
      }
      /// <summary>
      /// The setter delegates to SetRowFlow, so property assignment and method calls follow the
      /// same rules.
      /// </summary>
      public global::precision.config.PlanterConfig.Types.RowFlow RowFlow {
        get { return result.RowFlow; }
        set { SetRowFlow(value); }
      }
      public Builder SetRowFlow(global::precision.config.PlanterConfig.Types.RowFlow value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRowFlow = true;
        result.rowFlow_ = value;
        return this;
      }
      public Builder SetRowFlow(global::precision.config.PlanterConfig.Types.RowFlow.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRowFlow = true;
        result.rowFlow_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// For example, if RowFlow holds a non-default message A, MergeRowFlow(B) yields a partially
      /// built copy of A merged with B. If it holds nothing, the result is simply B.
      /// </summary>
      public Builder MergeRowFlow(global::precision.config.PlanterConfig.Types.RowFlow value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRowFlow &&
            result.rowFlow_ != global::precision.config.PlanterConfig.Types.RowFlow.DefaultInstance) {
            result.rowFlow_ =
              global::precision.config.PlanterConfig.Types.RowFlow.CreateBuilder(result.rowFlow_).MergeFrom(value).BuildPartial();
        } else {
          result.rowFlow_ = value;
        }
        result.hasRowFlow = true;
        return this;
      }
      /// <summary>
      /// The field is nulled, not reset to a default instance. The flag is the reliable way to tell
      /// that RowFlow is absent.
      /// </summary>
      public Builder ClearRowFlow() {
        PrepareBuilder();
        result.hasRowFlow = false;
        result.rowFlow_ = null;
        return this;
      }
      
      /// <summary>
      /// Reads the flag directly from result, without calling PrepareBuilder.
      /// </summary>
      public bool HasVdrive {
        get { return result.hasVdrive; }
      }
      public global::precision.config.PlanterConfig.Types.VDrive Vdrive {
        get { return result.Vdrive; }
        set { SetVdrive(value); }
      }
      public Builder SetVdrive(global::precision.config.PlanterConfig.Types.VDrive value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVdrive = true;
        result.vdrive_ = value;
        return this;
      }
      /// <summary>
      /// Uses Build, so the required-field check runs before the stored Vdrive changes.
      /// </summary>
      public Builder SetVdrive(global::precision.config.PlanterConfig.Types.VDrive.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVdrive = true;
        result.vdrive_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVdrive(global::precision.config.PlanterConfig.Types.VDrive value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A stored value combines with the incoming one only when it is present and is not the
        // shared DefaultInstance.
        if (result.hasVdrive &&
            result.vdrive_ != global::precision.config.PlanterConfig.Types.VDrive.DefaultInstance) {
            result.vdrive_ =
              global::precision.config.PlanterConfig.Types.VDrive.CreateBuilder(result.vdrive_).MergeFrom(value).BuildPartial();
        } else {
          result.vdrive_ = value;
        }
        result.hasVdrive = true;
        return this;
      }
      /// <summary>
      /// Resets both halves of the pair, so the next MergeVdrive stores its argument unchanged.
      /// </summary>
      public Builder ClearVdrive() {
        PrepareBuilder();
        result.hasVdrive = false;
        result.vdrive_ = null;
        return this;
      }
      
      /// <summary>
      /// True once SetDownForce or MergeDownForce has run, until ClearDownForce is called.
      /// </summary>
      public bool HasDownForce {
        get { return result.hasDownForce; }
      }
      public global::precision.config.PlanterConfig.Types.DownForce DownForce {
        get { return result.DownForce; }
        set { SetDownForce(value); }
      }
      /// <summary>
      /// A null value is rejected up front, leaving the previous DownForce and its flag untouched.
      /// </summary>
      public Builder SetDownForce(global::precision.config.PlanterConfig.Types.DownForce value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDownForce = true;
        result.downForce_ = value;
        return this;
      }
      public Builder SetDownForce(global::precision.config.PlanterConfig.Types.DownForce.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDownForce = true;
        result.downForce_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDownForce(global::precision.config.PlanterConfig.Types.DownForce value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // For example, MergeDownForce(B) after SetDownForce(A) with a non-default A stores A
        // merged with B. The same call after ClearDownForce stores B alone.
        if (result.hasDownForce &&
            result.downForce_ != global::precision.config.PlanterConfig.Types.DownForce.DefaultInstance) {
            result.downForce_ =
              global::precision.config.PlanterConfig.Types.DownForce.CreateBuilder(result.downForce_).MergeFrom(value).BuildPartial();
        } else {
          result.downForce_ = value;
        }
        result.hasDownForce = true;
        return this;
      }
      /// <summary>
      /// The flag is lowered and the field is nulled together.
      /// </summary>
      public Builder ClearDownForce() {
        PrepareBuilder();
        result.hasDownForce = false;
        result.downForce_ = null;
        return this;
      }
      
      /// <summary>
      /// Only the has-flag is reported. A stored AirForce that happens to equal the default still
      /// counts as present.
      /// </summary>
      public bool HasAirForce {
        get { return result.hasAirForce; }
      }
      public global::precision.config.PlanterConfig.Types.AirForce AirForce {
        get { return result.AirForce; }
        set { SetAirForce(value); }
      }
      public Builder SetAirForce(global::precision.config.PlanterConfig.Types.AirForce value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAirForce = true;
        result.airForce_ = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is built before any state changes, so a failing Build leaves the flag and
      /// the field as they were.
      /// </summary>
      public Builder SetAirForce(global::precision.config.PlanterConfig.Types.AirForce.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAirForce = true;
        result.airForce_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAirForce(global::precision.config.PlanterConfig.Types.AirForce value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAirForce &&
            result.airForce_ != global::precision.config.PlanterConfig.Types.AirForce.DefaultInstance) {
            result.airForce_ =
              global::precision.config.PlanterConfig.Types.AirForce.CreateBuilder(result.airForce_).MergeFrom(value).BuildPartial();
        } else {
          // Reached when AirForce is absent or is the DefaultInstance. The argument is stored
          // without copying through a builder.
          result.airForce_ = value;
        }
        result.hasAirForce = true;
        return this;
      }
      /// <summary>
      /// After clearing, a MergeAirForce stores its argument directly.
      /// </summary>
      public Builder ClearAirForce() {
        PrepareBuilder();
        result.hasAirForce = false;
        result.airForce_ = null;
        return this;
      }
      
      /// <summary>
      /// Lowered by ClearDeltaForce, raised by the Set and Merge methods.
      /// </summary>
      public bool HasDeltaForce {
        get { return result.hasDeltaForce; }
      }
      public global::precision.config.PlanterConfig.Types.DeltaForce DeltaForce {
        get { return result.DeltaForce; }
        set { SetDeltaForce(value); }
      }
      public Builder SetDeltaForce(global::precision.config.PlanterConfig.Types.DeltaForce value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeltaForce = true;
        result.deltaForce_ = value;
        return this;
      }
      /// <summary>
      /// Build, rather than BuildPartial, enforces the nested message's required fields at this
      /// point.
      /// </summary>
      public Builder SetDeltaForce(global::precision.config.PlanterConfig.Types.DeltaForce.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeltaForce = true;
        result.deltaForce_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDeltaForce(global::precision.config.PlanterConfig.Types.DeltaForce value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The merge path produces a new DeltaForce from a builder seeded with the stored one. The
        // stored message is not edited in place.
        if (result.hasDeltaForce &&
            result.deltaForce_ != global::precision.config.PlanterConfig.Types.DeltaForce.DefaultInstance) {
            result.deltaForce_ =
              global::precision.config.PlanterConfig.Types.DeltaForce.CreateBuilder(result.deltaForce_).MergeFrom(value).BuildPartial();
        } else {
          result.deltaForce_ = value;
        }
        result.hasDeltaForce = true;
        return this;
      }
      /// <summary>
      /// Nulls the field and lowers the flag in one step, like the other Clear methods.
      /// </summary>
      public Builder ClearDeltaForce() {
        PrepareBuilder();
        result.hasDeltaForce = false;
        result.deltaForce_ = null;
        return this;
      }
      
      /// <summary>
      /// Reports the flag on result and does not go through PrepareBuilder.
      /// </summary>
      public bool HasSpeedTube {
        get { return result.hasSpeedTube; }
      }
      public global::precision.config.PlanterConfig.Types.SpeedTube SpeedTube {
        get { return result.SpeedTube; }
        set { SetSpeedTube(value); }
      }
      public Builder SetSpeedTube(global::precision.config.PlanterConfig.Types.SpeedTube value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSpeedTube = true;
        result.speedTube_ = value;
        return this;
      }
      /// <summary>
      /// The Build output is what gets stored. Null builders are rejected before PrepareBuilder
      /// runs.
      /// </summary>
      public Builder SetSpeedTube(global::precision.config.PlanterConfig.Types.SpeedTube.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSpeedTube = true;
        result.speedTube_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSpeedTube(global::precision.config.PlanterConfig.Types.SpeedTube value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Combining requires both a present flag and a value other than the DefaultInstance. Any
        // other state takes the plain-store branch.
        if (result.hasSpeedTube &&
            result.speedTube_ != global::precision.config.PlanterConfig.Types.SpeedTube.DefaultInstance) {
            result.speedTube_ =
              global::precision.config.PlanterConfig.Types.SpeedTube.CreateBuilder(result.speedTube_).MergeFrom(value).BuildPartial();
        } else {
          result.speedTube_ = value;
        }
        result.hasSpeedTube = true;
        return this;
      }
      /// <summary>
      /// The field is set to null, so only HasSpeedTube reliably shows that it is absent.
      /// </summary>
      public Builder ClearSpeedTube() {
        PrepareBuilder();
        result.hasSpeedTube = false;
        result.speedTube_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag maintained by the WeightManagement Set, Merge and Clear methods below.
      /// </summary>
      public bool HasWeightManagement {
        get { return result.hasWeightManagement; }
      }
      public global::precision.config.PlanterConfig.Types.WeightManagement WeightManagement {
        get { return result.WeightManagement; }
        set { SetWeightManagement(value); }
      }
      public Builder SetWeightManagement(global::precision.config.PlanterConfig.Types.WeightManagement value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWeightManagement = true;
        result.weightManagement_ = value;
        return this;
      }
      /// <summary>
      /// Build applies the required-field check before the field is replaced.
      /// </summary>
      public Builder SetWeightManagement(global::precision.config.PlanterConfig.Types.WeightManagement.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWeightManagement = true;
        result.weightManagement_ = builderForValue.Build();
        return this;
      }
      public Builder MergeWeightManagement(global::precision.config.PlanterConfig.Types.WeightManagement value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasWeightManagement &&
            result.weightManagement_ != global::precision.config.PlanterConfig.Types.WeightManagement.DefaultInstance) {
            // For example, a stored non-default WeightManagement A merged with B becomes a
            // partially built A+B. An absent field simply takes B.
            result.weightManagement_ =
              global::precision.config.PlanterConfig.Types.WeightManagement.CreateBuilder(result.weightManagement_).MergeFrom(value).BuildPartial();
        } else {
          result.weightManagement_ = value;
        }
        result.hasWeightManagement = true;
        return this;
      }
      /// <summary>
      /// After this call, HasWeightManagement reports false and a later merge stores its argument
      /// unchanged.
      /// </summary>
      public Builder ClearWeightManagement() {
        PrepareBuilder();
        result.hasWeightManagement = false;
        result.weightManagement_ = null;
        return this;
      }
      
      /// <summary>
      /// True only after PlanterControl has been set or merged and not cleared since.
      /// </summary>
      public bool HasPlanterControl {
        get { return result.hasPlanterControl; }
      }
      public global::precision.config.PlanterConfig.Types.PlanterControl PlanterControl {
        get { return result.PlanterControl; }
        set { SetPlanterControl(value); }
      }
      public Builder SetPlanterControl(global::precision.config.PlanterConfig.Types.PlanterControl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlanterControl = true;
        result.planterControl_ = value;
        return this;
      }
      /// <summary>
      /// The null check on the builder comes before PrepareBuilder, and Build runs before any state
      /// changes.
      /// </summary>
      public Builder SetPlanterControl(global::precision.config.PlanterConfig.Types.PlanterControl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlanterControl = true;
        result.planterControl_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlanterControl(global::precision.config.PlanterConfig.Types.PlanterControl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The stored PlanterControl is combined only when it is present and is not the
        // DefaultInstance. Otherwise the incoming value replaces it.
        if (result.hasPlanterControl &&
            result.planterControl_ != global::precision.config.PlanterConfig.Types.PlanterControl.DefaultInstance) {
            result.planterControl_ =
              global::precision.config.PlanterConfig.Types.PlanterControl.CreateBuilder(result.planterControl_).MergeFrom(value).BuildPartial();
        } else {
          result.planterControl_ = value;
        }
        result.hasPlanterControl = true;
        return this;
      }
      /// <summary>
      /// Resets the flag and the field together.
      /// </summary>
      public Builder ClearPlanterControl() {
        PrepareBuilder();
        result.hasPlanterControl = false;
        result.planterControl_ = null;
        return this;
      }
      
      /// <summary>
      /// Reads the Advanced flag straight from result.
      /// </summary>
      public bool HasAdvanced {
        get { return result.hasAdvanced; }
      }
      public global::precision.config.PlanterConfig.Types.Advanced Advanced {
        get { return result.Advanced; }
        set { SetAdvanced(value); }
      }
      public Builder SetAdvanced(global::precision.config.PlanterConfig.Types.Advanced value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAdvanced = true;
        result.advanced_ = value;
        return this;
      }
      /// <summary>
      /// Stores the built message from the given builder, with the required-field check applied by
      /// Build.
      /// </summary>
      public Builder SetAdvanced(global::precision.config.PlanterConfig.Types.Advanced.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAdvanced = true;
        result.advanced_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAdvanced(global::precision.config.PlanterConfig.Types.Advanced value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // BuildPartial finishes the merged copy without requiring completeness. A merged Advanced
        // can therefore still lack required fields.
        if (result.hasAdvanced &&
            result.advanced_ != global::precision.config.PlanterConfig.Types.Advanced.DefaultInstance) {
            result.advanced_ =
              global::precision.config.PlanterConfig.Types.Advanced.CreateBuilder(result.advanced_).MergeFrom(value).BuildPartial();
        } else {
          result.advanced_ = value;
        }
        result.hasAdvanced = true;
        return this;
      }
      /// <summary>
      /// The flag drops and the field becomes null, so the next merge takes the plain-store branch.
      /// </summary>
      public Builder ClearAdvanced() {
        PrepareBuilder();
        result.hasAdvanced = false;
        result.advanced_ = null;
        return this;
      }
      
      /// <summary>
      /// Last of the singular flags. Set and Merge raise it, and ClearFertility lowers it.
      /// </summary>
      public bool HasFertility {
        get { return result.hasFertility; }
      }
      public global::precision.config.PlanterConfig.Types.Fertility Fertility {
        get { return result.Fertility; }
        set { SetFertility(value); }
      }
      public Builder SetFertility(global::precision.config.PlanterConfig.Types.Fertility value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFertility = true;
        result.fertility_ = value;
        return this;
      }
      /// <summary>
      /// A failure in Build leaves the stored Fertility and its flag unchanged, because both are
      /// written only afterwards.
      /// </summary>
      public Builder SetFertility(global::precision.config.PlanterConfig.Types.Fertility.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFertility = true;
        result.fertility_ = builderForValue.Build();
        return this;
      }
      public Builder MergeFertility(global::precision.config.PlanterConfig.Types.Fertility value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // For example, with Fertility holding a non-default A, MergeFertility(B) stores A merged
        // with B. If Fertility is unset, it stores B.
        if (result.hasFertility &&
            result.fertility_ != global::precision.config.PlanterConfig.Types.Fertility.DefaultInstance) {
            result.fertility_ =
              global::precision.config.PlanterConfig.Types.Fertility.CreateBuilder(result.fertility_).MergeFrom(value).BuildPartial();
        } else {
          result.fertility_ = value;
        }
        result.hasFertility = true;
        return this;
      }
      /// <summary>
      /// Like every Clear above, this nulls the field and lowers the flag.
      /// </summary>
      public Builder ClearFertility() {
        PrepareBuilder();
        result.hasFertility = false;
        result.fertility_ = null;
        return this;
      }
      #endregion
      #region Repeated field accessors
      /// <summary>
      /// Unlike CropCount and GetCrop, this getter goes through PrepareBuilder. It returns the
      /// crop_ list of the message that PrepareBuilder hands back.
      /// </summary>
      public pbc::IPopsicleList<global::precision.config.PlanterConfig.Types.Crop> CropList {
        get { return PrepareBuilder().crop_; }
      }
      /// <summary>
      /// Read from result without PrepareBuilder, like the singular getters.
      /// </summary>
      public int CropCount {
        get { return result.CropCount; }
      }
      /// <summary>
      /// Positions are zero-based. For example, with CropCount 3, the valid indexes are 0 to 2.
      /// </summary>
      public global::precision.config.PlanterConfig.Types.Crop GetCrop(int index) {
        return result.GetCrop(index);
      }
      /// <summary>
      /// A null value is rejected before PrepareBuilder, so the list stays unchanged.
      /// </summary>
      public Builder SetCrop(int index, global::precision.config.PlanterConfig.Types.Crop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Index assignment replaces an existing entry and does not grow the list. New entries must
        // go through AddCrop.
        result.crop_[index] = value;
        return this;
      }
      public Builder SetCrop(int index, global::precision.config.PlanterConfig.Types.Crop.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build runs before the index assignment, so a failing builder leaves the entry at that
        // index as it was.
        result.crop_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to the end of the list. For example, with CropCount 2, the new crop takes index 2
      /// and the count becomes 3.
      /// </summary>
      public Builder AddCrop(global::precision.config.PlanterConfig.Types.Crop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.crop_.Add(value);
        return this;
      }
      /// <summary>
      /// Any required-field failure in Build happens before Add, leaving the list unchanged.
      /// </summary>
      public Builder AddCrop(global::precision.config.PlanterConfig.Types.Crop.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.crop_.Add(builderForValue.Build());
        return this;
      }
      #endregion
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code

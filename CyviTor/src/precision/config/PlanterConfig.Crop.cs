/*
 * Holds one crop's planter settings as a protocol buffer message, together with a builder and
 * enums for a liquid fertility product module. Crop keeps each scalar field as a has-flag next to
 * a value that starts at a preset default. Nested messages read as their DefaultInstance when
 * unset, so readers never get null. WriteTo refreshes cached sizes, then writes in ascending
 * field-number order only the fields whose has-flag is set and the lists that are non-empty,
 * followed by unknown fields. The Module builder changes its result message after PrepareBuilder
 * and returns itself, so calls can chain.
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
      public sealed partial class Fertility : pb::GeneratedMessage<Fertility, Fertility.Builder> {
        #region Nested types
        public static partial class Types {
          public sealed partial class SrmLiquidProduct : pb::GeneratedMessage<SrmLiquidProduct, SrmLiquidProduct.Builder> {
            #region Nested types
            public static partial class Types {
              public sealed partial class Module : pb::GeneratedMessage<Module, Module.Builder> {
                #region Builder
                public sealed partial class Builder : pb::GeneratedBuilder<Module, Builder> {
                  #region Extension registration
                  #endregion
                  
                  #region Extension accessors
                  #endregion
                  
                  #region Accessors
                  /// <summary>
                  /// Reading goes straight to result without PrepareBuilder, while assigning is
                  /// routed through SetDeliveryRows so the has-flag is set together with the value.
                  /// </summary>
                  public precision.config.PlanterConfig.Types.ActiveRows DeliveryRows {
                    get { return result.DeliveryRows; }
                    set { SetDeliveryRows(value); }
                  }
                  /// <summary>
                  /// Marks the field present even when the value equals ACTIVE_ROWS_ALL, the value
                  /// ClearDeliveryRows restores, so set-to-default and cleared stay distinguishable
                  /// through the has-flag.
                  /// </summary>
                  public Builder SetDeliveryRows(precision.config.PlanterConfig.Types.ActiveRows value) {
                    PrepareBuilder();
                    result.hasDeliveryRows = true;
                    result.deliveryRows_ = value;
                    return this;
                  }
                  /// <summary>
                  /// Drops the has-flag and puts ACTIVE_ROWS_ALL back as the value, so DeliveryRows
                  /// reads ACTIVE_ROWS_ALL afterwards rather than the last value that was set.
                  /// </summary>
                  public Builder ClearDeliveryRows() {
                    PrepareBuilder();
                    result.hasDeliveryRows = false;
                    result.deliveryRows_ = precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_ALL;
                    return this;
                  }
                  
                  /// <summary>
                  /// Unlike the other getters, this one calls PrepareBuilder and takes the list
                  /// from the message it returns, so edits made through the returned list go into
                  /// the message under construction.
                  /// </summary>
                  public pbc::IPopsicleList<bool> DeliveryCustomRowsList {
                    get { return PrepareBuilder().deliveryCustomRows_; }
                  }
                  public int DeliveryCustomRowsCount {
                    get { return result.DeliveryCustomRowsCount; }
                  }
                  /// <summary>
                  /// Reads from result without PrepareBuilder; index must lie in 0 to
                  /// DeliveryCustomRowsCount - 1, e.g. 0 to 3 for a list of four rows.
                  /// </summary>
                  public bool GetDeliveryCustomRows(int index) {
                    return result.GetDeliveryCustomRows(index);
                  }
                  /// <summary>
                  /// Replaces an existing entry only and does not grow the list, so the index must
                  /// already exist; new rows are appended with AddDeliveryCustomRows.
                  /// </summary>
                  public Builder SetDeliveryCustomRows(int index, bool value) {
                    PrepareBuilder();
                    result.deliveryCustomRows_[index] = value;
                    return this;
                  }
                  public Builder AddDeliveryCustomRows(bool value) {
                    PrepareBuilder();
                    result.deliveryCustomRows_.Add(value);
                    return this;
                  }
                  /// <summary>
                  /// Appends every value of the sequence, in order, after the existing entries; an
                  /// empty sequence leaves the list unchanged.
                  /// </summary>
                  public Builder AddRangeDeliveryCustomRows(scg::IEnumerable<bool> values) {
                    PrepareBuilder();
                    result.deliveryCustomRows_.Add(values);
                    return this;
                  }
                  /// <summary>
                  /// A repeated field has no has-flag, so an empty list is its unset state.
                  /// </summary>
                  public Builder ClearDeliveryCustomRows() {
                    PrepareBuilder();
                    result.deliveryCustomRows_.Clear();
                    return this;
                  }
                  #endregion
                }
                #endregion
              }
              #region Enums
              /// <summary>
              /// Numbers are the stored wire values, so renumbering an entry changes how saved
              /// configurations decode; NOT_SET at 0 is what a zero-initialized field of this type
              /// holds.
              /// </summary>
              public enum ApplicationLocation {
                APPLICATION_LOCATION_NOT_SET = 0,
                APPLICATION_LOCATION_BEHIND_SEED_TUBE = 1,
                APPLICATION_LOCATION_IN_FRONT_OF_SEED_TUBE = 2,
              }
              /// <summary>
              /// The zero entry, motor speed, is the value a field of this type holds before
              /// anything is assigned.
              /// </summary>
              public enum ControlFeedback {
                CONTROL_FEEDBACK_MOTOR_SPEED = 0,
                CONTROL_FEEDBACK_FLOW_SENSOR = 1,
                CONTROL_FEEDBACK_PRESSURE_SENSOR = 2,
              }
              /// <summary>
              /// Wire values run 0 to 2, with COVERAGE_PLAN_UNDER as the zero-initialized value.
              /// </summary>
              public enum CoveragePlan {
                COVERAGE_PLAN_UNDER = 0,
                COVERAGE_PLAN_SPLIT_50_50 = 1,
                COVERAGE_PLAN_OVER = 2,
              }
              /// <summary>
              /// Values are stored as numbers, so new entries must take new numbers after 8 rather
              /// than being inserted between existing ones.
              /// </summary>
              public enum Nickname {
                NICKNAME_NITROGEN = 0,
                NICKNAME_INSECTICIDE = 1,
                NICKNAME_FUNGICIDE = 2,
                NICKNAME_STARTER = 3,
                NICKNAME_HERBICIDE = 4,
                NICKNAME_SPRAY = 5,
                NICKNAME_POPUP = 6,
                NICKNAME_CUSTOM = 7,
                NICKNAME_NOT_USED = 8,
              }
              /// <summary>
              /// DISABLED at 0 is the value a field of this type holds before anything is assigned;
              /// the other styles take 1 to 3.
              /// </summary>
              public enum SwathControlStyle {
                SWATH_CONTROL_STYLE_DISABLED = 0,
                SWATH_CONTROL_STYLE_SINGLE_ROW = 1,
                SWATH_CONTROL_STYLE_SINGLE_ROW_WITH_OUTSIDE_ROWS_TOGETHER = 2,
                SWATH_CONTROL_STYLE_CUSTOM = 3,
              }
              #endregion
            }
            #endregion
          }
          
          #region Enums
          /// <summary>
          /// FERTILITY_SYSTEM_NONE at 0 is the zero-initialized value, so a field of this type
          /// reads as NONE until set.
          /// </summary>
          public enum FertilitySystem {
            FERTILITY_SYSTEM_NONE = 0,
            FERTILITY_SYSTEM_ROWFLOW_LIQUID = 1,
            FERTILITY_SYSTEM_SRM_LIQUID = 2,
          }
          #endregion
        }
        #endregion
        
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class Crop : pb::GeneratedMessage<Crop, Crop.Builder> {
        /// <summary>
        /// Private, so outside code cannot create a Crop directly; instances come from
        /// DefaultInstance or from Crop.Builder.
        /// </summary>
        private Crop() {}
        /// <summary>
        /// Shared empty message handed out by DefaultInstance and DefaultInstanceForType; it is one
        /// object for every caller.
        /// </summary>
        private static readonly Crop defaultInstance;
        /// <summary>
        /// WriteTo takes each field's name from this array by position, and the positions don't
        /// follow field numbers.
        /// </summary>
        private static readonly string[] _cropFieldNames;
        private static readonly uint[] _cropFieldTags;

        public static PlanterConfig.Types.Crop DefaultInstance {
          get { return defaultInstance; }
        }

        public override PlanterConfig.Types.Crop DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override PlanterConfig.Types.Crop ThisMessage {
          get { return this; }
        }

        /// <summary>
        /// Schema descriptor read from a static field of the Proto.PlanterConfig class;
        /// InternalFieldAccessors reads its accessor table from the same class.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Crop__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<PlanterConfig.Types.Crop, PlanterConfig.Types.Crop.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Crop__FieldAccessorTable; }
        }

        /// <summary>
        /// Each FieldNumber constant equals the tag WriteTo writes for that field, here 1 for Agx;
        /// changing one changes the wire format.
        /// </summary>
        public const int AgxFieldNumber = 1;
        private bool hasAgx;
        private global::precision.config.AgXCrop agx_;
        public bool HasAgx {
          get { return hasAgx; }
        }
        /// <summary>
        /// Never null: when agx_ is unset this returns AgXCrop.DefaultInstance, so only HasAgx
        /// tells an absent field from an empty one.
        /// </summary>
        public global::precision.config.AgXCrop Agx {
          get { return agx_ ?? global::precision.config.AgXCrop.DefaultInstance; }
        }
        
        public const int ActiveFieldNumber = 2;
        private bool hasActive;
        /// <summary>
        /// No initializer, so Active reads false on a message where it was never set.
        /// </summary>
        private bool active_;
        public bool HasActive {
          get { return hasActive; }
        }
        public bool Active {
          get { return active_; }
        }
        
        public const int AveragingWindowSizeFieldNumber = 3;
        private bool hasAveragingWindowSize;
        /// <summary>
        /// A preset such as 300 is what the getter returns while HasAveragingWindowSize is false;
        /// WriteTo skips the field in that case, so the preset is never written to the stream.
        /// </summary>
        private uint averagingWindowSize_ = 300;
        public bool HasAveragingWindowSize {
          get { return hasAveragingWindowSize; }
        }
        [global::System.CLSCompliant(false)]
        public uint AveragingWindowSize {
          get { return averagingWindowSize_; }
        }

        public const int ModerateMisplacementThresholdFieldNumber = 4;
        private bool hasModerateMisplacementThreshold;
        /// <summary>
        /// The moderate default of 4 is larger than the severe default of 2.5 below.
        /// </summary>
        private float moderateMisplacementThreshold_ = 4F;
        public bool HasModerateMisplacementThreshold {
          get { return hasModerateMisplacementThreshold; }
        }
        public float ModerateMisplacementThreshold {
          get { return moderateMisplacementThreshold_; }
        }
        
        public const int SevereMisplacementThresholdFieldNumber = 5;
        private bool hasSevereMisplacementThreshold;
        private float severeMisplacementThreshold_ = 2.5F;
        public bool HasSevereMisplacementThreshold {
          get { return hasSevereMisplacementThreshold; }
        }
        public float SevereMisplacementThreshold {
          get { return severeMisplacementThreshold_; }
        }
        
        public const int PopulationAlertDeviationFieldNumber = 6;
        private bool hasPopulationAlertDeviation;
        /// <summary>
        /// Default of 1000, returned until the field is set like every other preset here.
        /// </summary>
        private float populationAlertDeviation_ = 1000F;
        public bool HasPopulationAlertDeviation {
          get { return hasPopulationAlertDeviation; }
        }
        public float PopulationAlertDeviation {
          get { return populationAlertDeviation_; }
        }
        
        public const int PopulationAlarmLowPctFieldNumber = 7;
        private bool hasPopulationAlarmLowPct;
        /// <summary>
        /// Default of 80, returned while HasPopulationAlarmLowPct is false.
        /// </summary>
        private float populationAlarmLowPct_ = 80F;
        public bool HasPopulationAlarmLowPct {
          get { return hasPopulationAlarmLowPct; }
        }
        public float PopulationAlarmLowPct {
          get { return populationAlarmLowPct_; }
        }
        
        public const int SingulationAlertLimitFieldNumber = 8;
        private bool hasSingulationAlertLimit;
        /// <summary>
        /// Defaults put the alert limit, 98.5, above the alarm limit of 97 below.
        /// </summary>
        private float singulationAlertLimit_ = 98.5F;
        public bool HasSingulationAlertLimit {
          get { return hasSingulationAlertLimit; }
        }
        public float SingulationAlertLimit {
          get { return singulationAlertLimit_; }
        }
        
        public const int SingulationAlarmLimitFieldNumber = 9;
        private bool hasSingulationAlarmLimit;
        private float singulationAlarmLimit_ = 97F;
        public bool HasSingulationAlarmLimit {
          get { return hasSingulationAlarmLimit; }
        }
        public float SingulationAlarmLimit {
          get { return singulationAlarmLimit_; }
        }
        
        public const int SriAlertThresholdFieldNumber = 10;
        private bool hasSriAlertThreshold;
        /// <summary>
        /// Default of 20, returned while HasSriAlertThreshold is false.
        /// </summary>
        private float sriAlertThreshold_ = 20F;
        public bool HasSriAlertThreshold {
          get { return hasSriAlertThreshold; }
        }
        public float SriAlertThreshold {
          get { return sriAlertThreshold_; }
        }
        
        public const int SpacingAlertLimitFieldNumber = 11;
        private bool hasSpacingAlertLimit;
        private float spacingAlertLimit_ = 90F;
        public bool HasSpacingAlertLimit {
          get { return hasSpacingAlertLimit; }
        }
        public float SpacingAlertLimit {
          get { return spacingAlertLimit_; }
        }
        
        public const int RideQualityAlertLimitFieldNumber = 12;
        private bool hasRideQualityAlertLimit;
        private float rideQualityAlertLimit_ = 90F;
        public bool HasRideQualityAlertLimit {
          get { return hasRideQualityAlertLimit; }
        }
        public float RideQualityAlertLimit {
          get { return rideQualityAlertLimit_; }
        }
        
        public const int GroundContactAlertLimitFieldNumber = 13;
        private bool hasGroundContactAlertLimit;
        private float groundContactAlertLimit_ = 95F;
        public bool HasGroundContactAlertLimit {
          get { return hasGroundContactAlertLimit; }
        }
        public float GroundContactAlertLimit {
          get { return groundContactAlertLimit_; }
        }
        
        public const int EarLossPerSkipFieldNumber = 14;
        private bool hasEarLossPerSkip;
        /// <summary>
        /// Defaults fall by halves across fields 14 to 17: 0.8 per skip, 0.4 per double, 0.2 per
        /// severe and 0.1 per moderate misplacement.
        /// </summary>
        private float earLossPerSkip_ = 0.8F;
        public bool HasEarLossPerSkip {
          get { return hasEarLossPerSkip; }
        }
        public float EarLossPerSkip {
          get { return earLossPerSkip_; }
        }
        
        public const int EarLossPerDoubleFieldNumber = 15;
        private bool hasEarLossPerDouble;
        private float earLossPerDouble_ = 0.4F;
        public bool HasEarLossPerDouble {
          get { return hasEarLossPerDouble; }
        }
        public float EarLossPerDouble {
          get { return earLossPerDouble_; }
        }
        
        public const int EarLossPerSevereMisplacementFieldNumber = 16;
        private bool hasEarLossPerSevereMisplacement;
        private float earLossPerSevereMisplacement_ = 0.2F;
        public bool HasEarLossPerSevereMisplacement {
          get { return hasEarLossPerSevereMisplacement; }
        }
        public float EarLossPerSevereMisplacement {
          get { return earLossPerSevereMisplacement_; }
        }
        
        public const int EarLossPerModerateMisplacementFieldNumber = 17;
        private bool hasEarLossPerModerateMisplacement;
        private float earLossPerModerateMisplacement_ = 0.1F;
        public bool HasEarLossPerModerateMisplacement {
          get { return hasEarLossPerModerateMisplacement; }
        }
        public float EarLossPerModerateMisplacement {
          get { return earLossPerModerateMisplacement_; }
        }
        
        public const int EarsPerBushelFieldNumber = 18;
        private bool hasEarsPerBushel;
        /// <summary>
        /// Default 140, read back as EarsPerBushel while the has-flag is false.
        /// </summary>
        private float earsPerBushel_ = 140F;
        public bool HasEarsPerBushel {
          get { return hasEarsPerBushel; }
        }
        public float EarsPerBushel {
          get { return earsPerBushel_; }
        }
        
        public const int PricePerBushelFieldNumber = 19;
        private bool hasPricePerBushel;
        /// <summary>
        /// Default 2.5, read back as PricePerBushel while the has-flag is false.
        /// </summary>
        private float pricePerBushel_ = 2.5F;
        public bool HasPricePerBushel {
          get { return hasPricePerBushel; }
        }
        public float PricePerBushel {
          get { return pricePerBushel_; }
        }
        
        public const int LossGoodThresholdFieldNumber = 20;
        private bool hasLossGoodThreshold;
        /// <summary>
        /// Loss thresholds default in rising order: good 4, alert 7.5, alarm 20.
        /// </summary>
        private float lossGoodThreshold_ = 4F;
        public bool HasLossGoodThreshold {
          get { return hasLossGoodThreshold; }
        }
        public float LossGoodThreshold {
          get { return lossGoodThreshold_; }
        }
        
        public const int LossAlertThresholdFieldNumber = 21;
        private bool hasLossAlertThreshold;
        private float lossAlertThreshold_ = 7.5F;
        public bool HasLossAlertThreshold {
          get { return hasLossAlertThreshold; }
        }
        public float LossAlertThreshold {
          get { return lossAlertThreshold_; }
        }
        
        public const int LossAlarmThresholdFieldNumber = 22;
        private bool hasLossAlarmThreshold;
        private float lossAlarmThreshold_ = 20F;
        public bool HasLossAlarmThreshold {
          get { return hasLossAlarmThreshold; }
        }
        public float LossAlarmThreshold {
          get { return lossAlarmThreshold_; }
        }
        
        public const int LiquidPressureThresholdMaxFieldNumber = 23;
        private bool hasLiquidPressureThresholdMax;
        /// <summary>
        /// Default of 80 for the maximum, against 0 for the minimum below.
        /// </summary>
        private float liquidPressureThresholdMax_ = 80F;
        public bool HasLiquidPressureThresholdMax {
          get { return hasLiquidPressureThresholdMax; }
        }
        public float LiquidPressureThresholdMax {
          get { return liquidPressureThresholdMax_; }
        }
        
        public const int LiquidPressureThresholdMinFieldNumber = 24;
        private bool hasLiquidPressureThresholdMin;
        /// <summary>
        /// No initializer, so the minimum is 0 until set.
        /// </summary>
        private float liquidPressureThresholdMin_ ;
        public bool HasLiquidPressureThresholdMin {
          get { return hasLiquidPressureThresholdMin; }
        }
        public float LiquidPressureThresholdMin {
          get { return liquidPressureThresholdMin_; }
        }
        
        public const int LiquidFlowDeviationLimitFieldNumber = 25;
        private bool hasLiquidFlowDeviationLimit;
        /// <summary>
        /// Default of 5, returned while HasLiquidFlowDeviationLimit is false.
        /// </summary>
        private float liquidFlowDeviationLimit_ = 5F;
        public bool HasLiquidFlowDeviationLimit {
          get { return hasLiquidFlowDeviationLimit; }
        }
        public float LiquidFlowDeviationLimit {
          get { return liquidFlowDeviationLimit_; }
        }
        
        public const int PopulationAutoTargetEnabledFieldNumber = 26;
        private bool hasPopulationAutoTargetEnabled;
        /// <summary>
        /// Defaults to true, so PopulationAutoTargetEnabled reads true on an empty message, while
        /// Active reads false.
        /// </summary>
        private bool populationAutoTargetEnabled_ = true;
        public bool HasPopulationAutoTargetEnabled {
          get { return hasPopulationAutoTargetEnabled; }
        }
        public bool PopulationAutoTargetEnabled {
          get { return populationAutoTargetEnabled_; }
        }
        
        public const int SingulationSpacingDisplayModeFieldNumber = 27;
        private bool hasSingulationSpacingDisplayMode;
        /// <summary>
        /// No initializer, so the field holds the enum's 0 value until set.
        /// </summary>
        private precision.config.PlanterConfig.Types.Crop.Types.SingulationSpacingDisplayMode singulationSpacingDisplayMode_ ;
        public bool HasSingulationSpacingDisplayMode {
          get { return hasSingulationSpacingDisplayMode; }
        }
        public precision.config.PlanterConfig.Types.Crop.Types.SingulationSpacingDisplayMode SingulationSpacingDisplayMode {
          get { return singulationSpacingDisplayMode_; }
        }
        
        public const int DisplayPopulationAdjustmentFieldNumber = 28;
        private bool hasDisplayPopulationAdjustment;
        /// <summary>
        /// Default 500, an unsigned value like AveragingWindowSize.
        /// </summary>
        private uint displayPopulationAdjustment_ = 500;
        public bool HasDisplayPopulationAdjustment {
          get { return hasDisplayPopulationAdjustment; }
        }
        [global::System.CLSCompliant(false)]
        public uint DisplayPopulationAdjustment {
          get { return displayPopulationAdjustment_; }
        }
        
        public const int PlanterConfigFieldNumber = 29;
        private bool hasPlanterConfig;
        /// <summary>
        /// A Crop can carry a full PlanterConfig, the type that contains Crop; the getter falls
        /// back to PlanterConfig.DefaultInstance when this is unset.
        /// </summary>
        private global::precision.config.PlanterConfig planterConfig_;
        public bool HasPlanterConfig {
          get { return hasPlanterConfig; }
        }
        public global::precision.config.PlanterConfig PlanterConfig {
          get { return planterConfig_ ?? global::precision.config.PlanterConfig.DefaultInstance; }
        }
        
        public const int VrDriveFieldNumber = 30;
        private bool hasVrDrive;
        private global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection vrDrive_;
        public bool HasVrDrive {
          get { return hasVrDrive; }
        }
        public global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection VrDrive {
          // Falls back to DriveSection.DefaultInstance when unset, so HasVrDrive is the only
          // presence check.
          get { return vrDrive_ ?? global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.DefaultInstance; }
        }
        
        public const int SerialDriveFieldNumber = 31;
        private bool hasSerialDrive;
        private global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive serialDrive_;
        public bool HasSerialDrive {
          get { return hasSerialDrive; }
        }
        public global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive SerialDrive {
          // Falls back to SerialDrive.DefaultInstance when unset, so HasSerialDrive is the only
          // presence check.
          get { return serialDrive_ ?? global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.DefaultInstance; }
        }
        
        public const int SeedHybridFieldNumber = 32;
        /// <summary>
        /// Repeated field with no has-flag: presence is Count &gt; 0. SeedHybridList hands out this
        /// backing list itself, not a copy.
        /// </summary>
        private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid> seedHybrid_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid>();
        public scg::IList<global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid> SeedHybridList {
          get { return seedHybrid_; }
        }
        public int SeedHybridCount {
          get { return seedHybrid_.Count; }
        }
        public global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid GetSeedHybrid(int index) {
          return seedHybrid_[index];
        }
        
        public const int SeedActiveIndexFieldNumber = 33;
        private pbc::PopsicleList<int> seedActiveIndex_ = new pbc::PopsicleList<int>();
        public scg::IList<int> SeedActiveIndexList {
          // Wrapped in a read-only view, so callers cannot change the indexes through
          // SeedActiveIndexList.
          get { return pbc::Lists.AsReadOnly(seedActiveIndex_); }
        }
        public int SeedActiveIndexCount {
          get { return seedActiveIndex_.Count; }
        }
        public int GetSeedActiveIndex(int index) {
          return seedActiveIndex_[index];
        }
        /// <summary>
        /// Byte length of the packed seedActiveIndex_ payload; WriteTo passes it as the length of
        /// the packed field after CalcSerializedSize has run.
        /// </summary>
        private int seedActiveIndexMemoizedSerializedSize;
        
        public const int SeedSelectedIndexFieldNumber = 34;
        private bool hasSeedSelectedIndex;
        /// <summary>
        /// Unsigned and 0 until set, unlike the signed entries of seedActiveIndex_.
        /// </summary>
        private uint seedSelectedIndex_;
        public bool HasSeedSelectedIndex {
          get { return hasSeedSelectedIndex; }
        }
        [global::System.CLSCompliant(false)]
        public uint SeedSelectedIndex {
          get { return seedSelectedIndex_; }
        }
        
        public const int DefaultPopulationFieldNumber = 35;
        private bool hasDefaultPopulation;
        /// <summary>
        /// A double with default 32000, unlike the float thresholds above.
        /// </summary>
        private double defaultPopulation_ = 32000D;
        public bool HasDefaultPopulation {
          get { return hasDefaultPopulation; }
        }
        public double DefaultPopulation {
          get { return defaultPopulation_; }
        }
        
        public const int DefaultTankFieldNumber = 36;
        private bool hasDefaultTank;
        /// <summary>
        /// No initializer, so DefaultTank reads 0 until set.
        /// </summary>
        private uint defaultTank_;
        public bool HasDefaultTank {
          get { return hasDefaultTank; }
        }
        [global::System.CLSCompliant(false)]
        public uint DefaultTank {
          get { return defaultTank_; }
        }
        
        /// <summary>
        /// Always true: no field is checked here, and nested messages such as Agx or PlanterConfig
        /// are not inspected.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Writes the set fields in ascending field-number order, 1 to 36, then the unknown fields.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Called first so the packed size used for field 33 is in place before any bytes are
          // written.
          CalcSerializedSize();
          // Names are picked by position, not field number: Active (field 2) uses entry 0 and Agx
          // (field 1) entry 1, so each index here must match the array's order.
          string[] field_names = _cropFieldNames;
          // Each scalar or message field is written only when its has-flag is set; a value that
          // merely equals its preset default is left out.
          if (hasAgx) {
            output.WriteMessage(1, field_names[1], Agx);
          }
          if (hasActive) {
            output.WriteBool(2, field_names[0], Active);
          }
          if (hasAveragingWindowSize) {
            output.WriteUInt32(3, field_names[2], AveragingWindowSize);
          }
          if (hasModerateMisplacementThreshold) {
            output.WriteFloat(4, field_names[18], ModerateMisplacementThreshold);
          }
          if (hasSevereMisplacementThreshold) {
            output.WriteFloat(5, field_names[29], SevereMisplacementThreshold);
          }
          if (hasPopulationAlertDeviation) {
            output.WriteFloat(6, field_names[21], PopulationAlertDeviation);
          }
          if (hasPopulationAlarmLowPct) {
            output.WriteFloat(7, field_names[20], PopulationAlarmLowPct);
          }
          if (hasSingulationAlertLimit) {
            output.WriteFloat(8, field_names[31], SingulationAlertLimit);
          }
          if (hasSingulationAlarmLimit) {
            output.WriteFloat(9, field_names[30], SingulationAlarmLimit);
          }
          if (hasSriAlertThreshold) {
            output.WriteFloat(10, field_names[34], SriAlertThreshold);
          }
          if (hasSpacingAlertLimit) {
            output.WriteFloat(11, field_names[33], SpacingAlertLimit);
          }
          if (hasRideQualityAlertLimit) {
            output.WriteFloat(12, field_names[24], RideQualityAlertLimit);
          }
          if (hasGroundContactAlertLimit) {
            output.WriteFloat(13, field_names[11], GroundContactAlertLimit);
          }
          if (hasEarLossPerSkip) {
            output.WriteFloat(14, field_names[9], EarLossPerSkip);
          }
          if (hasEarLossPerDouble) {
            output.WriteFloat(15, field_names[6], EarLossPerDouble);
          }
          if (hasEarLossPerSevereMisplacement) {
            output.WriteFloat(16, field_names[8], EarLossPerSevereMisplacement);
          }
          if (hasEarLossPerModerateMisplacement) {
            output.WriteFloat(17, field_names[7], EarLossPerModerateMisplacement);
          }
          if (hasEarsPerBushel) {
            output.WriteFloat(18, field_names[10], EarsPerBushel);
          }
          if (hasPricePerBushel) {
            output.WriteFloat(19, field_names[23], PricePerBushel);
          }
          if (hasLossGoodThreshold) {
            output.WriteFloat(20, field_names[17], LossGoodThreshold);
          }
          if (hasLossAlertThreshold) {
            output.WriteFloat(21, field_names[16], LossAlertThreshold);
          }
          if (hasLossAlarmThreshold) {
            output.WriteFloat(22, field_names[15], LossAlarmThreshold);
          }
          if (hasLiquidPressureThresholdMax) {
            output.WriteFloat(23, field_names[13], LiquidPressureThresholdMax);
          }
          if (hasLiquidPressureThresholdMin) {
            output.WriteFloat(24, field_names[14], LiquidPressureThresholdMin);
          }
          if (hasLiquidFlowDeviationLimit) {
            output.WriteFloat(25, field_names[12], LiquidFlowDeviationLimit);
          }
          if (hasPopulationAutoTargetEnabled) {
            output.WriteBool(26, field_names[22], PopulationAutoTargetEnabled);
          }
          if (hasSingulationSpacingDisplayMode) {
            // The enum goes in both as its int wire value and as the enum itself.
            output.WriteEnum(27, field_names[32], (int) SingulationSpacingDisplayMode, SingulationSpacingDisplayMode);
          }
          if (hasDisplayPopulationAdjustment) {
            output.WriteUInt32(28, field_names[5], DisplayPopulationAdjustment);
          }
          if (hasPlanterConfig) {
            output.WriteMessage(29, field_names[19], PlanterConfig);
          }
          if (hasVrDrive) {
            output.WriteMessage(30, field_names[35], VrDrive);
          }
          if (hasSerialDrive) {
            output.WriteMessage(31, field_names[28], SerialDrive);
          }
          // Repeated fields are written only when non-empty, so an empty list adds no bytes.
          if (seedHybrid_.Count > 0) {
            output.WriteMessageArray(32, field_names[26], seedHybrid_);
          }
          if (seedActiveIndex_.Count > 0) {
            // Packed sint32 uses zigzag encoding, so small negative indexes stay short: -1 becomes
            // 1 and 1 becomes 2 before varint encoding.
            output.WritePackedSInt32Array(33, field_names[25], seedActiveIndexMemoizedSerializedSize, seedActiveIndex_);
          }
          if (hasSeedSelectedIndex) {
            output.WriteUInt32(34, field_names[27], SeedSelectedIndex);
          }
          if (hasDefaultPopulation) {
            output.WriteDouble(35, field_names[3], DefaultPopulation);
          }
          if (hasDefaultTank) {
            output.WriteUInt32(36, field_names[4], DefaultTank);
          }
          // Fields this type does not know are written back last, so they are kept when a message
          // is read and written again.
          UnknownFields.WriteTo(output);
        }
        
        /// <summary>
        /// -1 marks that no size has been cached yet.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            // A cached size is returned without recounting; only the -1 sentinel leads to
            // CalcSerializedSize.
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
      }
    }
    #endregion
    
  }
  #endregion
  
}

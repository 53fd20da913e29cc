/*
 * Computes the encoded size of a Crop message, parses Crop instances from bytes, strings and
 * streams, and provides the Builder that assembles them. Every static parse entry point follows
 * one path: create an empty Builder, merge the input into it, then call BuildParsed. The Builder
 * holds a single result instance flagged by resultIsReadOnly. While the flag is set, that instance
 * may be shared with a prototype, the default instance or an already built message, so
 * PrepareBuilder copies it before any merge. BuildPartial freezes the result's repeated lists and
 * sets the flag again, so later edits work on a fresh copy.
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
      public sealed partial class Crop : pb::GeneratedMessage<Crop, Crop.Builder> {

        /// <summary>
        /// Adds up the tag-plus-payload size of each field whose has-flag is set, then the size of
        /// the repeated fields and of the unknown fields. The total is cached, so the message must
        /// not change after the first call.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          // The value -1 means no size has been computed yet. Any other value is returned
          // unchanged.
          if (size != -1) return size;

          size = 0;
          if (hasAgx) {
            // A nested message counts its tag, a varint length prefix and the nested message's own
            // encoded size.
            size += pb::CodedOutputStream.ComputeMessageSize(1, Agx);
          }
          if (hasActive) {
            // A bool field costs a one-byte tag plus one value byte. For field 2 the tag is
            // (2<<3)|0 = 16, which fits in one byte, so the total is 2 bytes.
            size += pb::CodedOutputStream.ComputeBoolSize(2, Active);
          }
          if (hasAveragingWindowSize) {
            // A uint32 is a varint, so its size depends on the value. For example, 300 takes 2
            // bytes, and with the one-byte tag the field takes 3.
            size += pb::CodedOutputStream.ComputeUInt32Size(3, AveragingWindowSize);
          }
          if (hasModerateMisplacementThreshold) {
            // A float is always 4 fixed bytes plus the tag. Field numbers 1 to 15 have one-byte
            // tags, so each of fields 4 to 15 adds 5 bytes.
            size += pb::CodedOutputStream.ComputeFloatSize(4, ModerateMisplacementThreshold);
          }
          if (hasSevereMisplacementThreshold) {
            size += pb::CodedOutputStream.ComputeFloatSize(5, SevereMisplacementThreshold);
          }
          if (hasPopulationAlertDeviation) {
            size += pb::CodedOutputStream.ComputeFloatSize(6, PopulationAlertDeviation);
          }
          if (hasPopulationAlarmLowPct) {
            size += pb::CodedOutputStream.ComputeFloatSize(7, PopulationAlarmLowPct);
          }
          if (hasSingulationAlertLimit) {
            size += pb::CodedOutputStream.ComputeFloatSize(8, SingulationAlertLimit);
          }
          if (hasSingulationAlarmLimit) {
            size += pb::CodedOutputStream.ComputeFloatSize(9, SingulationAlarmLimit);
          }
          if (hasSriAlertThreshold) {
            size += pb::CodedOutputStream.ComputeFloatSize(10, SriAlertThreshold);
          }
          if (hasSpacingAlertLimit) {
            size += pb::CodedOutputStream.ComputeFloatSize(11, SpacingAlertLimit);
          }
          if (hasRideQualityAlertLimit) {
            size += pb::CodedOutputStream.ComputeFloatSize(12, RideQualityAlertLimit);
          }
          if (hasGroundContactAlertLimit) {
            size += pb::CodedOutputStream.ComputeFloatSize(13, GroundContactAlertLimit);
          }
          if (hasEarLossPerSkip) {
            size += pb::CodedOutputStream.ComputeFloatSize(14, EarLossPerSkip);
          }
          if (hasEarLossPerDouble) {
            size += pb::CodedOutputStream.ComputeFloatSize(15, EarLossPerDouble);
          }
          if (hasEarLossPerSevereMisplacement) {
            // From field 16 the tag needs two bytes, because (16<<3)|5 = 133 is above 127. This
            // float therefore adds 6 bytes, not 5.
            size += pb::CodedOutputStream.ComputeFloatSize(16, EarLossPerSevereMisplacement);
          }
          if (hasEarLossPerModerateMisplacement) {
            size += pb::CodedOutputStream.ComputeFloatSize(17, EarLossPerModerateMisplacement);
          }
          if (hasEarsPerBushel) {
            size += pb::CodedOutputStream.ComputeFloatSize(18, EarsPerBushel);
          }
          if (hasPricePerBushel) {
            size += pb::CodedOutputStream.ComputeFloatSize(19, PricePerBushel);
          }
          if (hasLossGoodThreshold) {
            size += pb::CodedOutputStream.ComputeFloatSize(20, LossGoodThreshold);
          }
          if (hasLossAlertThreshold) {
            size += pb::CodedOutputStream.ComputeFloatSize(21, LossAlertThreshold);
          }
          if (hasLossAlarmThreshold) {
            size += pb::CodedOutputStream.ComputeFloatSize(22, LossAlarmThreshold);
          }
          if (hasLiquidPressureThresholdMax) {
            size += pb::CodedOutputStream.ComputeFloatSize(23, LiquidPressureThresholdMax);
          }
          if (hasLiquidPressureThresholdMin) {
            size += pb::CodedOutputStream.ComputeFloatSize(24, LiquidPressureThresholdMin);
          }
          if (hasLiquidFlowDeviationLimit) {
            size += pb::CodedOutputStream.ComputeFloatSize(25, LiquidFlowDeviationLimit);
          }
          if (hasPopulationAutoTargetEnabled) {
            // From here on, tags are computed from named field-number constants rather than
            // literal numbers.
            size += pb::CodedOutputStream.ComputeBoolSize(PopulationAutoTargetEnabledFieldNumber, PopulationAutoTargetEnabled);
          }
          if (hasSingulationSpacingDisplayMode) {
            // The enum is encoded through its int value. Its size follows that number, not the
            // enum member's name.
            size += pb::CodedOutputStream.ComputeEnumSize(SingulationSpacingDisplayModeFieldNumber, (int) SingulationSpacingDisplayMode);
          }
          if (hasDisplayPopulationAdjustment) {
            size += pb::CodedOutputStream.ComputeUInt32Size(DisplayPopulationAdjustmentFieldNumber, DisplayPopulationAdjustment);
          }
          if (hasPlanterConfig) {
            size += pb::CodedOutputStream.ComputeMessageSize(PlanterConfigFieldNumber, PlanterConfig);
          }
          if (hasVrDrive) {
            size += pb::CodedOutputStream.ComputeMessageSize(VrDriveFieldNumber, VrDrive);
          }
          if (hasSerialDrive) {
            size += pb::CodedOutputStream.ComputeMessageSize(SerialDriveFieldNumber, SerialDrive);
          }
          // Each SeedHybrid element is counted separately, with its own tag and length prefix. An
          // empty list adds nothing.
          foreach (global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid element in SeedHybridList) {
            size += pb::CodedOutputStream.ComputeMessageSize(SeedHybridFieldNumber, element);
          }
          {
            // The seed-active indexes use packed encoding, so dataSize sums only the zigzag varint
            // payloads. For example, -1 zigzags to 1 and takes 1 byte, while 64 zigzags to 128 and
            // takes 2 bytes.
            int dataSize = 0;
            foreach (int element in SeedActiveIndexList) {
              dataSize += pb::CodedOutputStream.ComputeSInt32SizeNoTag(element);
            }
            size += dataSize;
            // A non-empty packed list adds a fixed two-byte tag plus the varint length of the
            // payload. An empty list adds nothing at all, not even a zero length.
            if (seedActiveIndex_.Count != 0) {
              size += 2 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
            }
            // The packed payload length is stored on every size computation, and it is 0 for an
            // empty list. It is not refreshed when the cached size is returned early.
            seedActiveIndexMemoizedSerializedSize = dataSize;
          }
          if (hasSeedSelectedIndex) {
            size += pb::CodedOutputStream.ComputeUInt32Size(SeedSelectedIndexFieldNumber, SeedSelectedIndex);
          }
          if (hasDefaultPopulation) {
            size += pb::CodedOutputStream.ComputeDoubleSize(DefaultPopulationFieldNumber, DefaultPopulation);
          }
          if (hasDefaultTank) {
            size += pb::CodedOutputStream.ComputeUInt32Size(DefaultTankFieldNumber, DefaultTank);
          }
          // Fields that were read but not recognised still count toward the size, so they are kept
          // when the message is written out again.
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        /// <summary>
        /// Every parse overload builds through a fresh builder and differs only in input type. The
        /// overloads taking an ExtensionRegistry pass it to the merge so that registered extensions
        /// can be recognised.
        /// </summary>
        public static Crop ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }

        public static Crop ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static Crop ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }

        public static Crop ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static Crop ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }

        public static Crop ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Delimited parsing first reads a varint length and then consumes only that many bytes.
        /// This lets one stream hold several messages back to back.
        /// </summary>
        public static Crop ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }

        public static Crop ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }

        public static Crop ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }

        public static Crop ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Freezes both repeated lists in place and returns the same instance. BuildPartial calls
        /// it so that lists in a built message cannot be changed through the builder that produced
        /// it.
        /// </summary>
        private Crop MakeReadOnly() {
          seedHybrid_.MakeReadOnly();
          seedActiveIndex_.MakeReadOnly();
          return this;
        }

        /// <summary>
        /// A new builder starts from the default instance. ToBuilder instead starts from this
        /// message and shares it until PrepareBuilder copies it.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(Crop prototype) {
          return new Builder(prototype);
        }

        /// <summary>
        /// Reading the file-level Descriptor forces that class's static initialisation before Crop
        /// is first used. The comparison result itself is discarded.
        /// </summary>
        static Crop() {
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<Crop, Builder> {
          /// <summary>
          /// When true, result may be shared with other code and must be copied before any change.
          /// </summary>
          private bool resultIsReadOnly;
          private Crop result;

          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Starts from the shared default instance, so no Crop is allocated until the first
          /// merge.
          /// </summary>
          public Builder() {
            result = global::precision.config.PlanterConfig.Types.Crop.DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(Crop cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          /// <summary>
          /// This is copy-on-write. On the first call while read-only, a fresh Crop replaces the
          /// shared one and the original's fields are merged into it. The flag is cleared before
          /// MergeFrom, because MergeFrom calls PrepareBuilder again; that nested call then returns
          /// at once instead of copying a second time.
          /// </summary>
          private Crop PrepareBuilder() {
            if (resultIsReadOnly) {
              Crop original = result;
              result = new Crop();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          /// <summary>
          /// Reads the current result without copying it, even when that result is shared.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override Crop MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          /// <summary>
          /// Clear points back at the default instance instead of clearing fields one by one, so
          /// nothing is allocated until the next change.
          /// </summary>
          public override Builder Clear() {
            result = global::precision.config.PlanterConfig.Types.Crop.DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          /// <summary>
          /// A read-only result is shared with the clone, since both builders will copy it before
          /// changing it. A writable result is copied field by field, so the two builders never
          /// share a mutable Crop.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.Crop.Descriptor; }
          }

          public override Crop DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.Crop.DefaultInstance; }
          }

          /// <summary>
          /// Returns the result without checking IsInitialized. If the result is already read-only,
          /// repeated calls return the same instance. Otherwise its lists are frozen and the flag
          /// is set, so the next change copies the result instead of altering the message just
          /// returned.
          /// </summary>
          public override Crop BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          /// <summary>
          /// Any message that is not a Crop is merged by the base class's generic merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is Crop) {
              return MergeFrom((Crop) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(Crop other) {
            // Merging the default instance changes nothing and returns before PrepareBuilder, so a
            // shared result stays shared.
            if (other == global::precision.config.PlanterConfig.Types.Crop.DefaultInstance) return this;
            PrepareBuilder();
            // Nested messages are merged recursively, while scalar fields set in other overwrite
            // ours. For example, if ours has Active=true and other has Active=false set, the
            // result is false. If other does not set Active, true is kept.
            if (other.HasAgx) {
              MergeAgx(other.Agx);
            }
            if (other.HasActive) {
              Active = other.Active;
            }
            if (other.HasAveragingWindowSize) {
              AveragingWindowSize = other.AveragingWindowSize;
            }
            if (other.HasModerateMisplacementThreshold) {
              ModerateMisplacementThreshold = other.ModerateMisplacementThreshold;
            }
            if (other.HasSevereMisplacementThreshold) {
              SevereMisplacementThreshold = other.SevereMisplacementThreshold;
            }
            if (other.HasPopulationAlertDeviation) {
              PopulationAlertDeviation = other.PopulationAlertDeviation;
            }
            if (other.HasPopulationAlarmLowPct) {
              PopulationAlarmLowPct = other.PopulationAlarmLowPct;
            }
            if (other.HasSingulationAlertLimit) {
              SingulationAlertLimit = other.SingulationAlertLimit;
            }
            if (other.HasSingulationAlarmLimit) {
              SingulationAlarmLimit = other.SingulationAlarmLimit;
            }
            if (other.HasSriAlertThreshold) {
              SriAlertThreshold = other.SriAlertThreshold;
            }
            if (other.HasSpacingAlertLimit) {
              SpacingAlertLimit = other.SpacingAlertLimit;
            }
            if (other.HasRideQualityAlertLimit) {
              RideQualityAlertLimit = other.RideQualityAlertLimit;
            }
            if (other.HasGroundContactAlertLimit) {
              GroundContactAlertLimit = other.GroundContactAlertLimit;
            }
            if (other.HasEarLossPerSkip) {
              EarLossPerSkip = other.EarLossPerSkip;
            }
            if (other.HasEarLossPerDouble) {
              EarLossPerDouble = other.EarLossPerDouble;
            }
            if (other.HasEarLossPerSevereMisplacement) {
              EarLossPerSevereMisplacement = other.EarLossPerSevereMisplacement;
            }
            if (other.HasEarLossPerModerateMisplacement) {
              EarLossPerModerateMisplacement = other.EarLossPerModerateMisplacement;
            }
            if (other.HasEarsPerBushel) {
              EarsPerBushel = other.EarsPerBushel;
            }
            if (other.HasPricePerBushel) {
              PricePerBushel = other.PricePerBushel;
            }
            if (other.HasLossGoodThreshold) {
              LossGoodThreshold = other.LossGoodThreshold;
            }
            if (other.HasLossAlertThreshold) {
              LossAlertThreshold = other.LossAlertThreshold;
            }
            if (other.HasLossAlarmThreshold) {
              LossAlarmThreshold = other.LossAlarmThreshold;
            }
            if (other.HasLiquidPressureThresholdMax) {
              LiquidPressureThresholdMax = other.LiquidPressureThresholdMax;
            }
            if (other.HasLiquidPressureThresholdMin) {
              LiquidPressureThresholdMin = other.LiquidPressureThresholdMin;
            }
            if (other.HasLiquidFlowDeviationLimit) {
              LiquidFlowDeviationLimit = other.LiquidFlowDeviationLimit;
            }
            if (other.HasPopulationAutoTargetEnabled) {
              PopulationAutoTargetEnabled = other.PopulationAutoTargetEnabled;
            }
            if (other.HasSingulationSpacingDisplayMode) {
              SingulationSpacingDisplayMode = other.SingulationSpacingDisplayMode;
            }
            if (other.HasDisplayPopulationAdjustment) {
              DisplayPopulationAdjustment = other.DisplayPopulationAdjustment;
            }
            // PlanterConfig, VrDrive and SerialDrive are merged in the same way as Agx, not
            // replaced wholesale.
            if (other.HasPlanterConfig) {
              MergePlanterConfig(other.PlanterConfig);
            }
            if (other.HasVrDrive) {
              MergeVrDrive(other.VrDrive);
            }
            if (other.HasSerialDrive) {
              MergeSerialDrive(other.SerialDrive);
            }
            // Repeated lists are appended, not replaced. For example, ours [a] merged with other's
            // [b, c] gives [a, b, c], and duplicates are kept.
            if (other.seedHybrid_.Count != 0) {
              result.seedHybrid_.Add(other.seedHybrid_);
            }
            // Packed indexes are appended in the same way. The size computed earlier on other does
            // not carry over, because CalcSerializedSize reads this message's own list.
            if (other.seedActiveIndex_.Count != 0) {
              result.seedActiveIndex_.Add(other.seedActiveIndex_);
            }
            if (other.HasSeedSelectedIndex) {
              SeedSelectedIndex = other.SeedSelectedIndex;
            }
            if (other.HasDefaultPopulation) {
              DefaultPopulation = other.DefaultPopulation;
            }
            if (other.HasDefaultTank) {
              DefaultTank = other.DefaultTank;
            }
            // Unknown fields from other are merged last, after all known fields.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          /// <summary>
          /// Stream input is read with an empty ExtensionRegistry, so no extensions are registered
          /// for this merge.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code

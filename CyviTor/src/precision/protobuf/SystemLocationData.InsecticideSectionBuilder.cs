/*
 * Setting and clearing the Section builder's distance field, which is kept as a stored value plus
 * a separate presence flag. Each method calls PrepareBuilder before writing to result and returns
 * the same builder, so calls can be chained.
 */
using pb = global::Google.ProtocolBuffers;

namespace precision.protobuf {
  #region Messages
  public sealed partial class SystemLocationData : pb::GeneratedMessage<SystemLocationData, SystemLocationData.Builder> {
    public static partial class Types {
      #region Messages
      public sealed partial class Insecticide : pb::GeneratedMessage<Insecticide, Insecticide.Builder> {
        #region Nested Types
        public static partial class Types {
          public sealed partial class Section : pb::GeneratedMessage<Section, Section.Builder> {
            #region Nested Types

            public sealed partial class Builder : pb::GeneratedBuilder<Section, Builder> {
              /// <summary>
              /// Marked non-CLS-compliant because its parameter is uint.
              /// </summary>
              [global::System.CLSCompliant(false)]
                  public Builder SetDistanceToEventX100(uint value) {
                      PrepareBuilder();
                      // The flag is stored apart from the value, so setting 1000000 still counts
                      // as set, unlike a clear.
                      result.hasDistanceToEventX100 = true;
                      result.distanceToEventX100_ = value;
                      return this;
                  }
                  public Builder ClearDistanceToEventX100() {
                      PrepareBuilder();
                      result.hasDistanceToEventX100 = false;
                      // Clearing restores 1000000 rather than 0, so a read after clearing still
                      // gives 1000000 while the flag reports unset.
                      result.distanceToEventX100_ = 1000000u;
                      return this;
                  }
              }
            #endregion
          }
        }
        #endregion
      }
      #endregion
    }
  }
  #endregion
}

/*
 * Presents a sequence of LiquidData files plus a MeterSetup as an enumerable of SpatialRecords.
 * Each GetEnumerator call creates a fresh AsAppliedSpatialRecordEnumerator over the same stored
 * references, so the records are rebuilt on every pass.
 */
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;
using CyviTor.Translator.shuttle;
using com.climate.fieldview.protobuf;
using precision.protobuf;
using System.Collections.Generic;

namespace CyviTor
{
    class AsAppliedSpatialRecordEnumerable : IEnumerable<SpatialRecord>
    {
        protected IEnumerable<LiquidData> liquidDatas;
        protected MeterSetup meterSetup;

        /// <summary>
        /// Stores both references as given; nothing is read until enumeration starts.
        /// </summary>
        public AsAppliedSpatialRecordEnumerable(IEnumerable<LiquidData> liquidDatas, MeterSetup meterSetup)
        {
            this.liquidDatas = liquidDatas;
            this.meterSetup = meterSetup;
        }

        public IEnumerator<SpatialRecord> GetEnumerator()
        {
            return new AsAppliedSpatialRecordEnumerator(liquidDatas, meterSetup);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using TorraNor.FieldOps.FCD;

namespace TorraNor.FieldOps
{
    /// <summary>
    /// One op region of a field operation: a stretch of work recorded with one machine set-up,
    /// with its sites (FCD) and the component, container, sensor, product and property uses.
    /// </summary>
    public partial class mpnOpRegionRow
    {
        public mpnOpRegionRow(Guid key, mpnFieldOpRow fieldOp)
        {
            Key = key;
            FieldOp = fieldOp;
            FCD = new mpnFCDSites();
            ComponentUses = new mpnUseRows<mpnComponentUseRow>();
            ContainerUses = new mpnUseRows<mpnContainerUseRow>();
            SensorUses = new mpnUseRows<mpnSensorUseRow>();
            ProductUses = new mpnUseRows<mpnProductUseRow>();
            TaskPropertyUses = new List<mpnTaskPropertyUseRow>();
        }

        public Guid Key { get; private set; }
        public mpnFieldOpRow FieldOp { get; private set; }
        public string Name { get; set; }
        public string SrcName { get; set; }
        public double Acres { get; set; }
        public DateTimeOffset DatePosted { get; set; }
        public DateTimeOffset DateCreated { get; set; }
        public DateTimeOffset? StartTime { get; set; }
        public DateTimeOffset? EndTime { get; set; }

        /// <summary>StartTime, or the latest possible time while none is set (so any time is earlier).</summary>
        public DateTimeOffset SafeStartTime
        {
            get { return StartTime ?? DateTimeOffset.MaxValue; }
        }

        /// <summary>EndTime, or the earliest possible time while none is set (so any time is later).</summary>
        public DateTimeOffset SafeEndTime
        {
            get { return EndTime ?? DateTimeOffset.MinValue; }
        }

        public int? SrcCropYear { get; set; }
        public string SrcCropName { get; set; }
        public string MonitorBrand { get; set; }
        public string MonitorModel { get; set; }
        /// <summary>Key of the card manager that read the region.</summary>
        public Guid? CardManagerRef { get; set; }

        public mpnFCDSites FCD { get; private set; }
        public mpnUseRows<mpnComponentUseRow> ComponentUses { get; private set; }
        public mpnUseRows<mpnContainerUseRow> ContainerUses { get; private set; }
        public mpnUseRows<mpnSensorUseRow> SensorUses { get; private set; }
        public mpnUseRows<mpnProductUseRow> ProductUses { get; private set; }
        public List<mpnTaskPropertyUseRow> TaskPropertyUses { get; private set; }

        /// <summary>The value of a task property (e.g. "Field"), or null.</summary>
        public string GetTaskProperty(string name)
        {
            mpnTaskPropertyUseRow row = TaskPropertyUses.FirstOrDefault(p => p.Name == name);
            return row == null ? null : row.Value;
        }
    }

    /// <summary>A keyed list of use rows.</summary>
    public class mpnUseRows<T> : List<T> where T : mpnUseRow
    {
        public T Find(Guid key)
        {
            return this.FirstOrDefault(r => r.Key == key);
        }

        public bool Remove(Guid key)
        {
            return RemoveAll(r => r.Key == key) > 0;
        }
    }

    /// <summary>A use of a card resource in an op region; ResourceObject is the resource.</summary>
    public abstract class mpnUseRow
    {
        public Guid Key { get; set; }
        public string Name { get; set; }
        public object ResourceObject { get; set; }
        public mpnOpRegionRow OpRegion { get; set; }
    }

    public partial class mpnComponentUseRow : mpnUseRow
    {
        public mpnComponentUseRow Parent { get; set; }
        /// <summary>Width in metres.</summary>
        public double Width { get; set; }

        public IEnumerable<mpnSensorUseRow> GetSensorUses()
        {
            return OpRegion.SensorUses.Where(s => s.ComponentUse == this);
        }

        public IEnumerable<mpnComponentUseRow> GetChildComponentUses()
        {
            return OpRegion.ComponentUses.Where(c => c.Parent == this);
        }
    }

    public partial class mpnContainerUseRow : mpnUseRow
    {
    }

    public partial class mpnSensorUseRow : mpnUseRow
    {
        public mpnSensorUseRow()
        {
            SensorValues = new List<mpnSensorValueRow>();
        }

        public string Classification { get; set; }
        public string Unit { get; set; }
        public mpnComponentUseRow ComponentUse { get; set; }
        public mpnContainerUseRow ContainerUse { get; set; }
        public List<mpnSensorValueRow> SensorValues { get; private set; }

        public List<mpnSensorValueRow> GetSensorValues(Enumerations.mpnSensorType type)
        {
            return SensorValues.Where(v => v.SensorType == type).ToList();
        }
    }

    /// <summary>One value of a sensor: FCDIndex is its column in the region's FCD sites; Value its region average.</summary>
    public partial class mpnSensorValueRow
    {
        public Guid Key { get; set; }
        public string Name { get; set; }
        public Enumerations.mpnSensorType SensorType { get; set; }
        public object ResourceObject { get; set; }
        public mpnSensorUseRow SensorUse { get; set; }
        public int FCDIndex { get; set; }
        public double Value { get; set; }
        public double SrcValue { get; set; }
    }

    /// <summary>The quantity of a product used (or harvested) over an area of the region.</summary>
    public partial class mpnProductUseRow : mpnUseRow
    {
        public mpnContainerUseRow ContainerUse { get; set; }
        public double SrcQuantity { get; set; }
        public string SrcQuantityUnit { get; set; }
        public double Acres { get; set; }
        public double SrcArea { get; set; }
        public string SrcAreaUnit { get; set; }
        public double SrcRate { get; set; }
        public string SrcRateUnit { get; set; }
    }

    /// <summary>A named property of the work (Grower, Field, Load, …).</summary>
    public partial class mpnTaskPropertyUseRow
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}

/*
 * Turns a planned ISO task into work orders added to the Summary, each matched by key against
 * fields, operators, vehicles, implements and products already in the summary. A task with a grid
 * yields one work order whose prescription map comes from the grid. In a type 1 grid each cell
 * holds a zone code, and in a type 2 grid each cell holds interleaved values, one per channel. A
 * task without a grid yields one work order per distinct product, each mapped from treatment zone
 * polygons. Channels are created before any polygons are filled, and each value is multiplied by
 * the unit conversion of its channel index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Brimeto.Ag.FarmModel.Rasterization;
using Brimeto.Ag.FarmModel.Spatial;
using Brimeto.Ag.FarmModel.Spatial.Utilities;

namespace Brimeto.Ag.FarmModel.TaskData
{
  internal class TaskDataPlanFile : TaskDataBaseFile
  {
    public TaskDataPlanFile(IsoTask isoTask)
     : base(isoTask)
    {
    }

    protected override string GetFileType()
    {
      return "Planned";
    }

    /// <summary>
    /// Always returns true, because ReadWorkOrder always does.
    /// </summary>
    public override bool Read(Summary summary)
    {
      if (!ReadWorkOrder(summary))
        return false;

      return true;
    }

    bool ReadWorkOrder(Summary summary)
    {
      var grid = IsoTask.Grid;
      if (grid != null)
      {
        RxMap rxMap = null;
        // Any other grid type leaves rxMap null, but the work order is still added without a map.
        if (grid.Type == IsoGridType.Type1)
          rxMap = ReadGridType1(summary);
        else if (grid.Type == IsoGridType.Type2)
          rxMap = ReadGridType2(summary);

        WorkOrder fmWorkOrder = CreateWorkOrder(summary);
        fmWorkOrder.RxMap = rxMap;
        summary.WorkOrders.Add(fmWorkOrder);
      }
      else
      {
        // A zone's product is the product of its first variable. Zones with no variables or a null
        // product id are skipped, and Distinct gives each product a single work order.
        var isoProductIds = IsoTask.TreatmentZones
          .Select(tzn => tzn.Variables.FirstOrDefault()?.ProductId)
          .Where(id => id != null)
          .Distinct();

        foreach (var isoProductId in isoProductIds)
        {
          WorkOrder fmWorkOrder = CreateWorkOrder(summary);
          fmWorkOrder.RxMap = ReadPolygons(summary, isoProductId);

          // Falls back to the raw ISO product id when the repository has no matching product name.
          string fmProductName = TaskDataHelper.IsoRepository.Products.FirstOrDefault(o => o.Id == isoProductId)?.Name ?? isoProductId;
          fmWorkOrder.Name += $" - {fmProductName}";

          summary.WorkOrders.Add(fmWorkOrder);
        }
      }

      return true;
    }

    /// <summary>
    /// Anything whose key is not found in the summary is skipped. Looking up the existing use
    /// before adding keeps a repeated key from being added twice.
    /// </summary>
    WorkOrder CreateWorkOrder(Summary summary)
    {
      var fmWorkOrder = new WorkOrder()
      {
        Name = this.Name,
      };
      fmWorkOrder.Field = this.IsoField != null ? summary.Fields.FirstOrDefault(f => f.Key == this.IsoField.Id) : null;
      fmWorkOrder.StartUtc = IsoTask.Times.Select(t => t.StartUTC).FirstOrDefault();
      fmWorkOrder.EndUtc = IsoTask.Times.Select(t => t.StopUTC).FirstOrDefault();
      // Uses only the first time entry, and gives zero seconds when there is none.
      fmWorkOrder.Duration = new TimeSpan(0, 0, (int?)IsoTask.Times.Select(t => t.Duration).FirstOrDefault() ?? 0);
      fmWorkOrder.ResponsibleOperator = summary.Operators.FirstOrDefault(o => o.Key == IsoTask.ResponsibleWorkerId);

      // operators
      var fmOperators = fmWorkOrder.Operators;
      // Only planned allocations count; allocations with a null Allocation are skipped.
      foreach (var workerAllocation in IsoTask.WorkerAllocations.Where(o => o.Allocation != null && o.Allocation.Type == IsoAllocationStampType.Planned))
      {
        var fmOperator = summary.Operators.FirstOrDefault(o => o.Key == workerAllocation.WorkerId);
        var fmOperatorUse = fmOperators.FirstOrDefault(op => op.Operator.Key == fmOperator?.Key);
        if (fmOperator != null && fmOperatorUse == null)
        {
          fmOperatorUse = new OperatorUse()
          {
            Operator = fmOperator
          };
          fmOperatorUse.TimeTotals.Estimated = workerAllocation.Allocation.GetValidDuration();
          fmOperators.Add(fmOperatorUse);
        }
      }

      // vehicles
      var fmVehicles = fmWorkOrder.Vehicles;
      // The same device allocations are scanned again for implements below, so one device id can
      // yield a vehicle use, an implement use, or both.
      foreach (var deviceAllocation in IsoTask.DeviceAllocations)
      {
        var fmVehicle = summary.Vehicles.FirstOrDefault(v => v.Key == deviceAllocation.DeviceId);
        var fmVehicleUse = fmVehicles.FirstOrDefault(v => v.Vehicle.Key == fmVehicle?.Key);
        if (fmVehicle != null && fmVehicleUse == null)
        {
          fmVehicleUse = new VehicleUse()
          {
            Vehicle = fmVehicle
          };
          if (deviceAllocation.Allocation != null)
            fmVehicleUse.TimeTotals.Estimated = deviceAllocation.Allocation.GetValidDuration();
          fmVehicles.Add(fmVehicleUse);
        }
      }

      // implements
      var fmImplements = fmWorkOrder.Implements;
      foreach (var deviceAllocation in IsoTask.DeviceAllocations)
      {
        var fmImplement = summary.Implements.FirstOrDefault(i => i.Key == deviceAllocation.DeviceId);
        var fmImplementUse = fmImplements.FirstOrDefault(i => i.Implement.Key == fmImplement?.Key);
        if (fmImplement != null && fmImplementUse == null)
        {
          fmImplementUse = new ImplementUse()
          {
            Implement = fmImplement,
          };
          if (deviceAllocation.Allocation != null)
            fmImplementUse.TimeTotals.Estimated = deviceAllocation.Allocation.GetValidDuration();
          fmImplements.Add(fmImplementUse);
        }
      }

      // products
      var fmProducts = fmWorkOrder.Products;
      foreach (var productAllocation in IsoTask.ProductAllocations)
      {
        var fmProduct = summary.Products.FirstOrDefault(p => p.Key == productAllocation.ProductId);
        var fmProductUse = fmProducts.FirstOrDefault(p => p.Product.Key == fmProduct?.Key);
        if (fmProduct != null && fmProductUse == null)
        {
          fmProductUse = new ProductUse()
          {
            Product = fmProduct
          };

          double conversion = 1.0;
          // Quantities with DDI 72 or 75 are scaled by 0.001, so 5000 becomes 5; all other DDIs
          // are used as they are.
          if (productAllocation.QuantityDDI == 72 || productAllocation.QuantityDDI == 75)
            conversion = 0.001;

          if (productAllocation.QuantityValue != null)
            fmProductUse.QuantityTotals.Estimated = productAllocation.QuantityValue.Value * conversion;

          fmProducts.Add(fmProductUse);
        }
      }

      return fmWorkOrder;
    }

    RxMap ReadGridType1(Summary summary)
    {
      var grid = IsoTask.Grid;
      var isoTreatmentZones = IsoTask.TreatmentZones;
      // The first zone, not the default zone, defines the channels: one channel for each of its
      // variables.
      var isoDevaultTreatmentZone = isoTreatmentZones.FirstOrDefault();
      if (isoDevaultTreatmentZone == null)
        return null;

      IsoTreatmentZone isoTreatmentZone = null;
      if (IsoTask.DefaultTreatmentZoneCode != null)
        isoTreatmentZone = isoTreatmentZones.FirstOrDefault(o => o.Code == IsoTask.DefaultTreatmentZoneCode.Value);

      var fmRxMap = new RxMap() { Name = this.Name };

      // create channels
      var channelConversions = new Dictionary<int, double>();
      // The first zone supplies the channels, and isoTreatmentZone, which was found by the default
      // zone code and may be null, supplies the default rates.
      CreateRxChannels(fmRxMap, isoDevaultTreatmentZone, isoTreatmentZone, summary, out channelConversions);

      for (var row = 0; row < grid.Rows; ++row)
      {
        for (var col = 0; col < grid.Columns; ++col)
        {
          var fmPolygon = CreateRxPolygon(row, col, grid);

          // Zone ids are stored row by row, so with 3 columns the cell at row 1, column 2 is index
          // 5.
          int i = (row * grid.Columns) + col;
          var code = grid.GridZoneIds.ElementAtOrDefault(i);
          var isoZone = isoTreatmentZones.FirstOrDefault(o => o.Code == code);
          // A cell with no matching zone is still added, but it gets no values.
          if (isoZone != null)
          {
            int j = 0;
            int n = fmRxMap.Channels.Count;
            while (j < n)
            {
              var isoVariable = isoZone.Variables.ElementAtOrDefault(j);
              // One value per channel (per variable of the first zone): a zone's extra variables
              // are left out, a missing one gives 0.
              if (isoVariable != null)
                fmPolygon.Values.Add(isoVariable.Value * channelConversions[j]);
              else
                fmPolygon.Values.Add(0.0);

              ++j;
            }
          }

          fmRxMap.Polygons.Add(fmPolygon);
        }
      }

      return fmRxMap;
    }

    RxMap ReadGridType2(Summary summary)
    {
      var grid = IsoTask.Grid;
      var isoTreatmentZones = IsoTask.TreatmentZones;
      // A type 2 grid needs a treatment zone that exists and has at least one variable; without
      // one, no map is built.
      if (grid.TreatmentZoneCode == null)
        return null;

      var isoTreatmentZone = isoTreatmentZones.FirstOrDefault(o => o.Code == grid.TreatmentZoneCode.Value);
      if (isoTreatmentZone == null)
        return null;

      if (!isoTreatmentZone.Variables.Any())
        return null;

      IsoTreatmentZone isoDefaultTreatmentZone = null;
      if (IsoTask.DefaultTreatmentZoneCode != null)
        isoDefaultTreatmentZone = isoTreatmentZones.FirstOrDefault(o => o.Code == IsoTask.DefaultTreatmentZoneCode.Value);

      var fmRxMap = new RxMap() { Name = this.Name };

      // create channels
      var channelConversions = new Dictionary<int, double>();
      CreateRxChannels(fmRxMap, isoTreatmentZone, isoDefaultTreatmentZone, summary, out channelConversions);

      int numChannels = fmRxMap.Channels.Count;

      for (var row = 0; row < grid.Rows; ++row)
      {
        for (var col = 0; col < grid.Columns; ++col)
        {
          var fmPolygon = CreateRxPolygon(row, col, grid);
          for (int i = 0; i < numChannels; ++i)
          {
            // Values are interleaved by channel within each cell. With 4 columns and 2 channels,
            // row 1, column 3, channel 1 is at 4*2*1 + 3*2 + 1 = 15. An index past the end reads
            // as the element type's default.
            int n = grid.Columns * numChannels * row + col * numChannels + i;
            var value = grid.GridValues.ElementAtOrDefault(n) * channelConversions[i];
            fmPolygon.Values.Add(value);
          }

          fmRxMap.Polygons.Add(fmPolygon);
        }
      }

      return fmRxMap;
    }

    /// <summary>
    /// Uses only zones that are not the default, position-lost or out-of-field zone and whose first
    /// variable has this product. It returns null when no such zone exists.
    /// </summary>
    RxMap ReadPolygons(Summary summary, string isoProductId)
    {
      var isoTreatmentZones =
        from tzn in IsoTask.TreatmentZones
        where tzn.Code != (IsoTask.DefaultTreatmentZoneCode ?? null) &&
              tzn.Code != (IsoTask.PositionLostTreatmentZoneCode ?? null) &&
              tzn.Code != (IsoTask.OutOfFieldTreatmentZoneCode ?? null) &&
              tzn.Variables.FirstOrDefault()?.ProductId == isoProductId
        select tzn;

      var isoTreatmentZone = isoTreatmentZones.FirstOrDefault();
      if (isoTreatmentZone == null)
        return null;

      IsoTreatmentZone isoDefaultTreatmentZone = null;
      if (IsoTask.DefaultTreatmentZoneCode != null)
        isoDefaultTreatmentZone = IsoTask.TreatmentZones.FirstOrDefault(o => o.Code == IsoTask.DefaultTreatmentZoneCode.Value);

      var fmRxMap = new RxMap() { Name = this.Name };

      // create default channel
      double conversion = 1.0;
      var isoVariable = isoTreatmentZone.Variables.FirstOrDefault();
      // The single channel is built from the first matching zone. Its conversion is then applied
      // to the first-variable value of every matching zone.
      var fmChannel = CreateRxChannel(summary, isoDefaultTreatmentZone, isoVariable, out conversion);
      fmRxMap.Channels.Add(fmChannel);

      foreach (var isoTreatmentZone2 in isoTreatmentZones)
      {
        double treatmentValue = isoTreatmentZone2.Variables.FirstOrDefault()?.Value ?? 0;

        foreach (var isoPolygon in isoTreatmentZone2.Polygons)
        {
          // Each polygon of a zone becomes its own map polygon, and all polygons of that zone
          // carry the same value.
          var fmPolygon = CreateRxPolygon(isoPolygon);
          fmPolygon.Values.Add(treatmentValue * conversion);
          fmRxMap.Polygons.Add(fmPolygon);
        }
      }

      return fmRxMap;
    }

    /// <summary>
    /// Conversions are keyed by variable index, so a grid value for channel i is scaled by the
    /// factor of the variable at that index.
    /// </summary>
    void CreateRxChannels(RxMap rxMap, IsoTreatmentZone treatmentZone, IsoTreatmentZone defaultTreatmentZone, Summary summary, out Dictionary<int, double> channelConversions)
    {
      channelConversions = new Dictionary<int, double>();

      for (int ch = 0; ch < treatmentZone.Variables.Count(); ++ch)
      {
        var variable = treatmentZone.Variables.ElementAt(ch);

        double conversion = 1.0;
        var fmChannel = CreateRxChannel(summary, defaultTreatmentZone, variable, out conversion);

        channelConversions[ch] = conversion;
        rxMap.Channels.Add(fmChannel);
      }
    }

    RxChannel CreateRxChannel(Summary fmSummary, IsoTreatmentZone isoDefaultTreatmentZone, IsoProcessDataVariable isoVariable, out double conversion)
    {
      var fmChannel = new RxChannel();
      // Units come from the variable's DDI, and the conversion is derived from those units before
      // the product is known.
      fmChannel.Units = fmChannel.GetUnits(isoVariable.DDI);
      conversion = fmChannel.DDIValueToUnitConversion();

      var isoProduct = TaskDataHelper.IsoRepository.Products.FirstOrDefault(o => o.Id == isoVariable.ProductId);
      if (isoProduct != null)
      {
        var unitsHint = GetProductUnits(isoVariable.DDI);
        fmChannel.Product = TaskDataHelper.IsoRepository.GetOrAddProduct(fmSummary, isoProduct, null, null, unitsHint);
        fmChannel.Name = fmChannel.Product?.Name;

        // Units change to Kilograms here after the conversion factor has already been taken, so
        // the factor still reflects the original per-area units.
        if ((fmChannel.Product is Seed) && fmChannel.Units == Units.PerAreaKilograms)
          fmChannel.Units = Units.Kilograms;
      }

      // The default rate comes from the default zone's variable for the same product, scaled by
      // the same conversion. With no such variable, DefaultRate is left unset.
      var isoDefaultZone = isoDefaultTreatmentZone?.Variables?.FirstOrDefault(pdv => pdv.ProductId == isoVariable.ProductId);
      if (isoDefaultZone != null)
        fmChannel.DefaultRate = isoDefaultZone.Value * conversion;

      return fmChannel;
    }

    RxPolygon CreateRxPolygon(int row, int col, IsoGrid grid)
    {
      // Builds the cell rectangle from the grid's minimum corner and cell sizes, then adds it as a
      // closed ring of points to a new polygon.
      var rect = PolygonUtilities.GetCellRect(row, col, grid.CellSizeNorth, grid.CellSizeEast, grid.MinimumLongitude, grid.MinimumLatitude);
      var fmPolygon = new RxPolygon()
      {
        Geometry = new Polygon()
      };
      fmPolygon.Geometry.Add(new Line(rect.ToPointCycle()));

      return fmPolygon;
    }

    RxPolygon CreateRxPolygon(IsoPolygon isoPolygon)
    {
      // The winding direction reported by ToPolygon is discarded, and the cast yields null if the
      // result is not a Polygon.
      bool clockwise = false;
      return new RxPolygon()
      {
        Geometry = isoPolygon.ToPolygon(out clockwise) as Polygon
      };
    }

    /// <summary>
    /// Gives a unit hint for product lookup: DDI 1, 6 and 11 map to specific units, and any other
    /// DDI gives Undefined.
    /// </summary>
    Units GetProductUnits(ushort ddi)
    {
      switch (ddi)
      {
        case 1: 
          return Units.RatePerAreaHectare;
        case 6:
          return Units.Kilograms;
        case 11:
          return Units.PerAreaLiters;
        default: 
          return Units.Undefined;
      }
    }

  } // TaskDataPlanFile
}

/*
 * Associates a product with a device element over a time window; the constructor's defaults of
 * MinValue and MaxValue make an unset window cover all times.
 */
using System;

namespace Brimeto.Ag.FarmModel.TaskData
{
  internal class TaskDataProductUse
  {
    public TaskDataProductUse()
    {
      StartUTC = DateTime.MinValue;
      StopUTC = DateTime.MaxValue;
    }

    public IsoDeviceElement DeviceElement { get; set; }
    public Product Product { get; set; }
    public DateTime StartUTC { get; set; }
    public DateTime StopUTC { get; set; }
  } // TaskDataProductUse
}

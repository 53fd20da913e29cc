using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// TIM: a period of a task with the totals logged for it. An unset start reads as
  /// DateTime.MinValue and an unset stop as start plus duration, else DateTime.MaxValue.
  /// </summary>
  [IsoXmlElementName("TIM")]
  internal class IsoTime
  {
    public IsoTime(XElement element)
    {
      Duration = element.Long("C");
      StartUTC = element.Time("A") ?? DateTime.MinValue;
      StopUTC = element.Time("B") ?? (Duration.HasValue && StartUTC != DateTime.MinValue ? StartUTC.AddSeconds(Duration.Value) : DateTime.MaxValue);
      Type = (IsoTimeType)(element.Long("D") ?? 0);
      Values = element.Read(o => new IsoDataLogValue(o));
    }

    public DateTime StartUTC { get; }
    public DateTime StopUTC { get; }
    public long? Duration { get; }
    public IsoTimeType Type { get; }
    public IList<IsoDataLogValue> Values { get; }
  }

  internal enum IsoTimeType
  {
    Effective = 4
  }
}

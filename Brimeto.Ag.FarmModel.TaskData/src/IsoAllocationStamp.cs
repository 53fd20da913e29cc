using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// ASP: when an allocation holds, read like a TIM: an unset start is DateTime.MinValue and an
  /// unset stop is start plus duration, else DateTime.MaxValue.
  /// </summary>
  [IsoXmlElementName("ASP")]
  internal class IsoAllocationStamp
  {
    public IsoAllocationStamp(XElement element)
    {
      Duration = element.Long("C");
      StartUTC = element.Time("A") ?? DateTime.MinValue;
      StopUTC = element.Time("B") ?? (Duration.HasValue && StartUTC != DateTime.MinValue ? StartUTC.AddSeconds(Duration.Value) : DateTime.MaxValue);
      Type = (IsoAllocationStampType)(element.Long("D") ?? 0);
      Positions = element.Read(o => new IsoPosition(o));
    }

    public DateTime StartUTC { get; }
    public DateTime StopUTC { get; }
    public long? Duration { get; }
    public IsoAllocationStampType Type { get; }
    public IList<IsoPosition> Positions { get; }

    /// <summary>
    /// Seconds: the duration given, else stop less start when both are set, else 0.
    /// </summary>
    public double GetValidDuration()
    {
      if (Duration.HasValue)
      {
        return Duration.Value;
      }

      return StartUTC != DateTime.MinValue && StopUTC != DateTime.MaxValue ? (StopUTC - StartUTC).TotalSeconds : 0;
    }

    /// <summary>
    /// The stamp of an allocation element, or null when it has none.
    /// </summary>
    public static IsoAllocationStamp Read(XElement parent)
    {
      var list = parent.Read(o => new IsoAllocationStamp(o));
      return list.Count > 0 ? list[0] : null;
    }
  }

  internal enum IsoAllocationStampType
  {
    Planned = 1,
    Effective = 4
  }
}

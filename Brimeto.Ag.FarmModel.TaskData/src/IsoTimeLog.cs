using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// TLG: a binary time log (name.BIN) with its header (name.XML, a TIM holding the position mask
  /// and the values logged). A record is the time (UInt32 ms since midnight, UInt16 days since
  /// 1980-01-01), the position fields of the mask, a count byte and that many pairs of a header
  /// value index byte and an Int32 value, all little-endian. A value holds until logged again.
  /// </summary>
  [IsoXmlElementName("TLG")]
  internal class IsoTimeLog
  {
    private static readonly DateTime Epoch = new DateTime(1980, 1, 1, 0, 0, 0, DateTimeKind.Utc);
    private readonly string _folder;
    private bool? _loaded;
    private IsoPositionMask _mask;
    private BinaryReader _reader;
    private TaskDataLogPosition _lastValidPosition;

    public IsoTimeLog(XElement element, string folder)
    {
      Name = element.Text("A");
      _folder = folder;
    }

    public string Name { get; }
    public DateTime StartUTC { get; private set; }
    public DateTime StopUTC { get; private set; }

    /// <summary>
    /// A record without a valid position takes the last valid one read before it.
    /// </summary>
    public bool UseLastValidPosition { get; set; }

    public IList<TaskDataVariable> Variables { get; private set; } = new List<TaskDataVariable>();

    // Found by Load over all records: each value's last and largest, its sum over time (value
    // times seconds held) and, over records without a valid position, its last value and rises.
    public Dictionary<TaskDataVariable, double> LastValues { get; } = new Dictionary<TaskDataVariable, double>();
    public Dictionary<TaskDataVariable, double> MaximumValues { get; } = new Dictionary<TaskDataVariable, double>();
    public Dictionary<TaskDataVariable, double> TimeIntegrals { get; } = new Dictionary<TaskDataVariable, double>();
    public Dictionary<TaskDataVariable, double> OffPositionValues { get; } = new Dictionary<TaskDataVariable, double>();
    public Dictionary<TaskDataVariable, double> OffPositionRises { get; } = new Dictionary<TaskDataVariable, double>();

    /// <summary>
    /// Reads the header and goes through the records once; false when a file is missing or the
    /// log holds no record.
    /// </summary>
    public bool Load()
    {
      if (_loaded == null)
      {
        _loaded = LoadLog();
      }

      return _loaded.Value;
    }

    private bool LoadLog()
    {
      var header = IsoRepository.FindFile(_folder, Name + ".XML");
      if (!File.Exists(header) || !File.Exists(IsoRepository.FindFile(_folder, Name + ".BIN")))
      {
        return false;
      }

      var time = XDocument.Load(header).Root;
      _mask = new IsoPositionMask(time.Element("PTN"));
      Variables = time.Elements("DLV").Select(o => new TaskDataVariable(o.Text("C"), o.Ddi("A") ?? 0)).ToList();

      var count = 0;
      var previousTime = DateTime.MinValue;
      Open();
      for (var record = ReadRecord(); record != null; record = ReadRecord(), count++)
      {
        if (count == 0)
        {
          StartUTC = record.Time;
        }
        else
        {
          var seconds = (record.Time - previousTime).TotalSeconds;
          foreach (var value in LastValues)
          {
            TimeIntegrals.TryGetValue(value.Key, out var sum);
            TimeIntegrals[value.Key] = sum + value.Value * seconds;
          }
        }

        foreach (var value in record.Values)
        {
          if (record.Position.Point == null)
          {
            OffPositionRises.TryGetValue(value.Key, out var rises);
            OffPositionRises[value.Key] = rises + (LastValues.TryGetValue(value.Key, out var last) ? Math.Max(0, value.Value - last) : 0);
            OffPositionValues[value.Key] = value.Value;
          }

          LastValues[value.Key] = value.Value;
          MaximumValues[value.Key] = MaximumValues.TryGetValue(value.Key, out var maximum) ? Math.Max(maximum, value.Value) : value.Value;
        }

        StopUTC = previousTime = record.Time;
      }

      Close();
      return count > 0;
    }

    public bool Open()
    {
      var path = IsoRepository.FindFile(_folder, Name + ".BIN");
      if (_mask == null || !File.Exists(path))
      {
        return false;
      }

      _reader = new BinaryReader(File.OpenRead(path));
      _lastValidPosition = null;
      return true;
    }

    public void Close()
    {
      _reader?.Dispose();
      _reader = null;
    }

    /// <summary>
    /// The next record, or null at the end of the log or of a record cut short.
    /// </summary>
    public TaskDataRecord ReadRecord()
    {
      if (_reader == null)
      {
        return null;
      }

      try
      {
        var record = new TaskDataRecord();
        var milliseconds = _reader.ReadUInt32();
        record.Time = Epoch.AddDays(_reader.ReadUInt16()).AddMilliseconds(milliseconds);
        record.Position = TaskDataLogPosition.Read(_reader, _mask);
        var count = _reader.ReadByte();
        for (var i = 0; i < count; i++)
        {
          var index = _reader.ReadByte();
          var value = _reader.ReadInt32();
          if (index < Variables.Count)
          {
            record.Values[Variables[index]] = value;
          }
        }

        if (record.Position.Point != null)
        {
          _lastValidPosition = record.Position;
        }
        else if (UseLastValidPosition && _lastValidPosition != null)
        {
          record.Position = _lastValidPosition;
        }

        return record;
      }
      catch (EndOfStreamException)
      {
        return null;
      }
    }
  }
}

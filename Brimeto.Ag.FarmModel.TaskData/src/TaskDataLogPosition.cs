/*
 * Decodes one position record from a binary log stream, or copies one from an IsoPosition. The
 * mask decides each field's source: a null entry means the field is absent and gets a fallback, a
 * non-empty entry is a constant parsed from the mask, and a zero-length entry means the value is
 * read from the stream. Fields are read in a fixed order, because only stream-sourced fields
 * consume bytes and the order must match the record layout. After the fields are set, a Point is
 * built only if IsValid passes.
 */
using System;
using System.Globalization;
using System.IO;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.TaskData
{
  internal class TaskDataLogPosition
  {
    public double Latitude { get; private set; }
    public double Longitude { get; private set; }
    public Double? Altitude { get; private set; }
    public IsoPositionStatusType Status { get; private set; }
    public Double? PDOP { get; private set; }
    public Double? HDOP { get; private set; }
    public byte Satellites { get; private set; }
    public UInt64 UtcTime { get; private set; }
    public UInt16 UtcDate { get; private set; }
    /// <summary>
    /// Stays null unless the coordinates and status pass IsValid, so callers must check for null
    /// before using it.
    /// </summary>
    public Point Point { get; private set; }

    public TaskDataLogPosition()
    {
    }

    public TaskDataLogPosition(IsoPosition isoPosition)
    {
      Latitude = isoPosition.Latitude;
      Longitude = isoPosition.Longitude;
      Altitude = isoPosition.Altitude;
      Status = isoPosition.Status;
      PDOP = isoPosition.PDOP;
      HDOP = isoPosition.HDOP;
      Satellites = isoPosition.Satellites;
      UtcTime = isoPosition.UtcTime;
      UtcDate = isoPosition.UtcDate;

      if (IsValid())
      {
        var point = new Point();
        point.Latitude = this.Latitude;
        point.Longitude = this.Longitude;
        point.Altitude = this.Altitude;
        this.Point = point;
      }
    }

    /// <summary>
    /// The read calls must keep this order; reordering them would shift every later stream-sourced
    /// field onto the wrong bytes.
    /// </summary>
    public static TaskDataLogPosition Read(BinaryReader reader, IsoPositionMask mask)
    {
      var p = new TaskDataLogPosition();

      p.ReadLatitude(reader, mask);
      p.ReadLongitude(reader, mask);
      p.ReadAltitude(reader, mask);
      p.ReadStatus(reader, mask);
      p.ReadPDOP(reader, mask);
      p.ReadHDOP(reader, mask);
      p.ReadSatellites(reader, mask);
      p.ReadUtcTime(reader, mask);
      p.ReadUtcDate(reader, mask);

      if (p.IsValid())
      {
        var point = new Point();
        point.Latitude = p.Latitude;
        point.Longitude = p.Longitude;
        point.Altitude = p.Altitude;
        p.Point = point;
      }

      return p;
    }

    void ReadLatitude(BinaryReader reader, IsoPositionMask mask)
    {
      if (mask.Latitude != null)
      {
        if (mask.Latitude.Length > 0)
        {
          Latitude = Double.Parse(mask.Latitude, CultureInfo.InvariantCulture);
          return;
        }

        // Stored as a signed 32-bit integer scaled by 1e-7, so 523456789 becomes 52.3456789
        // degrees.
        Latitude = reader.ReadInt32() / 1E+07;
        return;
      }
      // NaN makes IsValid fail, so a record with no latitude never gets a Point.
      Latitude = Double.NaN;
    }

    void ReadLongitude(BinaryReader reader, IsoPositionMask mask)
    {
      if (mask.Longitude != null)
      {
        if (mask.Longitude.Length > 0)
        {
          Longitude = Double.Parse(mask.Longitude, CultureInfo.InvariantCulture);
          return;
        }

        Longitude = reader.ReadInt32() / 1E+07;
        return;
      }
      Longitude = Double.NaN;
    }

    void ReadAltitude(BinaryReader reader, IsoPositionMask mask)
    {
      if (mask.Altitude != null)
      {
        if (mask.Altitude.Length > 0)
        {
          // Both sources are in thousandths: a mask constant of 12500 or a stream value of 12500
          // becomes 12.5.
          Altitude = Int64.Parse(mask.Altitude, CultureInfo.InvariantCulture) * 0.001;
          return;
        }

        Altitude = reader.ReadInt32() * 0.001;
        return;
      }
      Altitude = null;
    }

    void ReadStatus(BinaryReader reader, IsoPositionMask mask)
    {
      if (mask.Status != null)
      {
        if (mask.Status.Length > 0)
        {
          // A constant status from the mask is parsed as a short, but a status from the stream
          // takes a single byte.
          Status = (IsoPositionStatusType)(short.Parse(mask.Status, CultureInfo.InvariantCulture));
          return;
        }

        Status = (IsoPositionStatusType)reader.ReadByte();
        return;
      }
      // Whether NotAvailable counts as an invalid status is decided by IsInvalidPositionStatus in
      // IsValid.
      Status = IsoPositionStatusType.NotAvailable;
    }

    void ReadPDOP(BinaryReader reader, IsoPositionMask mask)
    {
      if (mask.PDOP != null)
      {
        if (mask.PDOP.Length > 0)
        {
          // A constant from the mask is used as parsed, while a stream value is divided by ten.
          PDOP = double.Parse(mask.PDOP, CultureInfo.InvariantCulture);
          return;
        }

        // Stored in tenths as an unsigned 16-bit value, so 25 becomes 2.5.
        PDOP = reader.ReadUInt16() / 10.0;
        return;
      }
      PDOP = null;
    }

    void ReadHDOP(BinaryReader reader, IsoPositionMask mask)
    {
      if (mask.HDOP != null)
      {
        if (mask.HDOP.Length > 0)
        {
          HDOP = double.Parse(mask.HDOP, CultureInfo.InvariantCulture);
          return;
        }

        HDOP = (double)reader.ReadUInt16() / 10.0;
        return;
      }
      HDOP = null;
    }

    void ReadSatellites(BinaryReader reader, IsoPositionMask mask)
    {
      if (mask.Satellites != null)
      {
        if (mask.Satellites.Length > 0)
        {
          Satellites = byte.Parse(mask.Satellites, CultureInfo.InvariantCulture);
          return;
        }

        Satellites = reader.ReadByte();
        return;
      }
      Satellites = 0;
    }

    void ReadUtcTime(BinaryReader reader, IsoPositionMask mask)
    {
      if (mask.UtcTime != null)
      {
        if (mask.UtcTime.Length > 0)
        {
          UtcTime = UInt64.Parse(mask.UtcTime, CultureInfo.InvariantCulture);
          return;
        }

        // Only four bytes are consumed, even though the property holds 64 bits.
        UtcTime = reader.ReadUInt32();
        return;
      }
      UtcTime = 0;
    }

    void ReadUtcDate(BinaryReader reader, IsoPositionMask mask)
    {
      if (mask.UtcDate != null)
      {
        if (mask.UtcDate.Length > 0)
        {
          UtcDate = UInt16.Parse(mask.UtcDate, CultureInfo.InvariantCulture);
          return;
        }

        UtcDate = reader.ReadUInt16();
        return;
      }
      UtcDate = 0;
    }

    /// <summary>
    /// Rejects NaN coordinates, the exact 0,0 pair, latitudes beyond ±90, longitudes beyond ±180,
    /// and statuses the repository marks invalid.
    /// </summary>
    bool IsValid()
    {
      // test for NaN or zero values
      if (Double.IsNaN(Latitude) || Double.IsNaN(Longitude))
        return false;

      // The point is rejected only when both coordinates are zero; latitude 0 with longitude 10
      // still passes.
      if (Latitude == 0.0 && Longitude == 0.0)
        return false;

      if (Math.Abs(Latitude) > 90.0)
        return false;

      if (Math.Abs(Longitude) > 180.0)
        return false;

      if (TaskDataHelper.IsoRepository.IsInvalidPositionStatus(Status))
        return false;

      return true;
    }
  }
}

using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// GRD: a prescription grid whose cells run row by row from the south-west corner, read from its
  /// binary file: one treatment zone code byte a cell (type 1), or one Int32 a cell for each
  /// process data variable of the grid's treatment zone (type 2).
  /// </summary>
  [IsoXmlElementName("GRD")]
  internal class IsoGrid
  {
    public IsoGrid(XElement element, string folder)
    {
      MinimumLatitude = element.Double("A") ?? 0;
      MinimumLongitude = element.Double("B") ?? 0;
      CellSizeNorth = element.Double("C") ?? 0;
      CellSizeEast = element.Double("D") ?? 0;
      Columns = (int)(element.Long("E") ?? 0);
      Rows = (int)(element.Long("F") ?? 0);
      Type = (IsoGridType)(element.Long("I") ?? 1);
      TreatmentZoneCode = (byte?)element.Long("J");

      var path = IsoRepository.FindFile(folder, element.Text("G") + ".BIN");
      var bytes = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
      if (Type == IsoGridType.Type1)
      {
        GridZoneIds = bytes;
      }
      else
      {
        GridValues = Enumerable.Range(0, bytes.Length / 4).Select(o => System.BitConverter.ToInt32(bytes, o * 4)).ToList();
      }
    }

    public double MinimumLatitude { get; }
    public double MinimumLongitude { get; }
    public double CellSizeNorth { get; }
    public double CellSizeEast { get; }
    public int Columns { get; }
    public int Rows { get; }
    public IsoGridType Type { get; }
    public byte? TreatmentZoneCode { get; }
    public IEnumerable<byte> GridZoneIds { get; } = new byte[0];
    public IEnumerable<int> GridValues { get; } = new int[0];
  }

  internal enum IsoGridType
  {
    Type1 = 1,
    Type2 = 2
  }
}

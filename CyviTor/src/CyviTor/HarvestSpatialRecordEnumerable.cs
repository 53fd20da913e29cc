/*
 * Makes a set of harvest data files enumerable as SpatialRecords, passing the files and both
 * setups to a new HarvestSpatialRecordEnumerator on every GetEnumerator call.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using VALLELOR;

namespace CyviTor
{
class HarvestSpatialRecordEnumerable : IEnumerable<SpatialRecord>
{
  /// <summary>
  /// Kept as the enumerable rather than an enumerator, so each new enumerator can walk it again.
  /// </summary>
  protected IEnumerable<FileInfo> files;

  protected MeterSetup meterSetup;

  protected CropSetup cropSetup;

  public HarvestSpatialRecordEnumerable(IEnumerable<FileInfo> datFileCollection, MeterSetup meterSetup, CropSetup cropSetup)
  {
    files = datFileCollection;
    this.meterSetup = meterSetup;
    this.cropSetup = cropSetup;
  }

  public IEnumerator<SpatialRecord> GetEnumerator()
  {
    // Each call returns a fresh enumerator, so every foreach reads the files from the start and
    // enumerations do not share position.
    return new HarvestSpatialRecordEnumerator(files, meterSetup, cropSetup);
  }

  IEnumerator IEnumerable.GetEnumerator()
  {
    return GetEnumerator();
  }
}
}

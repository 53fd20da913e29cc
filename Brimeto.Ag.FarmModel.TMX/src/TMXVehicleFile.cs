/*
 * Reads a vehicle archive into a Vehicle with name, uuid, deletion flag, modified time, model and
 * manufacturer. It attaches the decrypted document and adds the vehicle to the summary. Errors are
 * logged and rethrown.
 */
using System;
using Brimeto.Ag.FarmModel.Extensions;

namespace Brimeto.Ag.FarmModel.TMX
{
    internal class TMXVehicleFile : TMXFile
    {
        public TMXVehicleFile(string fileName)
            : base(fileName)
        {
        }

        public override void Read(Summary summary)
        {
            try
            {
                using (TMXManifest manifest = OpenManifest())
                {
                    var root = manifest.DocumentRoot;
                    if (root == null)
                        return;

                    // Type is always set to Sprayer; no vehicle type is read from the file.
                    var vehicle = new Vehicle(UUID)
                    {
                        Name = Name,
                        Guid = UUID.ToGuid(),
                        IsDeleted = (root.Attribute("isDeleted")?.Value).ToBool(),
                        UpdatedUTC = _xml.GetValue(root, "modified")?.ToNullableDateTime(),
                        Type = VehicleType.Sprayer,
                        Model = _xml.GetValue(root, "model"),
                        Manufacturer = _xml.GetValue(root, "manufacturer"),
                    };

                    vehicle.AddRawFileProperty(Name, manifest.Document);
                    summary.Vehicles.Add(vehicle);
                }
            }
            catch (Exception ex)
            {
                //ensure log file names are relative to vendor code
                int index = FileName.IndexOf("AgData", 0, StringComparison.InvariantCultureIgnoreCase);

                // IndexOf yields -1 without AgData, and Math.Max then logs the whole path.
                summary.LogMessages.Add(new LogMessage
                {
                    StatusCode = StatusCode.Unknown,
                    Message = "There was an error processing the .agv file",
                    FileName = FileName.Substring(Math.Max(index, 0)),
                    Exception = ex
                });

                // Rethrown so the caller also sees the failure.
                throw;
            }
        }
    }
}

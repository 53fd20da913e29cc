/*
 * Reads an implement archive into an Implement with its name, deletion flag, modified time, layout
 * and mount types and offset dimensions. It attaches the decrypted document and adds the implement
 * to the summary. Failures are logged with a path trimmed to start at AgData and rethrown.
 */
using System;
using Brimeto.Ag.FarmModel.Extensions;

namespace Brimeto.Ag.FarmModel.TMX
{
    internal class TMXImplementFile : TMXFile
    {
        public TMXImplementFile(string fileName)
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

                    var implement = new Implement(UUID)
                    {
                        Name = Name,
                        Guid = UUID.ToGuid(),
                        IsDeleted = (root.Attribute("isDeleted")?.Value).ToBool(),
                        UpdatedUTC = _xml.GetValue(root, "modified")?.ToNullableDateTime(),
                        LayoutType = _xml.GetValue(root, "layout_type"),
                        MountType = _xml.GetValue(root, "mount_type"),
                        Width = _xml.GetValue(root, "width").ToDouble(),
                        Overlap = _xml.GetValue(root, "overlap").ToDouble(),
                        HitchtoBoom = _xml.GetValue(root, "hitch_to_boom").ToDouble(),
                        HitchtoDrag = _xml.GetValue(root, "hitch_to_drag").ToDouble(),
                        LROffset = _xml.GetValue(root, "left_right_offset").ToDouble(),
                        LRDraft = _xml.GetValue(root, "left_right_draft").ToDouble()
                    };

                    implement.AddRawFileProperty(Name, manifest.Document);
                    summary.Implements.Add(implement);
                }
            }
            catch (Exception ex)
            {
                // Ensure log file names are relative to vendor code
                int index = FileName.IndexOf("AgData", 0, StringComparison.InvariantCultureIgnoreCase);

                // When AgData is absent, IndexOf gives -1 and Math.Max keeps the full path.
                summary.LogMessages.Add(new LogMessage
                {
                    StatusCode = StatusCode.Unknown,
                    Message = "There was an error processing the .vallelor file",
                    FileName = FileName.Substring(Math.Max(index, 0)),
                    Exception = ex
                });

                // Rethrow after logging so the caller still sees the failure.
                throw;
            }
        }
    }
}

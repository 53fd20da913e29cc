/*
 * Reads a user archive into an Operator with name, uuid, deletion flag and created time, and adds
 * it to the summary; a user named Guest is skipped. Errors are logged and rethrown.
 */
using System;
using Brimeto.Ag.FarmModel.Extensions;

namespace Brimeto.Ag.FarmModel.TMX
{
    internal class TMXUserFile : TMXFile
    {
        public TMXUserFile(string fileName)
            : base(fileName)
        {
        }

        public override void Read(Summary summary)
        {
            try
            {
                using (TMXManifest manifest = OpenManifest())
                {
                    // Returning inside the using still disposes the manifest, and the Guest user
                    // adds nothing to the summary.
                    if (Name == "Guest")
                        return;

                    var root = manifest.DocumentRoot;
                    // The created time is used as UpdatedUTC.
                    var user = new Operator(UUID)
                    {
                        Name = Name,
                        Guid = UUID.ToGuid(),
                        UpdatedUTC = _xml.GetValue(root, "created").ToDateTime(),
                        IsDeleted = (root.Attribute("isDeleted")?.Value).ToBool()
                    };

                    summary.Operators.Add(user);
                }
            }
            catch (Exception ex)
            {
                // Ensure log file names are relative to vendor code
                int index = FileName.IndexOf("AgData", 0, StringComparison.InvariantCultureIgnoreCase);

                // A path without AgData is logged in full, since Math.Max turns -1 into 0.
                summary.LogMessages.Add(new LogMessage
                {
                    StatusCode = StatusCode.Unknown,
                    Message = "There was an error processing the .agu file",
                    FileName = FileName.Substring(Math.Max(index, 0)),
                    Exception = ex
                });

                throw;
            }
        }
    }
}

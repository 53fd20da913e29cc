/*
 * Turns session file-fixer contexts from protobuf into object-model FileFixerContext entries, one
 * per input and in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class FileFixerDetailsMapper : IFileFixerDetailsMapper
    {
        public List<FileFixerContext> Map(List<CardModel.Models.Protobuf.session.FileFixerContext> protoSessionFileFixerContexts)
        {
            // An empty input list returns a new empty list.
            if (!protoSessionFileFixerContexts.Any()) return new List<FileFixerContext>();
            var returnList = new List<FileFixerContext>();

            foreach (var protoContext in protoSessionFileFixerContexts)
            {
                // A null file_fixer_id becomes Guid.Empty. Any other value goes through
                // Guid.Parse, which throws FormatException on malformed text. The fix time is
                // converted from Unix time by UnixTimeConverter.
                var context = new FileFixerContext
                {
                    DetailsOfChange = protoContext.details_of_change,
                    FileFixerId = protoContext.file_fixer_id == null ? Guid.Empty : Guid.Parse(protoContext.file_fixer_id),
                    FileFixerVersion = protoContext.file_fixer_version,
                    FixDateTime = UnixTimeConverter.Convert(protoContext.fix_date_time),
                    ReasonForFix = protoContext.reason_for_fix
                };
                returnList.Add(context);
            }
            return returnList;
        }
    }
}

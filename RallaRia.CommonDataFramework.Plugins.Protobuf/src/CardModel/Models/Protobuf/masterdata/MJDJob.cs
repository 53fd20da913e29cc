/*
 * Protobuf-net contract for a master-data job record: two required schema version numbers, an
 * optional named entity and a list of work-definition GUID strings. Fields read from the wire that
 * this class does not declare are held in the IExtensible extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
    [ProtoContract(Name = "MJDJob")]
    public class MJDJob : IExtensible
    {
        private int _major_schema_version;
        private int _minor_schema_version;
        /// <summary>
        /// Read-only and exposed without a setter, so deserialization appends into this same list;
        /// it starts empty rather than null.
        /// </summary>
        private readonly List<string> _mjd_work_definition_guid = new List<string>();
        private NamedEntity _mjd_job;
        private IExtension extensionObject;

        /// <summary>
        /// Tag numbers identify fields on the wire and must stay stable; TwosComplement writes the
        /// int as a plain varint.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "major_schema_version", DataFormat = DataFormat.TwosComplement)]
        public int major_schema_version
        {
            get
            {
                return _major_schema_version;
            }
            set
            {
                _major_schema_version = value;
            }
        }
        [ProtoMember(2, IsRequired = true, Name = "minor_schema_version", DataFormat = DataFormat.TwosComplement)]
        public int minor_schema_version
        {
            get
            {
                return _minor_schema_version;
            }
            set
            {
                _minor_schema_version = value;
            }
        }
        [ProtoMember(3, IsRequired = false, Name = "mjd_job", DataFormat = DataFormat.Default)]
        public NamedEntity mjd_job
        {
            get
            {
                return _mjd_job;
            }
            set
            {
                _mjd_job = value;
            }
        }

        [ProtoMember(5, Name = "mjd_work_definition_guid", DataFormat= DataFormat.Default)]
        public List<string> mjd_work_definition_guid
        {
            get { return _mjd_work_definition_guid; }
        }

        /// <summary>
        /// Creates the extension store only when asked to, so unrecognized fields survive a
        /// read-then-write round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject( bool createIfMissing )
        {
            return Extensible.GetExtensionObject( ref extensionObject, createIfMissing );
        }
    }
}

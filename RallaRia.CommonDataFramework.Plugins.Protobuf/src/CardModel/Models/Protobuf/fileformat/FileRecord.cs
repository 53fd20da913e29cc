/*
 * Models one record of a file format as a protobuf-net message. A record carries a type tag, a
 * required begin indicator and any of several optional payloads: a header, a time-space chunk, a
 * session context, an end indicator, epoch stream chunks, an entity or a work resource. The class
 * does not tie file_record_type to which payload is set, and it does not stop several payloads
 * from being set at once. Writers and readers must agree on that pairing themselves.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.fileformat
{
    using ProtoBuf;

    [ProtoContract(Name="FileRecord")]
    public class FileRecord : IExtensible
    {
        /// <summary>
        /// Nullable, so leaving it null writes no field 1 and gives a reader no tag to choose a
        /// payload by.
        /// </summary>
        private EFileRecordType? _file_record_type;
        /// <summary>
        /// The only non-nullable scalar and the only member marked IsRequired, so protobuf-net
        /// writes field 2 on every record, even when its value is 0.
        /// </summary>
        private uint _record_begin_indicator;
        private FileHeader _header;
        /// <summary>
        /// Each payload member holds a reference to a message type from another namespace. A null
        /// member is omitted, and each one that is set is written as a nested, length-prefixed
        /// message.
        /// </summary>
        private timespacechunks.ProtoTimeSpaceChunk _chunk;
        private session.ProtoSessionContext _context;
        /// <summary>
        /// Unlike the begin indicator, this is optional: null writes nothing, so a reader can tell
        /// a record without it from one holding 0.
        /// </summary>
        private uint? _file_end_indicator;
        private dataepoch.ProtoEpochSetChunk _stream_chunks;
        private masterdata.Entity _entity;
        private masterdata.ProtoWorkResource _work_resource;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="file_record_type", DataFormat=DataFormat.TwosComplement)]
        public EFileRecordType? file_record_type
        {
            get
            {
                return this._file_record_type;
            }
            set
            {
                this._file_record_type = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="record_begin_indicator", DataFormat=DataFormat.TwosComplement)]
        public uint record_begin_indicator
        {
            get
            {
                return this._record_begin_indicator;
            }
            set
            {
                this._record_begin_indicator = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="header", DataFormat=DataFormat.Default)]
        public FileHeader header
        {
            get
            {
                return this._header;
            }
            set
            {
                this._header = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="chunk", DataFormat=DataFormat.Default)]
        public timespacechunks.ProtoTimeSpaceChunk chunk
        {
            get
            {
                return this._chunk;
            }
            set
            {
                this._chunk = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="context", DataFormat=DataFormat.Default)]
        public session.ProtoSessionContext context
        {
            get
            {
                return this._context;
            }
            set
            {
                this._context = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="file_end_indicator", DataFormat=DataFormat.TwosComplement)]
        public uint? file_end_indicator
        {
            get
            {
                return this._file_end_indicator;
            }
            set
            {
                this._file_end_indicator = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="stream_chunks", DataFormat=DataFormat.Default)]
        public dataepoch.ProtoEpochSetChunk stream_chunks
        {
            get
            {
                return this._stream_chunks;
            }
            set
            {
                this._stream_chunks = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="entity", DataFormat=DataFormat.Default)]
        public masterdata.Entity entity
        {
            get
            {
                return this._entity;
            }
            set
            {
                this._entity = value;
            }
        }

        [ProtoMember(9, IsRequired=false, Name="work_resource", DataFormat=DataFormat.Default)]
        public masterdata.ProtoWorkResource work_resource
        {
            get
            {
                return this._work_resource;
            }
            set
            {
                this._work_resource = value;
            }
        }

        /// <summary>
        /// When createIfMissing is true, creates on first need the storage for fields this class
        /// does not declare, so those fields survive a read and rewrite of the record.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}

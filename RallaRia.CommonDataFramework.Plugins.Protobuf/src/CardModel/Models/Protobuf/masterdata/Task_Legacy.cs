/*
 * Protobuf message with an optional named entity (field 1) and optional annotations (field 2). It
 * implements IExtensible so protobuf-net can keep fields it does not recognise and write them back
 * out.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
    [ProtoContract(Name=@"Task_Legacy")]
    public class Task_Legacy : ProtoBuf.IExtensible
    {
        private NamedEntity _entity;
        [ProtoMember(1, IsRequired = false, Name=@"entity", DataFormat = DataFormat.Default)]
        public NamedEntity entity
        {
            get { return _entity; }
            set { _entity = value; }
        }

        private Annotation _annotations;
        [ProtoMember(2, IsRequired = false, Name=@"annotations", DataFormat = DataFormat.Default)]
        public Annotation annotations
        {
            get { return _annotations; }
            set { _annotations = value; }
        }

        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject only when createIfMissing is true; until
        /// then it may stay null.
        /// </summary>
        IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

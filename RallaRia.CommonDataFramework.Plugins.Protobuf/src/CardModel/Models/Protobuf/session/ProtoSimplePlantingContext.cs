/*
 * Groups the brands, crops and variety assignments of a planting setup as three repeated
 * protobuf-net members with tags 2, 3 and 4. No member takes tag 1, so data sent under it is kept
 * in the extension object. ProtoSessionContext carries this message under tag 15. Each list is
 * built with the object and has no setter, so it is never null, decoding appends to it, and an
 * empty list writes nothing.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    using global::System.Collections.Generic;
    using masterdata = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;

    /// <summary>
    ///  Context used for ISOBUS shared planter/seeder.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoSimplePlantingContext")]
    public class ProtoSimplePlantingContext : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<masterdata.NamedEntity> _brand = new global::System.Collections.Generic.List<masterdata.NamedEntity>();
        [global::ProtoBuf.ProtoMember(2, Name = @"brand", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<masterdata.NamedEntity> brand
        {
            get { return _brand; }
        }

        private readonly global::System.Collections.Generic.List<masterdata.Crop> _crop = new global::System.Collections.Generic.List<masterdata.Crop>();
        [global::ProtoBuf.ProtoMember(3, Name = @"crop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<masterdata.Crop> crop
        {
            get { return _crop; }
        }

        /// <summary>
        /// Each ProtoVarietyAssignment is an extensible message of its own, so unknown fields
        /// inside an assignment also survive a round trip.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoVarietyAssignment> _variety_assignment = new global::System.Collections.Generic.List<ProtoVarietyAssignment>();


        [global::ProtoBuf.ProtoMember(4, Name = @"variety_assignment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoVarietyAssignment> variety_assignment
        {
            get { return _variety_assignment; }
        }
        /// <summary>
        /// Stays null until an unknown field has to be kept.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

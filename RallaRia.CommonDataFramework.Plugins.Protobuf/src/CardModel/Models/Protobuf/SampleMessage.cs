/*
 * Declares a protobuf-net contract that pairs each of three scalar kinds (enum, int and string)
 * with four presence styles: required, optional, optional with a declared default, and required
 * with an initial value. It adds a required and an optional nested ReferencedMessage. The
 * ProtoMember numbers 1 to 14 fix each field's wire tag, while IsRequired, DataFormat and
 * DefaultValue decide when and how each value is written. Field initializers set the starting
 * values of a new instance, which protobuf-net constructs before reading into it, so the
 * initializers and the DefaultValue attributes have to agree. Fields the contract does not declare
 * are kept in the extension object so they survive a round trip.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    
    /// <summary>
    /// The contract name is what schema generation reports. The wire format carries only the member
    /// numbers, so renaming the class or its properties leaves encoded data readable, while
    /// renumbering a member does not.
    /// </summary>
    [Serializable, ProtoContract(Name="SampleMessage")]
    public class SampleMessage : IExtensible
    {
        /// <summary>
        /// Required members are written on every serialization, even when they hold the type's
        /// default. For _enumReq that is default(EEnumeration), numeric 0, until a caller assigns a
        /// value.
        /// </summary>
        private EEnumeration _enumReq;
        private EEnumeration? _enumOpt;
        /// <summary>
        /// Nullable optional fields are omitted from the output while null. This one starts at
        /// SECOND_VALUE instead of null, so a new instance carries a value unless a caller sets it
        /// to null.
        /// </summary>
        private EEnumeration? _enumOptDef = new EEnumeration?(EEnumeration.SECOND_VALUE);
        private EEnumeration _enumReqDef = EEnumeration.SECOND_VALUE;
        private int _intReq;
        private int? _intOpt;
        /// <summary>
        /// The initializer 10 must stay equal to DefaultValue(10) on intOptDef. A value equal to
        /// the declared default may be left off the wire, and a reader then recovers it only from
        /// this initializer. Example: if the initializer were changed to 20, a sender's 10 could be
        /// omitted and read back as 20.
        /// </summary>
        private int? _intOptDef = 10;
        private int _intReqDef = 10;
        private string _strReq;
        private string _strOpt;
        /// <summary>
        /// The same pairing as the int and enum defaults applies here: "test" must match
        /// DefaultValue("test") on strOptDef.
        /// </summary>
        private string _strOptDef = "test";
        /// <summary>
        /// Because strReqDef is required, this initial "test" is always written unless a caller
        /// replaces it.
        /// </summary>
        private string _strReqDef = "test";
        private ReferencedMessage _msgReq;
        private ReferencedMessage _msgOpt;
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes the enum's numeric value as a plain varint, so a negative value
        /// would cost ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="enumReq")]
        public EEnumeration enumReq
        {
            get
            {
                return this._enumReq;
            }
            set
            {
                this._enumReq = value;
            }
        }

        [ProtoMember(2, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="enumOpt")]
        public EEnumeration? enumOpt
        {
            get
            {
                return this._enumOpt;
            }
            set
            {
                this._enumOpt = value;
            }
        }

        [ProtoMember(3, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="enumOptDef"), DefaultValue(EEnumeration.SECOND_VALUE)]
        public EEnumeration? enumOptDef
        {
            get
            {
                return this._enumOptDef;
            }
            set
            {
                this._enumOptDef = value;
            }
        }

        [ProtoMember(4, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="enumReqDef")]
        public EEnumeration enumReqDef
        {
            get
            {
                return this._enumReqDef;
            }
            set
            {
                this._enumReqDef = value;
            }
        }

        [ProtoMember(5, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="intReq")]
        public int intReq
        {
            get
            {
                return this._intReq;
            }
            set
            {
                this._intReq = value;
            }
        }

        [ProtoMember(6, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="intOpt")]
        public int? intOpt
        {
            get
            {
                return this._intOpt;
            }
            set
            {
                this._intOpt = value;
            }
        }

        [ProtoMember(7, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="intOptDef"), DefaultValue(10)]
        public int? intOptDef
        {
            get
            {
                return this._intOptDef;
            }
            set
            {
                this._intOptDef = value;
            }
        }

        [ProtoMember(8, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="intReqDef")]
        public int intReqDef
        {
            get
            {
                return this._intReqDef;
            }
            set
            {
                this._intReqDef = value;
            }
        }

        /// <summary>
        /// Strings and nested messages use DataFormat.Default, which encodes them length-delimited,
        /// with string text as UTF-8.
        /// </summary>
        [ProtoMember(9, IsRequired=true, DataFormat=DataFormat.Default, Name="strReq")]
        public string strReq
        {
            get
            {
                return this._strReq;
            }
            set
            {
                this._strReq = value;
            }
        }

        [ProtoMember(10, IsRequired=false, DataFormat=DataFormat.Default, Name="strOpt"), DefaultValue((string) null)]
        public string strOpt
        {
            get
            {
                return this._strOpt;
            }
            set
            {
                this._strOpt = value;
            }
        }

        [ProtoMember(11, IsRequired=false, DataFormat=DataFormat.Default, Name="strOptDef"), DefaultValue("test")]
        public string strOptDef
        {
            get
            {
                return this._strOptDef;
            }
            set
            {
                this._strOptDef = value;
            }
        }

        [ProtoMember(12, IsRequired=true, DataFormat=DataFormat.Default, Name="strReqDef")]
        public string strReqDef
        {
            get
            {
                return this._strReqDef;
            }
            set
            {
                this._strReqDef = value;
            }
        }

        [ProtoMember(13, IsRequired=true, DataFormat=DataFormat.Default, Name="msgReq")]
        public ReferencedMessage msgReq
        {
            get
            {
                return this._msgReq;
            }
            set
            {
                this._msgReq = value;
            }
        }

        [ProtoMember(14, IsRequired=false, DataFormat=DataFormat.Default, Name="msgOpt"), DefaultValue((string) null)]
        public ReferencedMessage msgOpt
        {
            get
            {
                return this._msgOpt;
            }
            set
            {
                this._msgOpt = value;
            }
        }

        /// <summary>
        /// Hands protobuf-net the per-instance store for undeclared fields. With createIfMissing
        /// false it can return null; with true it creates the store in extensionObject on first
        /// use. This is how unknown tags survive a read-then-write round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}

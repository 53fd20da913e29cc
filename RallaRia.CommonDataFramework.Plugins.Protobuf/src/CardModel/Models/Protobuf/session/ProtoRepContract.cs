using ProtoBuf;
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session {
	/// ! specifies a rep domain and min-max legend strings for use with a V1_EXTERNAL_SEMANTIC
    [ProtoContract(Name=@"LegendAssignment")]
    public class LegendAssignment : IExtensible
	{
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create the instance.
		/// </summary>
		public LegendAssignment() { }

		#region Public Properties

		//! the domain of interest for the inbound rep.
		//! the external_semantic_id of the domain of interest. must resolve to a valid V1_EXTERNAL_SEMANTIC
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rep_domain_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? rep_domain_id
		{
			// Only one min-max legend goes with each domain id; this class does not check that the
			// id resolves.
			get { return _rep_domain_id; }
			set { _rep_domain_id = value; }
		}

		//! min-max legend strings for use with a V1_EXTERNAL_SEMANTIC containing a domain
		//! the legend for tinting the map (one min max legend per V1_EXTERNAL_SEMANTIC)
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"min_max_legend", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MinMaxLegend min_max_legend
		{
			get { return _min_max_legend; }
			set { _min_max_legend = value; }
		}
		#endregion

		#region Private Fields

		private uint? _rep_domain_id;
		private MinMaxLegend _min_max_legend;
		
		#endregion
	    #region IExtensible Implementation
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	    #endregion
    }

    /// <summary>
    /// Links one product working data id to the working elements it applies to; an empty list means
    /// none are named.
    /// </summary>
    [ProtoContract(Name=@"OpEquipmentDataUse")]
    public class OpEquipmentDataUse : IExtensible
	{
		public OpEquipmentDataUse() { }
		#region Public Properties

		//! the product_working_data for the Product
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"product_working_data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? product_working_data_id
		{
			get { return _product_working_data_id; }
			set { _product_working_data_id = value; }
		}

		//! the working elements, if any, that apply to the Product
		[global::ProtoBuf.ProtoMember(2, Name = @"working_element_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public List<uint> working_element_id
		{
			// Packed writes all ids as one length-prefixed block, and a reader that does not
			// expect packed data may not read them.
			get { return _working_element_id; }
		}
		#endregion
		#region Private Fields

		private uint? _product_working_data_id;

		private readonly List<uint> _working_element_id = new List<uint>();
		
		#endregion
		#region IExtensible Implementation
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
		#endregion
    }
}

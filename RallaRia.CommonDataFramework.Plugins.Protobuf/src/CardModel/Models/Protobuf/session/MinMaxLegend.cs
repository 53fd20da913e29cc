using ProtoBuf;
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
//! min and max legends applied to maps
[ProtoContract(Name=@"MinMaxLegend")]
public class MinMaxLegend : IExtensible
{
	/// <summary>
	/// protobuf-net needs this parameterless constructor to create the instance.
	/// </summary>
	public MinMaxLegend() {}
	#region Public Properties

	//! minimum legend value (based on unit of measure)
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"minimum_legend_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public double? minimum_legend_value
	{
		get { return _minimum_legend_value; }
		set { _minimum_legend_value = value; }
	}
	//! maximum legend value (based on unit of measure)
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"maximum_legend_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public double? maximum_legend_value
	{
		get { return _maximum_legend_value; }
		set { _maximum_legend_value = value; }
	}
	//! unit of measure for the legends
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"uom", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string uom // unit_of_measure enum name
	{
		// This holds the name of a unit enum as a string, so renaming that enum member breaks
		// matching against stored data.
		get { return _uom; }
		set { _uom = value; }
	}
	//! color wheel that will be applied to the RGB Hex of the maps
	[global::ProtoBuf.ProtoMember(4, Name = @"map_color_rgb_hex", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<string> map_color_rgb_hex
	{
		// The colour strings keep their list order, so the first entry matches the minimum end of
		// the legend as read.
		get { return _map_color_rgb_hex; }
	}
	#endregion

	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}

	#region Private Fields
	private double? _minimum_legend_value;
	private double? _maximum_legend_value;

	private string _uom;   // serialized in proto as the enum's string value
	
	private readonly List<string> _map_color_rgb_hex = new List<string>();
	#endregion
}
}

using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using RallaRia.CommonDataFramework.ObjectModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel
{
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
        [System.ComponentModel.TypeConverterAttribute(typeof(ExpandableObjectWithoutDisplayConverter))]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-rallaria-com:Setup")]
        public class OperationValue {
        
        [System.Xml.Serialization.XmlElementAttribute("DefinedValue", typeof(DefinedValueRepresentation))]
        [System.Xml.Serialization.XmlElementAttribute("UserDefinedTypeInstance", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("VariableNumber", typeof(VariableNumberRepresentation))]
        [TypeConverter(typeof(ExpandableObjectWithoutDisplayConverter))]
        public virtual object Item { get; set; }
        
        
        [System.Xml.Serialization.XmlElementAttribute("VersionDelimiter", Namespace="urn:schemas-rallaria-com:SetupCore")]
        [TypeConverter(typeof(CollectionConverter<VersionDelimiter>))]
        public virtual List<VersionDelimiter> VersionDelimiter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionsEnd", Namespace="urn:schemas-rallaria-com:SetupCore")]
        [TypeConverter(typeof(ExpandableObjectWithoutDisplayConverter))]
        public virtual VersionsEnd VersionsEnd { get; set; }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        [TypeConverter(typeof(CollectionConverter<System.Xml.XmlAttribute>))]
        public virtual List<System.Xml.XmlAttribute> AnyAttr { get; set; }
}
}

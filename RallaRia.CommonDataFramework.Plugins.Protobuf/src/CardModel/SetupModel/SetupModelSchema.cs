namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-rallaria-com:Setup")]
    [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
    public class RTKRadio {
        
        [System.Xml.Serialization.XmlElementAttribute("RadioType")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual DefinedValueRepresentation _RadioType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("OperatingMode")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual DefinedValueRepresentation _OperatingMode { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Frequency")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual VariableNumberRepresentation _Frequency { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Channel")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual ushort Channel { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChannelSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("TimeSlot")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual ushort TimeSlot { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeSlotSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionDelimiter", Namespace="urn:schemas-rallaria-com:SetupCore")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<string>))]
        public virtual System.Collections.Generic.List<string> VersionDelimiter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionsEnd", Namespace="urn:schemas-rallaria-com:SetupCore")]
        public string VersionsEnd { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("NetworkId")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual ushort NetworkId { get; set; }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<System.Xml.XmlAttribute>))]
        public virtual System.Collections.Generic.List<System.Xml.XmlAttribute> AnyAttr { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-rallaria-com:Setup")]
    [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
    public class RTKBaseStation {
        
        [System.Xml.Serialization.XmlElementAttribute("LastModified")]
        public System.DateTime LastModified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastModifiedSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("SourceNode")]
        public string SourceNode { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("StringGuid")]
        public string StringGuid { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public string Name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("RadioConnection")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual RTKRadio RadioConnection { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("IOTConnection")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual IOTConnection IOTConnection { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("GPSReceiver")]
        public string GPSReceiver { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("SurveyInformation")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual SurveyInformation SurveyInformation { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionDelimiter", Namespace="urn:schemas-rallaria-com:SetupCore")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<string>))]
        public virtual System.Collections.Generic.List<string> VersionDelimiter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionsEnd", Namespace="urn:schemas-rallaria-com:SetupCore")]
        public string VersionsEnd { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Creator")]
        public string Creator { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("CreationDate")]
        public System.DateTime CreationDate { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("SourceSystem")]
        public string SourceSystem { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("LastModifier")]
        public string LastModifier { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("LastModifiedSystem")]
        public string LastModifiedSystem { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("LastModifiedNode")]
        public string LastModifiedNode { get; set; }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<System.Xml.XmlAttribute>))]
        public virtual System.Collections.Generic.List<System.Xml.XmlAttribute> AnyAttr { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-rallaria-com:Setup")]
    [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
    public class RoverAccessListEntry {
        
        [System.Xml.Serialization.XmlElementAttribute("CommunicationMethod")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual DefinedValueRepresentation _CommunicationMethod { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("VersionDelimiter", Namespace="urn:schemas-rallaria-com:SetupCore")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<string>))]
        public virtual System.Collections.Generic.List<string> VersionDelimiter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionsEnd", Namespace="urn:schemas-rallaria-com:SetupCore")]
        public string VersionsEnd { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("GPSReceiverGuid")]
        public string GPSReceiverGuid { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("BaseStationGuid")]
        public string BaseStationGuid { get; set; }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<System.Xml.XmlAttribute>))]
        public virtual System.Collections.Generic.List<System.Xml.XmlAttribute> AnyAttr { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-rallaria-com:Setup")]
    [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
    public class Tracks {
        
        [System.Xml.Serialization.XmlElementAttribute("ABCurve")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<ABCurve>))]
        public virtual System.Collections.Generic.List<ABCurve> ABCurve { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ABLine")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<ABLine>))]
        public virtual System.Collections.Generic.List<ABLine> ABLine { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("AdaptiveCurve")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<AdaptiveCurves>))]
        public virtual System.Collections.Generic.List<AdaptiveCurves> AdaptiveCurve { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("CircleTrack")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<CircleTrack>))]
        public virtual System.Collections.Generic.List<CircleTrack> CircleTrack { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionDelimiter", Namespace="urn:schemas-rallaria-com:SetupCore")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<string>))]
        public virtual System.Collections.Generic.List<string> VersionDelimiter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionsEnd", Namespace="urn:schemas-rallaria-com:SetupCore")]
        public string VersionsEnd { get; set; }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<System.Xml.XmlAttribute>))]
        public virtual System.Collections.Generic.List<System.Xml.XmlAttribute> AnyAttr { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-rallaria-com:Setup")]
    [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
    public class ABCurve : TrackData {
        
        [System.Xml.Serialization.XmlElementAttribute("APoint", Order=0)]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual Point APoint { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("BPoint", Order=1)]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual Point BPoint { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Heading", Order=2)]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual VariableNumberRepresentation _Heading { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("OriginalTrackSpacing", Order=3)]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual VariableNumberRepresentation _OriginalTrackSpacing { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionDelimiter", Namespace="urn:schemas-rallaria-com:SetupCore", Order=4)]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<string>))]
        public virtual System.Collections.Generic.List<string> VersionDelimiter1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionsEnd", Namespace="urn:schemas-rallaria-com:SetupCore", Order=5)]
        public string VersionsEnd1 { get; set; }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<System.Xml.XmlAttribute>))]
        public virtual System.Collections.Generic.List<System.Xml.XmlAttribute> AnyAttr5 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-rallaria-com:Setup")]
    [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
    public class Point {
        
        [System.Xml.Serialization.XmlElementAttribute("VersionDelimiter", Namespace="urn:schemas-rallaria-com:SetupCore")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<string>))]
        public virtual System.Collections.Generic.List<string> VersionDelimiter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionsEnd", Namespace="urn:schemas-rallaria-com:SetupCore")]
        public string VersionsEnd { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Latitude")]
        public double Latitude { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Longitude")]
        public double Longitude { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Slope")]
        public double Slope { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SlopeSpecified { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Elevation")]
        public double Elevation { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElevationSpecified { get; set; }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<System.Xml.XmlAttribute>))]
        public virtual System.Collections.Generic.List<System.Xml.XmlAttribute> AnyAttr { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CircleTrack))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdaptiveCurves))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ABLine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ABCurve))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-rallaria-com:Setup")]
    [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
    public abstract class TrackData : NamedSpatialItem {

        [System.Xml.Serialization.XmlElementAttribute("TramLineAttributes", Order=0)]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual TramLineAttribute TramLineAttributes { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("SpatialProjection", Order=1)]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual SpatialProjection SpatialProjection { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionDelimiter", Namespace="urn:schemas-rallaria-com:SetupCore", Order=2)]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<string>))]
        public virtual System.Collections.Generic.List<string> VersionDelimiter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionsEnd", Namespace="urn:schemas-rallaria-com:SetupCore", Order=3)]
        public string VersionsEnd { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("TaggedEntity")]
        public string TaggedEntity { get; set; }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<System.Xml.XmlAttribute>))]
        public virtual System.Collections.Generic.List<System.Xml.XmlAttribute> AnyAttr4 { get; set; }
    }   

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-rallaria-com:Setup")]
    [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
    public class TramLineAttribute {
        
        [System.Xml.Serialization.XmlElementAttribute("TrackOffset")]
        public int TrackOffset { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Spacing")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual uint Spacing { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionDelimiter", Namespace="urn:schemas-rallaria-com:SetupCore")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<string>))]
        public virtual System.Collections.Generic.List<string> VersionDelimiter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionsEnd", Namespace="urn:schemas-rallaria-com:SetupCore")]
        public string VersionsEnd { get; set; }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<System.Xml.XmlAttribute>))]
        public virtual System.Collections.Generic.List<System.Xml.XmlAttribute> AnyAttr { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-rallaria-com:Setup")]
    [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
    public class SpatialProjection {
        
        [System.Xml.Serialization.XmlElementAttribute("ProjectionType")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual DefinedValueRepresentation _ProjectionType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("ElevationReferencePoint")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual VariableNumberRepresentation _ElevationReferencePoint { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionDelimiter", Namespace="urn:schemas-rallaria-com:SetupCore")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<string>))]
        public virtual System.Collections.Generic.List<string> VersionDelimiter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionsEnd", Namespace="urn:schemas-rallaria-com:SetupCore")]
        public string VersionsEnd { get; set; }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<System.Xml.XmlAttribute>))]
        public virtual System.Collections.Generic.List<System.Xml.XmlAttribute> AnyAttr { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CircleTrack))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdaptiveCurves))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ABLine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ABCurve))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Prescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Field))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-rallaria-com:Setup")]
    [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
    public abstract class NamedSpatialItem : SpatialItem {
        
        [System.Xml.Serialization.XmlAttributeAttribute("Name")]
        public string Name { get; set; }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<System.Xml.XmlAttribute>))]
        public virtual System.Collections.Generic.List<System.Xml.XmlAttribute> AnyAttr3 { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VarietyLocator))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NamedSpatialItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CircleTrack))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdaptiveCurves))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ABLine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ABCurve))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Prescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Field))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlagInstance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Boundary))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-rallaria-com:Setup")]
    [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
    public abstract class SpatialItem : UniqueEntity {
        
        [System.Xml.Serialization.XmlElementAttribute("SignalType", Order=0)]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual DefinedValueRepresentation _SignalType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Geometry", Order=1)]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
        public virtual FileObject Geometry { get; set; }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<System.Xml.XmlAttribute>))]
        public virtual System.Collections.Generic.List<System.Xml.XmlAttribute> AnyAttr2 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-rallaria-com:Setup")]
    [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.ExpandableObjectWithoutDisplayConverter))]
    public class FileObject {

        [System.Xml.Serialization.XmlElementAttribute("FilenameWithExtension")]
        public string FilenameWithExtension { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Path")]
        public string Path { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionDelimiter", Namespace="urn:schemas-rallaria-com:SetupCore")]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<string>))]
        public virtual System.Collections.Generic.List<string> VersionDelimiter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("VersionsEnd", Namespace="urn:schemas-rallaria-com:SetupCore")]
        public string VersionsEnd { get; set; }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        [System.ComponentModel.TypeConverter(typeof(RallaRia.CommonDataFramework.ObjectModel.CollectionConverter<System.Xml.XmlAttribute>))]
        public virtual System.Collections.Generic.List<System.Xml.XmlAttribute> AnyAttr { get; set; }
    }
}

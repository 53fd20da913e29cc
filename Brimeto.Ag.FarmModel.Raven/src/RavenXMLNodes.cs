/*
 * Holds XML names in expanded form: a namespace in braces followed by a local name. LINQ to XML's
 * implicit string-to-XName conversion turns each one into a namespaced name.
 * RavenReader.ValidateFolder passes JobName and JobUUID to XElement.Element on the document root.
 * If a name's namespace or local part does not match the file, the lookup returns null instead of
 * throwing, so a typo here shows up as an element that seems to be missing. Every entry uses the
 * same namespace, so changing the namespace means changing every value.
 */
namespace Brimeto.Ag.FarmModel.Raven
{
  /// <summary>
  /// All the node names within a Raven file, as well as a few attributes.
  /// </summary>
  public static class RavenXMLNodes
  {
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string JobName = "{https://api.ravenslingshot.com/schema/fmis.xsd}JobName";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string JobUUID = "{https://api.ravenslingshot.com/schema/fmis.xsd}JobUUID";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string StartDate = "{https://api.ravenslingshot.com/schema/fmis.xsd}StartDate";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string EndDate = "{https://api.ravenslingshot.com/schema/fmis.xsd}EndDate";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string Operators = "{https://api.ravenslingshot.com/schema/fmis.xsd}Operators";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string Uuid = "{https://api.ravenslingshot.com/schema/fmis.xsd}Uuid";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string LicenseNumber = "{https://api.ravenslingshot.com/schema/fmis.xsd}LicenseNumber";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string Customer = "{https://api.ravenslingshot.com/schema/fmis.xsd}Customer";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string Farm = "{https://api.ravenslingshot.com/schema/fmis.xsd}Farm";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string Field = "{https://api.ravenslingshot.com/schema/fmis.xsd}Field";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string Area = "{https://api.ravenslingshot.com/schema/fmis.xsd}Area";
    /// <summary>
    /// These entries have no doc comment but follow the same pattern. The leading brace matters: a
    /// string without it, such as "Crop", names an element in no namespace. That name would never
    /// match the namespaced elements in the file, so the lookup would return null.
    /// </summary>
    public static readonly string Crop = "{https://api.ravenslingshot.com/schema/fmis.xsd}Crop";
    public static readonly string FieldConditions = "{https://api.ravenslingshot.com/schema/fmis.xsd}FieldConditions";
    public static readonly string SoilCondition = "{https://api.ravenslingshot.com/schema/fmis.xsd}SoilCondition";
    public static readonly string Moisture = "{https://api.ravenslingshot.com/schema/fmis.xsd}Moisture";
    public static readonly string Notes = "{https://api.ravenslingshot.com/schema/fmis.xsd}Notes";
    public static readonly string REI = "{https://api.ravenslingshot.com/schema/fmis.xsd}REI";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string WeatherSnapShots = "{https://api.ravenslingshot.com/schema/fmis.xsd}WeatherSnapshots";
    /// <summary>
    /// The field above is spelled WeatherSnapShots, but its value's local name is WeatherSnapshots.
    /// Only the string reaches XName, and XML names are case-sensitive, so the value decides which
    /// element matches, not the field name.
    /// </summary>
    public static readonly string Temperature = "{https://api.ravenslingshot.com/schema/fmis.xsd}Temperature";
    public static readonly string Humidity = "{https://api.ravenslingshot.com/schema/fmis.xsd}Humidity";
    public static readonly string DewPoint = "{https://api.ravenslingshot.com/schema/fmis.xsd}DewPoint";
    public static readonly string BarometricPressure = "{https://api.ravenslingshot.com/schema/fmis.xsd}BarometricPressure";
    public static readonly string WindGust = "{https://api.ravenslingshot.com/schema/fmis.xsd}WindGust";
    public static readonly string WindDirection = "{https://api.ravenslingshot.com/schema/fmis.xsd}WindDirection";
    public static readonly string WindSpeed = "{https://api.ravenslingshot.com/schema/fmis.xsd}WindSpeed";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string Implements = "{https://api.ravenslingshot.com/schema/fmis.xsd}Implements";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string Implement = "{https://api.ravenslingshot.com/schema/fmis.xsd}Implement";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string ImplementName = "{https://api.ravenslingshot.com/schema/fmis.xsd}ImplementName";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string TABFileName = "{https://api.ravenslingshot.com/schema/fmis.xsd}TABFileName";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string ImplementType = "{https://api.ravenslingshot.com/schema/fmis.xsd}ImplementType";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string RecordedArea = "{https://api.ravenslingshot.com/schema/fmis.xsd}RecordedArea";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string Segment = "{https://api.ravenslingshot.com/schema/fmis.xsd}Segment";
    /// <summary>
    /// Name is a generic local name. XElement.Element looks only at direct children of the element
    /// it is called on, so which Name element is found depends on that parent. Calling it on a
    /// Product element finds only that Product's own child.
    /// </summary>
    public static readonly string Product = "{https://api.ravenslingshot.com/schema/fmis.xsd}Product";
    public static readonly string Name = "{https://api.ravenslingshot.com/schema/fmis.xsd}Name";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string Ingredients = "{https://api.ravenslingshot.com/schema/fmis.xsd}Ingredients";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string Ingredient = "{https://api.ravenslingshot.com/schema/fmis.xsd}Ingredient";
    /// <summary>
    /// These are static readonly fields rather than const. Their values are set when the type
    /// initializes, so they cannot be used where a compile-time constant is required, such as
    /// switch case labels or attribute arguments.
    /// </summary>
    public static readonly string Manufacturer = "{https://api.ravenslingshot.com/schema/fmis.xsd}Manufacturer";
    public static readonly string LotNumber = "{https://api.ravenslingshot.com/schema/fmis.xsd}LotNumber";
    public static readonly string EPANumber = "{https://api.ravenslingshot.com/schema/fmis.xsd}EPANumber";
    public static readonly string TargetPests = "{https://api.ravenslingshot.com/schema/fmis.xsd}TargetPests";
    public static readonly string MixRatio = "{https://api.ravenslingshot.com/schema/fmis.xsd}MixRatio";
    /// <summary>
    /// XElement.Element returns only the first matching child. Where a name can repeat under one
    /// parent, Elements is needed to see every match.
    /// </summary>
    public static readonly string ID = "{https://api.ravenslingshot.com/schema/fmis.xsd}ID";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string IsMixed = "{https://api.ravenslingshot.com/schema/fmis.xsd}IsMixed";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string EquipmentSetup = "{https://api.ravenslingshot.com/schema/fmis.xsd}EquipmentSetup";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string EquipmentSection = "{https://api.ravenslingshot.com/schema/fmis.xsd}EquipmentSection";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string EquipmentData = "{https://api.ravenslingshot.com/schema/fmis.xsd}EquipmentData";
    /// <summary>
    /// XElement.Value returns an element's text exactly as written. Reading Width through Value
    /// gives a string such as "1.5", not a number, so any arithmetic needs an explicit parse first.
    /// </summary>
    public static readonly string ForwardOffset = "{https://api.ravenslingshot.com/schema/fmis.xsd}ForwardOffset";
    public static readonly string LeftOffset = "{https://api.ravenslingshot.com/schema/fmis.xsd}LeftOffset";
    public static readonly string Width = "{https://api.ravenslingshot.com/schema/fmis.xsd}Width";
    public static readonly string TipType = "{https://api.ravenslingshot.com/schema/fmis.xsd}TipType";
    public static readonly string TipSpacing = "{https://api.ravenslingshot.com/schema/fmis.xsd}TipSpacing";
    public static readonly string TipPressure = "{https://api.ravenslingshot.com/schema/fmis.xsd}TipPressure";
    public static readonly string TipSize = "{https://api.ravenslingshot.com/schema/fmis.xsd}TipSize";
    public static readonly string Height = "{https://api.ravenslingshot.com/schema/fmis.xsd}Height";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string EquipmentSubSection = "{https://api.ravenslingshot.com/schema/fmis.xsd}EquipmentSubSection";
    /// <summary>
    /// Job node
    /// </summary>
    public static readonly string tabFormat = "{https://api.ravenslingshot.com/schema/fmis.xsd}tabFormat";
    /// <summary>
    /// The tabFormat field above starts lowercase, unlike the other fields, and its local name is
    /// lowercase too. Because matching is case-sensitive, it would not match an element spelled
    /// TabFormat, and TABFileName uses yet another casing.
    /// </summary>
    public static readonly string SegmentFormat = "{https://api.ravenslingshot.com/schema/fmis.xsd}SegmentFormat";
    public static readonly string DDI = "{https://api.ravenslingshot.com/schema/fmis.xsd}DDI";
    /// <summary>
    /// When the named child is absent, Element returns null, so reading .Value directly on the
    /// result throws a NullReferenceException. RavenReader avoids this for JobName and JobUUID by
    /// checking for null first, supplying a default name or skipping the property.
    /// </summary>
    public static readonly string Address1 = "{https://api.ravenslingshot.com/schema/fmis.xsd}Address1";
    public static readonly string FirstName = "{https://api.ravenslingshot.com/schema/fmis.xsd}FirstName";
    public static readonly string LastName = "{https://api.ravenslingshot.com/schema/fmis.xsd}LastName";
  }
}

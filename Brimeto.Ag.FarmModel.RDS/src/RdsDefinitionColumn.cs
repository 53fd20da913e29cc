/*
 * Holds one parsed column definition together with the text value currently assigned to it from a
 * value row.
 */
namespace Brimeto.Ag.FarmModel.RDS
{
  internal class RdsDefinitionColumn
  {
    public RdsDefinitionColumn(string definition, string value = null)
    {
      DefinitionField = new RdsDefinitionField(definition);
      StringValue = value;
    }

    public RdsDefinitionField DefinitionField { get; set; }
    public string StringValue { get; set; }
  }
}

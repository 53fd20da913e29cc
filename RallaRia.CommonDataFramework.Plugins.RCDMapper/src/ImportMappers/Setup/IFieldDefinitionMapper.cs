/*
 * Declares the import contract that turns EIC job field definitions into core field definitions,
 * resolving references against the given operations and setup model.
 */
using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.Models.RCD.Setup;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup
{
    /// <summary>
    /// Maps <see cref="FieldDefinition"/> objects.
    /// </summary>
    public interface IFieldDefinitionMapper
    {
        List<FieldDefinition> Map(IList<IJobFieldDefinition> eicJobFieldDefinitions, IList<Operation> operations, ISetupModel setupModel);
    }
}

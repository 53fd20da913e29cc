using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.Models;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers
{
    /// <summary>
    /// ObjectModelExporter implements this and writes streams only when the model has a setup.
    /// </summary>
    public interface IObjectModelExporter
    {
        void Map(IObjectModel objectModel, DisplayInfo displayInfo);
    }

    public interface IUniqueNameFinder
    {
        string FindUniqueName(Entity cdfEntity, IList<string> existingNames);
    }
}

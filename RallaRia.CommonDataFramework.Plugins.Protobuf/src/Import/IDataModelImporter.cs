using RallaRia.CommonDataFramework.ObjectModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import
{
    public interface IDataModelImporter
    {
        /// <summary>
        /// Both entry points read from a card path and follow the same import settings.
        /// </summary>
        IDataModel Import(string cardPath, ImportSettings importSettings);
        IDataModel ImportManualDoc(string cardPath, ImportSettings importSettings);
    }
}

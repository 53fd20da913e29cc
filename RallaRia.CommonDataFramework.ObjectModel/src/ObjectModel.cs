using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.ObjectModel.Setup;

namespace RallaRia.CommonDataFramework.ObjectModel
{
    /// <summary>
    /// A card plug-in as its hosts load it: imports a card folder into data models and exports an
    /// object model back to a card.
    /// </summary>
    public interface IPlugin
    {
        string PluginName { get; }
        string PluginVersion { get; }
        IDataModel Import(string cardPath, ImportSettings importSettings = null);
        void Export(IObjectModel objectModel, string cardPath);
        bool SupportsDatacard(string cardPath);
    }

    /// <summary>Imports documentation handed in as bytes (a session context and its data chunks).</summary>
    public interface IBlobImporter
    {
        IDataModel Import(byte[] sessionContext, byte[] dataChunk, ImportSettings importSettings = null);
        IDataModel Import(byte[] sessionContext, IEnumerable<byte[]> dataChunks, ImportSettings importSettings = null);
    }

    public interface IDataModel
    {
        IEnumerable<IObjectModel> ObjectModels { get; set; }
    }

    public class DataModel : IDataModel
    {
        public IEnumerable<IObjectModel> ObjectModels { get; set; }
    }

    public interface IObjectModel
    {
        IEnumerable<IDocumentation> Documentation { get; set; }
        ISetupModel SetupModel { get; set; }
        string Profile { get; set; }
    }

    public class ObjectModel : IObjectModel
    {
        public IEnumerable<IDocumentation> Documentation { get; set; }
        public ISetupModel SetupModel { get; set; }
        public string Profile { get; set; }
    }

    public class ImportSettings
    {
        /// <summary>The unit system the caller wants; null keeps the card's own units.</summary>
        public RallaRia.Representation.UnitSystem.UnitSystem? UnitOfMeasureSystem { get; set; }
    }

    /// <summary>One piece of documentation (a logged session) with its field and task.</summary>
    public interface IDocumentation
    {
        Guid Id { get; set; }
        Field Field { get; set; }
        Task Task { get; set; }
        DisplayInformation DisplayInformation { get; set; }
        DocumentationProperties Properties { get; set; }
        IEnumerable<SessionContext> GetSessions();
    }

    public class DocumentationProperties
    {
        public bool IsGen4ISOXML { get; set; }
    }

    /// <summary>Shows an object's properties as expandable rows without a summary text.</summary>
    public class ExpandableObjectWithoutDisplayConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return destinationType == typeof(string) ? string.Empty : base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>Shows a collection as its item count, expandable into its items.</summary>
    public class CollectionConverter<T> : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is ICollection collection)
                return string.Format(culture, "{0} {1}", collection.Count, typeof(T).Name);
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

// Stand-in for the FODM host's COM type library (TorraNor.COM.FODM): the interfaces and enums that
// the FODD drivers implement and call. It holds the members the drivers and the host use, with
// every enum member name the drivers spell (two spellings of one value are aliases).
using System;
using System.Collections;
using TorraNor.COM.GIS;
using TorraNor.COM.UOM;

namespace TorraNor.COM.FODM
{
    public enum FODM_DataFilters
    {
        four = 4
    }

    [Flags]
    public enum FODM_PublishMasks
    {
        pmPublishResources = 1,
        pmPublishRxs = 2,
        pmAll = pmPublishResources | pmPublishRxs,
        FODM_PUBLISH_RXS = pmPublishRxs,
        FODM_PUBLISH_ALL = pmAll
    }

    public enum FODM_PublishFlags
    {
        pfNone = 0,
        FODM_PUBLISHFLAG_DEFAULT = pfNone
    }

    public enum FODM_RxTypes
    {
        FODM_RX_PRODUCT = 1
    }

    public enum FODM_ColumnAlignments
    {
        FODM_COLUMNALIGN_LEFT,
        FODM_COLUMNALIGN_RIGHT
    }

    public enum FODM_ProgressTypes
    {
        FODM_PROGRESS_LOAD_FILE,
        FODM_PROGRESS_PUBLISH
    }

    public enum FODM_DomainTypes
    {
        FODM_DOMAIN_BUSINESS,
        FODM_DOMAIN_FARM,
        FODM_DOMAIN_FIELD,
        FODM_DOMAIN_CROPZONE
    }

    public enum FODM_MappableStates
    {
        FODM_MappableState_Valid,
        FODM_MappableState_Control,
        FODM_MappableState_Speed,
        FODM_MappableState_PosError
    }

    /// <summary>
    /// A keyed collection: the indexer gives null for a key it does not hold.
    /// </summary>
    public interface IfoItems<T> : IEnumerable
    {
        T this[string key] { get; }
        int Count { get; }
    }

    #region driver descriptions
    public interface IfoFODDDescriptions : IEnumerable
    {
        IfoFODDDescription this[object vKey] { get; }
        int Count { get; }
        string Name { get; }
        string Version { get; }
        IfoPublisher InstantiatePublisher(object vKey);
        IfoFODD InstantiateFODD(object vKey);
    }

    public interface IfoFODDDescriptions2 : IfoFODDDescriptions
    {
        new IfoFODDDescription2 this[object vKey] { get; }
    }

    public interface IfoFODDDescription
    {
        string Key { get; }
        string Name { get; }
        string ProgID { get; }
        object IsFODD { get; }
        object IsPublisher { get; }
    }

    public interface IfoFODDDescription2 : IfoFODDDescription
    {
    }
    #endregion

    #region readers and publishers
    public interface IfoCallBack
    {
        bool StartProgress(FODM_ProgressTypes eType, int iMin, int iMax);
        /// <summary>
        /// False asks the driver to stop.
        /// </summary>
        bool Progress(int iValue);
        void EndProgress();
    }

    public interface IfoFODD
    {
        string Name { get; }
        string Version { get; }
        string Context { get; set; }
        bool LoadDeviceProperties(IfoDeviceLoader loader);
        bool ValidateFolder(IfoDeviceLoader oDeviceLoader, string sFolder, IfoCallBack oCallBack);
        bool ReadFiles(IfoSummaryLoader sl, IfoFiles files, IfoCallBack callBack);
    }

    public interface IfoPublisher
    {
        string Name { get; }
        string Version { get; }
        string Context { get; set; }
        IfoCallBack CallBack { get; set; }
        string OutputPath { get; set; }
        string ResultXML { get; }
        bool Publish(IfoSummary3 oSummary, FODM_PublishMasks eMask, FODM_PublishFlags eFlags);
        bool PublishResources(IfoSummary3 oResources, FODM_PublishFlags eFlags);
    }

    /// <summary>
    /// Opaque here: the host hands it to the publishers, which pass it on.
    /// </summary>
    public interface IfoSyncFactory
    {
    }

    public interface IfoSyncFODD
    {
        IfoProperty FilenameTemplate { get; }
        ImpsUOMValue GridSize { get; }
        string BuildRxFilename(IfoSummary3 oSummary, string sDomainKey, string sTaskKey, FODM_RxTypes eRxType, string sResourceKey);
    }
    #endregion

    #region device, files and properties
    public interface IfoValue
    {
        string Value { get; }
    }

    public interface IfoValues : IEnumerable
    {
        void Add(string sValue);
    }

    public interface IfoProperty
    {
        string Key { get; }
        string Name { get; }
        string Value { get; set; }
        IfoValues Values { get; }
    }

    public interface IfoProperties : IfoItems<IfoProperty>
    {
        IfoProperty Create(string sKey, string sName, string sValue);
    }

    public interface IfoFile
    {
        string Key { get; }
        string Name { get; }
        string FullPath { get; }
        IfoProperties Properties { get; }
        bool Selected { get; set; }
    }

    public interface IfoFiles : IEnumerable
    {
        void Add(IfoFile oFile);
    }

    public interface IfoDevice
    {
        void LoadDriver(IfoFODD oDriver);
        string Folder { get; set; }
        IfoFiles Files { get; }
    }

    public interface IfoDeviceLoader
    {
        IfoDevice Device { get; }
        void AddDeviceProperty(string sKey, string sName, string sValue);
        void AddFilesProperty(string sKey, string sName, int iWidth, FODM_ColumnAlignments eAlignment, bool bVisible);
    }
    #endregion

    #region summary
    public interface IfoDomain
    {
        string Key { get; }
        string Name { get; }
        string Code { get; }
        FODM_DomainTypes DomainType { get; }
        IfoDomain Parent { get; }
        IgisShape Boundary { get; }
    }

    public interface IfoCropZone : IfoDomain
    {
        string CropKey { get; }
    }

    public interface IfoCrop
    {
        string Key { get; }
        string Name { get; }
    }

    public interface IfoTask
    {
        string Key { get; }
        string Name { get; }
    }

    public interface IfoProduct
    {
        string Key { get; }
        string Name { get; }
        string Code { get; }
    }

    public interface IfoRxZone
    {
        double Rate { get; }
        IgisShape Shape { get; }
    }

    /// <summary>
    /// A prescription for one resource on one domain: zones with rates, and the default rate
    /// outside them. Filename is what the host got from the publisher's BuildRxFilename.
    /// </summary>
    public interface IfoRx
    {
        string Key { get; }
        string DomainKey { get; }
        string TaskKey { get; }
        FODM_RxTypes RxType { get; }
        string ResourceKey { get; }
        string Filename { get; set; }
        double DefaultRate { get; }
        IEnumerable Zones { get; }
    }

    public interface IfoDomains : IfoItems<IfoDomain> { }
    public interface IfoCrops : IfoItems<IfoCrop> { }
    public interface IfoTasks : IfoItems<IfoTask> { }
    public interface IfoProducts : IfoItems<IfoProduct> { }
    public interface IfoRegions : IfoItems<IfoRegion> { }
    public interface IfoRxs : IfoItems<IfoRx> { }
    public interface IfoProductUses : IfoItems<IfoProductUse> { }

    public interface IfoSummary3
    {
        IfoDomains Domains { get; }
        IfoCrops Crops { get; }
        IfoTasks Tasks { get; }
        IfoProducts Products { get; }
        IfoRegions Regions { get; }
        IfoRxs Rxs { get; }
    }

    public interface IfoOffset
    {
        ImpsUOMValue Width { get; }
    }

    public interface IfoContainer
    {
        string Key { get; }
        string Name { get; }
        object XREF { get; set; }
    }

    public interface IfoComponent
    {
        string Key { get; }
        string Name { get; }
        object XREF { get; set; }
    }

    public interface IfoSensor
    {
        string Key { get; }
        string Name { get; }
        string Code { get; }
        object XREF { get; set; }
        ImpsUOMValue DefaultValue { get; }
    }

    public interface IfoMachine
    {
        string Key { get; }
        string Name { get; }
        ImpsUOMValue MaxWidth { get; }
        IfoOffset Offset { get; }
        IfoContainer AddContainer(string sKey, string sName);
        IfoComponent AddComponent(string sKey, string sName);
        IfoSensor AddSensor(string sKey, string sName);
        string ExportXML(string sMargin);
    }

    public interface IfoContainerUse
    {
        IfoContainer Container { get; }
    }

    public interface IfoComponentUse
    {
        string Key { get; }
        IfoComponent Component { get; }
        ImpsUOMValue Width { get; }
    }

    public interface IfoSensorUse
    {
        IfoSensor Sensor { get; }
        ImpsUOMValue Value { get; }
    }

    public interface IfoProductUse
    {
        IfoProduct Product { get; }
    }

    public interface IfoRegion
    {
        string Key { get; }
        string Name { get; set; }
        IEnumerable ContainerUses { get; }
        IEnumerable ComponentUses { get; }
        IEnumerable SensorUses { get; }
        IfoProductUses ProductUses { get; }
        IfoProperties UserProperties { get; }
    }

    public interface IfoRegionLoader
    {
        IfoRegion Region { get; }
        void AddMachineUse(IfoMachine oMachine);
        IfoProductUse AddProductUse(IfoProduct oProduct);
        void LinkProductToContainer(IfoProductUse oProductUse, IfoContainerUse oContainerUse);
        void SetComponentUseEngaged(string sKey, bool bEngaged);
        /// <summary>
        /// One logged point; the unit values are copied, so the caller may reuse them.
        /// </summary>
        void AddFCDSite(double dLongitude, double dLatitude, double dSeconds, FODM_MappableStates eState, bool bEngaged,
            double dHeading, ImpsUOMValue oDuration, ImpsUOMValue oDistance, ImpsUOMValue oWidth, ImpsUOMValue oElevation);
        /// <summary>
        /// Commits the point added last, with the component and sensor uses as they stand.
        /// </summary>
        void Update();
    }

    public interface IfoSummaryLoader
    {
    }

    public interface IfoSummaryLoader3 : IfoSummaryLoader
    {
        void UpdateDeviceProperty(string sKey, string sValue);
        /// <summary>
        /// The region with this id, made on first request for the domain and task (by name).
        /// </summary>
        IfoRegionLoader GetRegion(string sId, int iOptions, IfoDomain oDomain, string sTask);
        /// <summary>
        /// The add methods give the item already held under the key, if any.
        /// </summary>
        IfoDomain AddDomain(FODM_DomainTypes eType, string sKey, string sName, IfoDomain oParent);
        IfoProduct AddProduct(string sKey, string sName, string sCode);
        IfoMachine AddMachine(string sKey, string sName);
    }
    #endregion
}

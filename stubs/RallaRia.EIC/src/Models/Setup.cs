// Stand-in for the setup model of the display vendor's card library (RallaRia.EIC.Models.RCD.Setup):
// the records of a card's setup (clients, farms, fields, crops, equipment, products, mixes,
// operators, tasks and their types) and the setup stream that exports and imports them. Only the
// members the callers use.
using System;
using System.Collections.Generic;
using RallaRia.EIC.Models.RCD.Enums;
using RallaRia.RepresentationSystem;

namespace RallaRia.EIC.Models.RCD.Setup
{
    public interface INamedStateEntity<TId>
    {
        TId ID { get; }
        string Name { get; }
    }

    public interface IClient : INamedStateEntity<Guid> { }

    public interface IFarm : INamedStateEntity<Guid>
    {
        IClient Client { get; }
    }

    public interface IField : INamedStateEntity<Guid>
    {
        IFarm Farm { get; }
        BaseNumber Area { get; }
    }

    public interface IOperator : INamedStateEntity<Guid> { }

    /// <summary>
    /// The type of a chemical or fertilizer.
    /// </summary>
    public interface IProductType : INamedStateEntity<Guid> { }

    /// <summary>
    /// The type of a machine or implement.
    /// </summary>
    public interface IEquipmentType : INamedStateEntity<Guid> { }

    public interface IMachine : INamedStateEntity<Guid> { }

    public interface IImplement : INamedStateEntity<Guid> { }

    public interface ICropVariety : INamedStateEntity<Guid> { }

    public interface ICrop : INamedStateEntity<Guid>
    {
        int LegacyTag { get; }
        DateTime LastModified { get; set; }
        bool Active { get; set; }
        VariableNumber Weight { get; set; }
        VariableNumber StandardPayableMoisture { get; set; }
        void AddVariety(ICropVariety variety);
    }

    public interface IProduct : INamedStateEntity<Guid>
    {
        IProductType ProductType { get; }
        MaterialClassification MaterialClassification { get; set; }
    }

    public interface IProductMixComponent
    {
        IProduct Product { get; }
        VariableNumber QuantityPerBatch { get; }
    }

    public interface IProductMixCarrier
    {
        IProduct Product { get; }
    }

    public interface IProductMix : IProduct
    {
        VariableNumber SolutionRate { get; }
        IList<IProductMixComponent> Components { get; }
        IProductMixCarrier MixCarrier { get; set; }
    }

    public interface ITask : INamedStateEntity<Guid>
    {
        IOperator Operator { get; set; }
        IMachine Machine { get; set; }
        IList<IImplement> Implements { get; set; }
        string Comment { get; set; }
    }

    public partial interface ISetup
    {
        IList<IProductType> ChemicalTypes { get; set; }
        IList<IProductType> FertilizerTypes { get; set; }
        IList<IEquipmentType> MachineTypes { get; set; }
        IList<IEquipmentType> ImplementTypes { get; set; }
        IList<IClient> Clients { get; }
        IList<IFarm> Farms { get; }
        IList<IField> Fields { get; }
        IList<ICrop> Crops { get; }
        IList<IMachine> Machines { get; }
        IList<IImplement> Implements { get; }
        IList<IProduct> Chemicals { get; }
        IList<IProduct> Fertilizers { get; }
        IList<IProduct> Products { get; }
        IList<IProductMix> ProductMixes { get; }
        IList<IOperator> Operators { get; }
        IList<ITask> Tasks { get; }
        IClient FindClient(Guid id);
        IFarm FindFarm(Guid id);
        IField FindField(Guid id);
        IOperator FindOperator(Guid id);
        IMachine FindMachine(Guid id);
        IEquipmentType FindMachineType(Guid id);
        IImplement FindImplement(Guid id);
        IEquipmentType FindImplementType(Guid id);
        ICropVariety FindCropVariety(Guid id);
        IProduct FindChemical(Guid id);
        IProductType FindChemicalType(Guid id);
        IProduct FindFertilizer(Guid id);
        IProductType FindFertilizerType(Guid id);
        IProductMix FindProductMix(Guid id);
    }

    /// <summary>
    /// The setup of one card profile: Export writes Setup, Import reads it, Release drops it.
    /// </summary>
    public partial interface ISetupStream
    {
        string CardPath { get; }
        ISetup Setup { get; set; }
        void Export();
        void Import();
        void Release();
    }
}

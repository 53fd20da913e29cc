using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.Converters;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Factories;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.EIC.ModelsImpl.Factories;
using Core = RallaRia.CommonDataFramework.ObjectModel.Setup;
using EntityBase = RallaRia.EIC.ModelsImpl.RCD.Entity;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Setup
{
    public interface ISetupMapper
    {
        ISetup Map(Core.ISetupModel setupModel);
    }

    public interface ISourceAppVersionMapper
    {
        void Map(ISetup setup, ISetupStream setupStream);
    }

    public interface IEntityMapper
    {
        void Map(Core.UniqueEntity cdfEntity, INamedStateEntity<Guid> eicEntity);
    }

    public interface IProductMixMapper
    {
        IProductMix Map(Core.ProductMix productMix, ISetup setup);
    }

    /// <summary>The name of a framework entity on the card record made for it (the record keeps its id).</summary>
    public class EntityMapper : IEntityMapper
    {
        public void Map(Core.UniqueEntity cdfEntity, INamedStateEntity<Guid> eicEntity)
        {
            // Only the concrete entity type gets the name; another implementation, or a null
            // framework entity, leaves the record unchanged.
            var entity = eicEntity as EntityBase;
            if (entity != null && cdfEntity != null)
                entity.Name = NameSanitizer.Clean(cdfEntity.Name);
        }
    }

    /// <summary>The setup's mix with the same id, else a new mix of the setup's products with their quantities per batch.</summary>
    public class ProductMixMapper : IProductMixMapper
    {
        private readonly IRcdModelFactory _factory;

        public ProductMixMapper(IRcdModelFactory factory)
        {
            _factory = factory;
        }

        public IProductMix Map(Core.ProductMix productMix, ISetup setup)
        {
            if (productMix == null)
                return null;
            // Reusing the setup's mix means a mix referenced by several tank mixes is added once,
            // and the first mapping's components stand.
            var existing = setup.FindProductMix(productMix.Id);
            if (existing != null)
                return existing;

            // Components are dropped when their product is null or is neither a chemical nor a
            // fertilizer already in the setup, so products must be mapped before mixes.
            var components = (productMix.Components ?? new List<Core.ProductMixComponent>())
                .Where(c => c?.Product != null)
                .Select(c => new { Product = setup.FindChemical(c.Product.Id) ?? setup.FindFertilizer(c.Product.Id), c.Rate })
                .Where(c => c.Product != null)
                .Select(c => _factory.CreateProductMixComponent(c.Product, NumberConverter.ToRcd(c.Rate)))
                .ToList();
            var mix = _factory.CreateProductMix(productMix.Id, NameSanitizer.Clean(productMix.Name), null, components);
            // Added to the setup so that a later lookup by the same id returns this mix.
            setup.ProductMixes.Add(mix);
            return mix;
        }
    }

    /// <summary>The setup stream is written with the version of the program that writes it.</summary>
    public class SourceAppVersionMapper : ISourceAppVersionMapper
    {
        public void Map(ISetup setup, ISetupStream setupStream)
        {
            // The version of this mapper's assembly, in its four-part form such as 1.2.3.4.
            setupStream.SourceAppVersion = typeof(SourceAppVersionMapper).Assembly.GetName().Version.ToString();
        }
    }

    /// <summary>
    /// The card's setup records of a framework setup: clients, farms (of a client), fields (of a
    /// farm), operators, machines and implements (of the card type of the same name, else the
    /// card's "Other"), crops with their varieties, chemicals and fertilizers (of the card type of
    /// the same name, else the first), product mixes, flags and tank mixes. Names are cut to the
    /// card's length and made unique within their kind.
    /// </summary>
    public class SetupMapper : ISetupMapper
    {
        private readonly IRcdModelFactory _factory;
        private readonly IUniqueNameFinder _uniqueNameFinder;
        private readonly IProductMixMapper _productMixMapper;
        private readonly ITankFillCalculatorMixMapper _tankFillCalculatorMixMapper;

        public SetupMapper(IRcdModelFactory factory, IMapperFactory mapperFactory)
            : this(factory, mapperFactory.CreateUniqueNameFinder(), new ProductMixMapper(factory), new TankFillCalculatorMixMapper(factory))
        {
        }

        public SetupMapper(IRcdModelFactory factory, IUniqueNameFinder uniqueNameFinder, IProductMixMapper productMixMapper,
            ITankFillCalculatorMixMapper tankFillCalculatorMixMapper)
        {
            _factory = factory;
            _uniqueNameFinder = uniqueNameFinder;
            _productMixMapper = productMixMapper;
            _tankFillCalculatorMixMapper = tankFillCalculatorMixMapper;
        }

        public ISetup Map(Core.ISetupModel setupModel)
        {
            if (setupModel == null)
                return null;

            var setup = _factory.CreateSetup();
            // The type lists must be set before machines, implements, chemicals and fertilizers
            // are mapped, because TypeOf picks from them and throws on an empty list.
            setup.ChemicalTypes = _factory.CreateOutOfBoxChemicalTypes();
            setup.FertilizerTypes = _factory.CreateOutOfBoxFertilizerTypes();
            setup.MachineTypes = _factory.CreateOutOfBoxMachineTypes();
            setup.ImplementTypes = _factory.CreateOutOfBoxImplementTypes();

            // Order matters: clients, then farms, then fields. A farm whose client was not mapped
            // is dropped, and so is a field whose farm was not mapped, so one dropped client drops
            // its farms' fields too.
            AddAll(setup.Clients, setupModel.Clients, (c, name) => _factory.CreateClient(c.Id, name));
            AddAll(setup.Farms, setupModel.Farms?.Where(f => f.Client != null && setup.FindClient(f.Client.Id) != null),
                (f, name) => _factory.CreateFarm(f.Id, name, setup.FindClient(f.Client.Id)));
            AddAll(setup.Fields, setupModel.Fields?.Where(f => f.Farm != null && setup.FindFarm(f.Farm.Id) != null),
                (f, name) => _factory.CreateField(f.Id, name, setup.FindFarm(f.Farm.Id), null));
            AddAll(setup.Operators, setupModel.Operators, (o, name) => _factory.CreateOperator(o.Id, name));
            AddAll(setup.Machines, setupModel.Machines, (m, name) => _factory.CreateMachine(m.Id, name, m.SerialNumber, TypeOf(setup.MachineTypes, m.MachineType)));
            AddAll(setup.Implements, setupModel.Implements, (i, name) => _factory.CreateImplement(i.Id, name, i.SerialNumber, TypeOf(setup.ImplementTypes, i.ImplementType)));

            var products = setupModel.Products ?? new List<Core.Product>();
            var cropNames = new List<string>();
            // One card crop per crop id; varieties without a crop are dropped. Crop names are
            // unique among crops, but variety names only within their own crop.
            foreach (var crop in products.OfType<Core.CropVariety>().Where(v => v.Crop != null).GroupBy(v => v.Crop.Id))
            {
                var first = crop.First().Crop;
                var eicCrop = _factory.CreateCrop((int)first.Id, (int)first.Id, UniqueName(first, cropNames));
                var varietyNames = new List<string>();
                foreach (var variety in crop)
                    eicCrop.AddVariety(_factory.CreateCropVariety(variety.Id, UniqueName(variety, varietyNames)));
                setup.Crops.Add(eicCrop);
            }
            AddAll(setup.Chemicals, products.OfType<Core.Chemical>(), (c, name) => _factory.CreateChemical(c.Id, name, TypeOf(setup.ChemicalTypes, c.ChemicalType)));
            AddAll(setup.Fertilizers, products.OfType<Core.Fertilizer>(), (f, name) => _factory.CreateFertilizer(f.Id, name, TypeOf(setup.FertilizerTypes, f.FertilizerType)));
            // Mixes come after chemicals and fertilizers because ProductMixMapper keeps only
            // components whose product is already in the setup.
            foreach (var mix in products.OfType<Core.ProductMix>())
                _productMixMapper.Map(mix, setup);
            AddAll(setup.Flags, setupModel.Flags, (f, name) => _factory.CreateFlag(f.Id, name));
            // Tank mixes come last: they find or add product mixes in the setup. This throws when
            // the licence is missing and there is at least one tank mix.
            foreach (var tankMix in _tankFillCalculatorMixMapper.Map(setupModel.TankFillCalculatorMixes, setup))
                setup.TankFillCalculatorMixes.Add(tankMix);
            return setup;
        }

        private void AddAll<TCdf, TEic>(IList<TEic> target, IEnumerable<TCdf> entities, Func<TCdf, string, TEic> create)
            where TCdf : Core.Entity
            where TEic : INamedStateEntity<Guid>
        {
            // Each name is made unique against the names already in the target, including those
            // added earlier in this same loop.
            foreach (var entity in (entities ?? Enumerable.Empty<TCdf>()).Where(e => e != null))
                target.Add(create(entity, _uniqueNameFinder.FindUniqueName(entity, target.Select(t => t.Name).ToList())));
        }

        /// <summary>
        /// The chosen name is recorded, so the next call with the same list avoids it.
        /// </summary>
        private string UniqueName(Core.Entity entity, List<string> names)
        {
            var name = _uniqueNameFinder.FindUniqueName(entity, names);
            names.Add(name);
            return name;
        }

        /// <summary>
        /// The name match ignores case, but "Other" must match exactly. A null type goes straight
        /// to "Other". An empty list throws from First().
        /// </summary>
        private static T TypeOf<T>(IList<T> cardTypes, Core.Entity type) where T : INamedStateEntity<Guid>
        {
            return cardTypes.FirstOrDefault(t => type != null && string.Equals(t.Name, type.Name, StringComparison.OrdinalIgnoreCase))
                   ?? cardTypes.FirstOrDefault(t => t.Name == "Other")
                   ?? cardTypes.First();
        }
    }
}

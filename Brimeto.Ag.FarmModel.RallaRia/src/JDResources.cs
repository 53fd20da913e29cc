using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.EIC.Models.RCD.Enums;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.UnitSystem;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.RallaRia
{
    /// <summary>
    /// Farm-model objects for the records of a card's setup. An object is keyed by the record's
    /// id, so a record read twice gives the object made the first time.
    /// </summary>
    internal static class JDResources
    {
        public static Client GetOrCreateClient(this Summary summary, IClient client)
        {
            return client == null ? null : summary.Clients.GetOrAdd(new Client(client.ID.ToString()) { Name = client.Name, Guid = client.ID });
        }

        public static Farm GetOrCreateFarm(this Summary summary, IFarm farm)
        {
            // The farm's client is found or made first through the same path. A farm without a
            // client gets none.
            return farm == null ? null : summary.Farms.GetOrAdd(new Farm(farm.ID.ToString()) { Name = farm.Name, Guid = farm.ID, Client = summary.GetOrCreateClient(farm.Client) });
        }

        public static Field GetOrCreateField(this Summary summary, IField field, IDictionary<Guid, MultiPolygon> boundaries)
        {
            boundaries.TryGetValue(field.ID, out var boundary);
            // A field with no boundary entry gets a null boundary, and one with no area gets a
            // null tillable area. Any area present is converted to hectares.
            return summary.Fields.GetOrAdd(new Field(field.ID.ToString())
            {
                Name = field.Name,
                Guid = field.ID,
                Farm = summary.GetOrCreateFarm(field.Farm),
                TillableArea = field.Area?.ConvertTo(UnitSystemManager.Instance.UnitOfMeasures["ha"]),
                Boundary = boundary,
            });
        }

        /// <summary>
        /// A chemical of the card's carrier type is a carrier.
        /// </summary>
        public static Product GetOrCreateChemicalAsProduct(this Summary summary, IProduct chemical)
        {
            // A chemical with no product type becomes a Chemical, and GetChemicalType with a null
            // type gives it Unknown.
            var result = chemical.ProductType?.ID == JDOutOfBoxType.ChemicalType_Carrier.Id
                ? new Carrier(chemical.ID.ToString())
                : (Product)new Chemical(chemical.ID.ToString()) { Type = GetChemicalType(chemical.ProductType) };
            return summary.Products.GetOrAdd(Fill(result, chemical));
        }

        public static Product GetOrCreateFertilizer(this Summary summary, IProduct fertilizer)
        {
            var result = fertilizer.ProductType?.ID == JDOutOfBoxType.FertilizerType_Manure.Id
                ? new Manure(fertilizer.ID.ToString())
                : (Product)new Fertilizer(fertilizer.ID.ToString());
            return summary.Products.GetOrAdd(Fill(result, fertilizer));
        }

        public static Product GetOrCreateProduct(this Summary summary, IProduct product)
        {
            return summary.Products.GetOrAdd(Fill(new Product(product.ID.ToString()), product));
        }

        /// <summary>
        /// The mix as a pre-mixed recipe: the solution rate is its quantity, and each component
        /// found among the summary's products an ingredient with its quantity per batch.
        /// </summary>
        public static TankMix GetOrCreateTankMix(this Summary summary, IProductMix mix)
        {
            // Fill returns the object it was given, so the cast always succeeds.
            var result = (TankMix)Fill(new TankMix(mix.ID.ToString()), mix);
            result.MixFormat = TankMixFormat.UsePreMixed;
            // A mix without a solution rate gets a recipe quantity of 1.
            result.RecipeQuantity = mix.SolutionRate?.SourceValue ?? 1;
            // Carrier and components are found only among products already in the summary, so they
            // must be read before the mix. Components that are not found are dropped.
            result.Carrier = summary.FindProduct(mix.MixCarrier?.Product);
            result.Ingredients.AddRange(mix.Components
                .Select(o => new TankMixIngredient { MixComponent = summary.FindProduct(o.Product), Quantity = o.QuantityPerBatch?.SourceValue ?? 0 })
                .Where(o => o.MixComponent != null));
            return (TankMix)summary.Products.GetOrAdd(result);
        }

        public static Operator GetOrCreateOperator(this Summary summary, IOperator op)
        {
            return summary.Operators.GetOrAdd(new Operator(op.ID.ToString()) { Name = op.Name, Guid = op.ID });
        }

        private static Product FindProduct(this Summary summary, IProduct product)
        {
            // This matches the key the GetOrCreate methods give, which is the record id as text.
            return product == null ? null : summary.Products.FirstOrDefault(o => o.Key == product.ID.ToString());
        }

        private static Product Fill(Product result, IProduct product)
        {
            result.Name = product.Name;
            result.Guid = product.ID;
            result.Form = GetForm(product.MaterialClassification);
            return result;
        }

        private static ProductForm GetForm(MaterialClassification classification)
        {
            switch (classification)
            {
                case MaterialClassification.Dry:
                    return ProductForm.Granular;
                case MaterialClassification.Liquid:
                    return ProductForm.Liquid;
                case MaterialClassification.Inoculant:
                    return ProductForm.DryInoculant;
                default:
                    return ProductForm.Unknown;
            }
        }

        /// <summary>
        /// The card's chemical types by id, other types by name (e.g. "Adjuvent", "Rodenticide").
        /// </summary>
        private static ChemicalType GetChemicalType(IProductType type)
        {
            if (type?.ID == JDOutOfBoxType.ChemicalType_Insecticide.Id) return ChemicalType.Insecticide;
            if (type?.ID == JDOutOfBoxType.ChemicalType_Fungicide.Id) return ChemicalType.Fungicide;
            if (type?.ID == JDOutOfBoxType.ChemicalType_GrowthRegulator.Id) return ChemicalType.GrowthRegulator;
            if (type?.ID == JDOutOfBoxType.ChemicalType_Herbicide.Id) return ChemicalType.Herbicide;
            // TryParse ignores case and also accepts numeric text. A null type or name gives
            // Unknown.
            return Enum.TryParse(type?.Name, true, out ChemicalType result) ? result : ChemicalType.Unknown;
        }
    }
}

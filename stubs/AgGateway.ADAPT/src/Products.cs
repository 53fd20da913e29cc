// Stand-in for the ADAPT framework's product model: crops and products in both API generations
// (the older CropVariety and ProductMix beside the newer CropVarietyProduct and MixProduct),
// product components and ingredients.
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Representations;

namespace AgGateway.ADAPT.ApplicationDataModel.Products
{
    public class Crop
    {
        public Crop()
        {
            Id = new CompoundIdentifier();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Name { get; set; }
    }

    public class Product
    {
        public Product()
        {
            Id = new CompoundIdentifier();
            ContextItems = new List<ContextItem>();
            ProductComponents = new List<ProductComponent>();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public ProductTypeEnum ProductType { get; set; }
        public ProductFormEnum Form { get; set; }
        public CategoryEnum Category { get; set; }
        public int? BrandId { get; set; }
        public int? ManufacturerId { get; set; }
        public List<ProductComponent> ProductComponents { get; set; }
        public List<ContextItem> ContextItems { get; set; }
    }

    public class GenericProduct : Product
    {
        public GenericProduct()
        {
            ProductType = ProductTypeEnum.Generic;
        }
    }

    public class CropNutritionProduct : Product
    {
        public CropNutritionProduct()
        {
            ProductType = ProductTypeEnum.Fertilizer;
        }

        public bool IsManure { get; set; }
    }

    public class CropProtectionProduct : Product
    {
        public CropProtectionProduct()
        {
            ProductType = ProductTypeEnum.Chemical;
        }
    }

    /// <summary>A seed variety of a crop (newer API).</summary>
    public class CropVarietyProduct : Product
    {
        public CropVarietyProduct()
        {
            ProductType = ProductTypeEnum.Variety;
        }

        public int CropId { get; set; }
    }

    /// <summary>A tank mix of other products (newer API).</summary>
    public class MixProduct : Product
    {
        public MixProduct()
        {
            ProductType = ProductTypeEnum.Mix;
        }

        public NumericRepresentationValue TotalQuantity { get; set; }
    }

    /// <summary>A seed variety of a crop (older API).</summary>
    public class CropVariety : Product
    {
        public CropVariety()
        {
            ProductType = ProductTypeEnum.Variety;
        }

        public int CropId { get; set; }
    }

    /// <summary>A tank mix of other products (older API).</summary>
    public class ProductMix : Product
    {
        public ProductMix()
        {
            ProductType = ProductTypeEnum.Mix;
        }

        public NumericRepresentationValue TotalQuantity { get; set; }
    }

    public class ProductComponent
    {
        public int IngredientId { get; set; }
        public NumericRepresentationValue Quantity { get; set; }
        public bool IsProduct { get; set; }
        public bool IsCarrier { get; set; }
    }

    /// <summary>
    /// Empty in this stub; the framework's Ingredient carries an Id and a Description.
    /// </summary>
    public class Ingredient
    {
    }

    public enum ProductTypeEnum
    {
        Generic,
        Fertilizer,
        Chemical,
        Variety,
        Mix
    }

    public enum ProductFormEnum
    {
        Unknown,
        Solid,
        Liquid,
        Gas,
        Mass,
        Other
    }

    public enum CategoryEnum
    {
        Unknown,
        Additive,
        Carrier,
        Fertilizer,
        Fungicide,
        Herbicide,
        Insecticide,
        Manure,
        Nutrient,
        PlantGrowthRegulator,
        Ripener,
        Seed,
        Variety
    }
}

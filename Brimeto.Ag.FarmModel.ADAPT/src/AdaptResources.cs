using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using Brimeto.Ag.FarmModel.Shared;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.ADAPT
{
    using AgGateway.ADAPT.ApplicationDataModel.Common;
    using AgGateway.ADAPT.Representation.UnitSystem.ExtensionMethods;
    using Brimeto.Ag.FarmModel.Guidance;
    using Brimeto.Ag.FarmModel.Shared.RallaRia;

    /// <summary>
    /// Class for loading gathering data from FarmModel's ADAPT repository.
    /// </summary>
	internal static class AdaptResources
    {
        #region Fields

        /// <summary>
        /// The ADAPT/GS2 Crop Xml
        /// </summary>
        internal static GreenStarCrops GsCrops = new GreenStarCrops();

        #endregion Fields

        #region General

        /// <summary>
        /// Maps the clients.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="fmSummary">The farm manager summary.</param>
        public static void MapClients(Catalog catalog, Summary fmSummary)
        {
            foreach (Grower c in catalog.Growers)
            {
                GetOrCreateClient(fmSummary, catalog, c);
            }
        }

        /// <summary>
        /// Gets an existing client or creates a new one from a ADAPT grower reference ID.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="catalog">The catalog.</param>
        /// <param name="refId">The ADAPT grower reference ID.</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Client.
        /// </returns>
        public static Client GetOrCreateClient(this Summary fmSummary, Catalog catalog, int? refId)
        {
            if (refId == null)
            {
                return null;
            }

            // An unknown reference ID gives a null grower, and the overload below then returns
            // null.
            Grower adaptGrower = catalog.Growers.FirstOrDefault(g => g.Id.ReferenceId == refId);

            return fmSummary.GetOrCreateClient(catalog, adaptGrower);
        }

        /// <summary>
        /// Gets an existing client or creates a new one from a ADAPT grower.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="catalog">The catalog.</param>
        /// <param name="grower">The ADAPT grower.</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Client.
        /// </returns>
        public static Client GetOrCreateClient(this Summary fmSummary, Catalog catalog, Grower grower)
        {
            if (grower?.Id == null)
            {
                return null;
            }

            // Keys use the ADAPT reference ID, for example reference ID 3 gives "client_3".
            // Elements already in the summary with the same key are reused, so mapping twice adds
            // no duplicates.
            string key = string.Format("client_{0}", grower.Id.ReferenceId);

            Client client = fmSummary.Clients.FirstOrDefault(c => c.Key == key);
            if (client == null)
            {
                client = new Client(key)
                {
                    Guid = grower.Id.GetFarmModelGuid(),
                    Name = grower.Name ?? string.Empty,
                };

                fmSummary.Clients.Add(client);
            }

            return client;
        }

        /// <summary>
        /// Maps the farms.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="fmSummary">The fm summary.</param>
        public static void MapFarms(Catalog catalog, Summary fmSummary)
        {
            foreach (AgGateway.ADAPT.ApplicationDataModel.Logistics.Farm adFarm in catalog.Farms)
            {
                fmSummary.GetOrCreateFarm(catalog, adFarm);
            }
        }

        /// <summary>
        /// Gets an existing farm or creates a new one from a ADAPT farm reference ID.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="catalog">The catalog.</param>
        /// <param name="refId">The ADAPT farm reference ID.</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Farm.
        /// </returns>
        public static Farm GetOrCreateFarm(this Summary fmSummary, Catalog catalog, int? refId)
        {
            if (refId == null)
            {
                return null;
            }

            AgGateway.ADAPT.ApplicationDataModel.Logistics.Farm farm = catalog.Farms.FirstOrDefault(f => f.Id.ReferenceId == refId);

            return fmSummary.GetOrCreateFarm(catalog, farm);
        }

        /// <summary>
        /// Gets an existing farm or creates a new one from a ADAPT farm.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="catalog">The catalog.</param>
        /// <param name="farm">The ADAPT Farm.</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Farm.
        /// </returns>
        public static Farm GetOrCreateFarm(this Summary fmSummary, Catalog catalog, AgGateway.ADAPT.ApplicationDataModel.Logistics.Farm farm)
        {
            if (farm?.Id == null)
            {
                return null;
            }

            string key = string.Format("farm_{0}", farm.Id.ReferenceId);

            FarmModel.Farm fmFarm = fmSummary.Farms.FirstOrDefault(f => f.Key == key);
            if (fmFarm == null)
            {
                fmFarm = new FarmModel.Farm(key)
                {
                    Guid = farm.Id.GetFarmModelGuid(),
                    Name = farm.Description ?? string.Empty,
                    Client = fmSummary.GetOrCreateClient(catalog, farm.GrowerId),
                };

                fmSummary.Farms.Add(fmFarm);
            }

            return fmFarm;
        }

        /// <summary>
        /// Gets an existing field or creates a new one from a ADAPT field reference ID.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="catalog">The catalog.</param>
        /// <param name="refId">The ADAPT field ref ID.</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Field.
        /// </returns>
        public static Field GetOrCreateField(this Summary fmSummary, Catalog catalog, int? refId)
        {
            if (refId == null)
            {
                return null;
            }

            AgGateway.ADAPT.ApplicationDataModel.Logistics.Field field = catalog.Fields.FirstOrDefault(f => f.Id.ReferenceId == refId);

            return fmSummary.GetOrCreateField(catalog, field);
        }

        /// <summary>
        /// Gets an existing field or creates a new one from a ADAPT field.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="catalog">The catalog.</param>
        /// <param name="field">The ADAPT field.</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Field.
        /// </returns>
        public static Field GetOrCreateField(this Summary fmSummary, Catalog catalog, AgGateway.ADAPT.ApplicationDataModel.Logistics.Field field)
        {
            if (field?.Id == null)
            {
                return null;
            }

            string key = string.Format("field_{0}", field.Id.ReferenceId);

            Field fmField = fmSummary.Fields.FirstOrDefault(f => f.Key == key);
            if (fmField == null)
            {
                // The ADAPT Area may be null.
                double? areaHa = 0;
                if (field.Area != null)
                {
                    // Convert to hectares.
                    areaHa = field.Area.Value.ConvertToUnit(AdaptUnitOfMeasure.Hectare);
                }

                // Use the first boundary found for this field.
                AgGateway.ADAPT.ApplicationDataModel.FieldBoundaries.FieldBoundary adBoundary =
                    catalog.FieldBoundaries.FirstOrDefault(b => b.FieldId == field.Id.ReferenceId);

                fmField = new Field(key)
                {
                    Guid = field.Id.GetFarmModelGuid(),
                    Farm = fmSummary.GetOrCreateFarm(catalog, field.FarmId),
                    Name = field.Description ?? string.Empty,
                    Boundary = adBoundary?.SpatialData?.ConvertMultiPolygon(),
                    GuidanceGroups = MapFieldGuidance(field.GuidanceGroupIds, catalog),
                    TillableArea = areaHa == 0 ? null : areaHa,
                };

                fmSummary.Fields.Add(fmField);
            }

            return fmField;
        }

        /// <summary>
        /// Maps the fields.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="fmSummary">The fm summary.</param>
        public static void MapFields(Catalog catalog, Summary fmSummary)
        {
            foreach (AgGateway.ADAPT.ApplicationDataModel.Logistics.Field adField in catalog.Fields)
            {
                fmSummary.GetOrCreateField(catalog, adField);
            }
        }

        /// <summary>
        /// Transform ADAPT GpsRoute information to FM's derived enumerable.
        /// </summary>
        /// <param name="guidanceGroupIds">Reference IDs for guidance groups associated with one field.</param>
        /// <param name="catalog">The ADAPT catalog for access to related data during this mapping.</param>
        /// <returns>List of GpsRoutes.</returns>
        private static IList<PatternGroup> MapFieldGuidance(IEnumerable<int> guidanceGroupIds, Catalog catalog)
        {
            IList<PatternGroup> patternGroups = new List<PatternGroup>();

            // Group IDs that are not in the catalog are skipped, so the result can be shorter than
            // the input. The input itself must not be null.
            foreach (int guidanceGroupId in guidanceGroupIds)
            {
                AgGateway.ADAPT.ApplicationDataModel.Guidance.GuidanceGroup adGroup =
                    catalog.GuidanceGroups.Find(g => g.Id.ReferenceId == guidanceGroupId);

                if (adGroup == null)
                {
                    continue;
                }

                IList<Pattern> patterns = new List<Pattern>();
                foreach (int patternId in adGroup.GuidancePatternIds)
                {
                    AgGateway.ADAPT.ApplicationDataModel.Guidance.GuidancePattern adPattern =
                        catalog.GuidancePatterns.Find(p => p.Id.ReferenceId == patternId);

                    if (adPattern == null)
                    {
                        continue;
                    }

                    // Pattern types without a case here are dropped without notice. A group whose
                    // patterns are all dropped is still added, with an empty list.
                    switch (adPattern.GuidancePatternType)
                    {
                        case AgGateway.ADAPT.ApplicationDataModel.Guidance.GuidancePatternTypeEnum.AbLine:
                            {
                                AgGateway.ADAPT.ApplicationDataModel.Guidance.AbLine adLine = (AgGateway.ADAPT.ApplicationDataModel.Guidance.AbLine)adPattern;

                                // A pattern key is the bare pattern reference ID, so it is unique
                                // only among patterns that come from ADAPT.
                                ABLine fmLine = new ABLine(patternId.ToString())
                                {
                                    Name = adLine.Description,
                                    A = adLine.A.ConvertPoint(),
                                    B = adLine.B.ConvertPoint(),
                                };

                                patterns.Add(fmLine);
                                break;
                            }

                        case AgGateway.ADAPT.ApplicationDataModel.Guidance.GuidancePatternTypeEnum.AbCurve:
                            {
                                AgGateway.ADAPT.ApplicationDataModel.Guidance.AbCurve adCurve = (AgGateway.ADAPT.ApplicationDataModel.Guidance.AbCurve)adPattern;

                                Curve fmCurve = new Curve(patternId.ToString())
                                {
                                    Name = adCurve.Description,
                                };

                                // The points of every line in the shape are joined into a single
                                // curve in order, and the breaks between lines are lost.
                                foreach (var adLine in adCurve.Shape)
                                {
                                    foreach (var pt in adLine.Points)
                                    {
                                        fmCurve.Points.Add(pt.ConvertPoint());
                                    }
                                }

                                patterns.Add(fmCurve);
                                break;
                            }

                        case AgGateway.ADAPT.ApplicationDataModel.Guidance.GuidancePatternTypeEnum.CenterPivot:
                            {
                                AgGateway.ADAPT.ApplicationDataModel.Guidance.PivotGuidancePattern adPivot =
                                    (AgGateway.ADAPT.ApplicationDataModel.Guidance.PivotGuidancePattern)adPattern;

                                Pivot fmPivot = new Pivot(patternId.ToString())
                                {
                                    Name = adPivot.Description,
                                    A = adPivot.StartPoint.ConvertPoint(),
                                    Center = adPivot.Center.ConvertPoint(),
                                    B = adPivot.EndPoint.ConvertPoint(),
                                };

                                patterns.Add(fmPivot);
                                break;
                            }

                        case AgGateway.ADAPT.ApplicationDataModel.Guidance.GuidancePatternTypeEnum.Spiral:
                            {
                                AgGateway.ADAPT.ApplicationDataModel.Guidance.Spiral adSpiral = (AgGateway.ADAPT.ApplicationDataModel.Guidance.Spiral)adPattern;

                                Spiral fmSpiral = new Spiral(patternId.ToString())
                                {
                                    Name = adSpiral.Description,
                                };

                                foreach (var pt in adSpiral.Shape.Points)
                                {
                                    fmSpiral.Points.Add(pt.ConvertPoint());
                                }

                                patterns.Add(fmSpiral);
                                break;
                            }
                    }
                }

                var gpGroupName = guidanceGroupId.ToString();
                patternGroups.Add(new PatternGroup(gpGroupName, patterns));
            }

            return patternGroups;
        }

        #endregion General

        #region Crop

        /// <summary>
        /// Maps the crops.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="summary">The farm manager summary.</param>
        public static void MapCrops(Catalog catalog, Summary summary)
        {
            foreach (AgGateway.ADAPT.ApplicationDataModel.Products.Crop adCrop in catalog.Crops)
            {
                summary.GetOrCreateCrop(adCrop);
            }
        }

        /// <summary>
        /// Returns the Crop Code corresponding to the crop
        /// </summary>
        /// <param name="crop">The ADAPT crop</param>
        /// <returns>returns 0 if code undetermined</returns>
        private static int GetCropCode(AgGateway.ADAPT.ApplicationDataModel.Products.Crop crop)
        {
            // The RallaRia ID takes precedence, and the Brimeto ID is used only when there is
            // none. A missing or non-numeric ID, for example "abc", gives 0.
            string codeString = (crop?.Id?.GetUniqueId(Extensions.RallaRiaUniqueIdSource) ?? crop?.Id?.GetUniqueId(Extensions.BrimetoUniqueIdSource))?.Id;

            if (!Int32.TryParse(codeString, out int code))
            {
                return 0;
            }

            return code;
        }

        /// <summary>
        /// Gets an existing crop or creates a new one from a ADAPT crop.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="crop">The ADAPT crop.</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Crop.
        /// </returns>
        public static Crop GetOrCreateCrop(this Summary fmSummary, AgGateway.ADAPT.ApplicationDataModel.Products.Crop crop)
        {
            if (crop == null)
            {
                return null;
            }

            // The crop key is the bare reference ID with no prefix, for example "17", unlike the
            // "GreenStarCrop_" keys in GetOrCreateGS2Crop. The same crop reached by both paths
            // becomes two records.
            string key = crop.Id.ReferenceId.ToString();

            Crop fmCrop = fmSummary.Crops.FirstOrDefault(o => o.Key == key);
            if (fmCrop == null)
            {
                fmCrop = new Crop(key) { Name = crop.Name, };

                // Only the RallaRia unique ID is consulted here. The Brimeto fallback in
                // GetCropCode is not used on this path.
                int? gs2CropCode = crop.Id.GetUniqueIdInt(Extensions.RallaRiaUniqueIdSource);
                if (gs2CropCode != null)
                {
                    GreenStarCrop gsCrop = GsCrops.GetByGs2Id((int)gs2CropCode);
                    if (gsCrop != null)
                    {
                        // A name from the ADAPT data wins, and the GreenStar name is used only
                        // when that name is null or empty.
                        if (string.IsNullOrEmpty(fmCrop.Name))
                        {
                            fmCrop.Name = gsCrop.Name;
                        }

                        fmCrop.MasterCrop = gsCrop.BrimetoCrop;
                    }
                }

                fmSummary.Crops.Add(fmCrop);

                // We need to add a commodity adjacent to the crop in order for other data
                // sharing mechanisms to properly recognize the crop data sharing settings.
                fmSummary.GetOrCreateCommodity(fmCrop);
            }

            return fmCrop;
        }

        /// <summary>
        /// Gets an existing green star crop or creates a new one from a gs2CcropId/name index.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="gsCropId">Crop ID number from GreenStar data.</param>
        /// <param name="name">The name of the crop from data or a user.</param>
        /// <returns>Brimeto.Ag.FarmModel.Crop.</returns>
        public static Crop GetOrCreateGS2Crop(this Summary fmSummary, int? gsCropId, string name)
        {
            Crop fmCrop = null;

            if (gsCropId.HasValue)
            {
                // The key is built from the number, for example 5 gives "GreenStarCrop_5". A given
                // name overrides the GreenStar name only when creating, and it does not change an
                // existing crop.
                string key = string.Format("GreenStarCrop_{0}", gsCropId.Value);

                fmCrop = fmSummary.Crops.FirstOrDefault(o => o.Key == key);
                if (fmCrop == null)
                {
                    GreenStarCrop gsCrop = GsCrops.GetByGs2Id(gsCropId.Value);
                    if (gsCrop != null)
                    {
                        fmCrop = new Crop(key)
                        {
                            Name = name ?? gsCrop.Name,
                            MasterCrop = gsCrop.BrimetoCrop
                        };

                        fmSummary.Crops.Add(fmCrop);
                    }
                }
            }

            // This is reached when no ID was given or the ID is not in the GreenStar table. The
            // key is then built from the name, so "Corn" gives "GreenStarCrop_Corn". If the name
            // is only whitespace, the result is null.
            if (fmCrop == null && !string.IsNullOrWhiteSpace(name))
            {
                // Keys built from a name and keys built from an ID share one prefix. A crop named
                // "5" would therefore collide with GreenStar ID 5.
                string key = "GreenStarCrop_" + name;

                fmCrop = fmSummary.Crops.FirstOrDefault(o => o.Key == key);
                if (fmCrop == null)
                {
                    fmCrop = new Crop(key) { Name = name };
                    fmSummary.Crops.Add(fmCrop);
                }
            }

            return fmCrop;
        }

        #endregion Crop

        #region Commodity

        /// <summary>
        /// Gets an existing commodity or creates a new one from a ADAPT seed reference ID.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="catalog">The catalog.</param>
        /// <param name="refId">The seed product reference ID.</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Commodity.
        /// </returns>
        public static Commodity GetOrCreateCommodity(this Summary fmSummary, Catalog catalog, int refId)
        {
            var fmProduct = fmSummary.GetOrCreateProduct(catalog, refId);
            var fmSeed = fmProduct as Seed;
            // Any product that is not a Seed gives null, including a missing reference ID. A seed
            // whose crop is null also ends up with a null commodity.
            if (fmProduct == null || fmSeed == null)
            {
                return null;
            }

            return fmSummary.GetOrCreateCommodity(fmSeed.Crop);
        }

        /// <summary>
        /// Gets an existing crop or creates a new one from a ADAPT crop.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="fmCrop">The fm crop.</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Commodity.
        /// </returns>
        public static Commodity GetOrCreateCommodity(this Summary fmSummary, Crop fmCrop)
        {
            if (fmCrop == null)
            {
                return null;
            }

            // A commodity shares the crop's own key, so it lives in the product list under a key
            // without the "product_" prefix, for example "17" next to "product_17". The cast
            // throws if a non-commodity product already uses that key.
            Commodity fmCommodity = (Commodity)fmSummary.Products.FirstOrDefault(p => p.Key == fmCrop.Key);
            if (fmCommodity == null)
            {
                // Units are always Units here, whatever the crop, and a null crop name becomes
                // "Unknown Commodity".
                fmCommodity = new Commodity(fmCrop.Key)
                {
                    Name = fmCrop.Name ?? "Unknown Commodity",
                    Units = Units.Units,
                    CropGrown = fmCrop,
                };

                fmSummary.Products.Add(fmCommodity);
            }

            return fmCommodity;
        }

        #endregion Commodity

        #region Product

        /// <summary>
        /// Maps the products.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="fmSummary">The fm summary.</param>
        public static void MapProducts(Catalog catalog, Summary fmSummary)
        {
            // Mixes are held back until the first pass ends. A mix created earlier would point at
            // ingredients that do not exist yet, and its ingredients would be resolved as null.
            List<MixProduct> mixes = new List<MixProduct>();

            foreach (var adProduct in catalog.Products)
            {
                // Perform a first pass on non-mix products...
                MixProduct adMix = adProduct as MixProduct;
                if (adMix != null)
                {
                    mixes.Add(adMix);
                }
                else
                {
                    fmSummary.GetOrCreateProduct(catalog, adProduct);
                }
            }

            // ...and then second pass on mix products since their ingredients must exist
            // before the mix is processed
            foreach (var adMix in mixes)
            {
                fmSummary.GetOrCreateProduct(catalog, adMix);
            }
        }

        /// <summary>
        /// Gets an existing product or creates a new one from a ADAPT product reference ID.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="catalog">The catalog.</param>
        /// <param name="refId">The product reference ID.</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Product.
        /// </returns>
        public static Product GetOrCreateProduct(this Summary fmSummary, Catalog catalog, int? refId)
        {
            if (refId == null)
            {
                return null;
            }

            // The lookup key is built the same way as in the overload taking an ADAPT product, so
            // a product that was already mapped is returned without searching the catalog again.
            Product fmProduct = fmSummary.Products.FirstOrDefault(p => p.Key == GetProductFarmModelKey(refId));
            if (fmProduct != null)
            {
                return fmProduct;
            }

            var adProduct = catalog.Products.FirstOrDefault(p => p.Id.ReferenceId == refId);
            return fmSummary.GetOrCreateProduct(catalog, adProduct);
        }

        /// <summary>
        /// Gets an existing product or creates a new one from an ADAPT product.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="catalog">The catalog.</param>
        /// <param name="product">The ADAPT product.</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Product.
        /// </returns>
        public static Product GetOrCreateProduct(this Summary fmSummary, Catalog catalog, AgGateway.ADAPT.ApplicationDataModel.Products.Product product)
        {
            if (product == null)
            {
                return null;
            }

            // The key is always "product_" plus the reference ID, for example reference ID 42
            // gives "product_42". A product whose Id is null still gets the key "product_", so
            // every such product maps to one shared record.
            Product fmProduct = fmSummary.Products.FirstOrDefault(p => p.Key == product.GetFarmModelKey());
            if (fmProduct == null)
            {
                switch (product.ProductType)
                {
                    case ProductTypeEnum.Chemical:
                        fmProduct = CreateChemicalProduct(product);
                        break;
                    case ProductTypeEnum.Fertilizer:
                        fmProduct = CreateFertilizerProduct(product);
                        break;
                    case ProductTypeEnum.Variety:
                        fmProduct = CreateSeedProduct(product as CropVarietyProduct, catalog, fmSummary);
                        break;
                    case ProductTypeEnum.Mix:
                        fmProduct = CreateTankMixProduct(product as MixProduct, fmSummary);
                        break;
                    default:
                        fmProduct = CreateGenericProduct(product);
                        break;
                }

                if (fmProduct != null)
                {
                    // Chemical, generic and tank mix products never set Units at creation, so they
                    // reach this step as Unknown and take their units from the form. Seed and
                    // fertilizer products set Units themselves and keep them unless a form maps to
                    // Unknown.
                    if (fmProduct.Units == Units.Unknown)
                    {
                        // Derive fm units from product form if not set earlier in the ADAPT data.
                        fmProduct.Units = fmProduct.Form.GetTafmUnits();
                    }

                    // The product is added only after the units step, so a later lookup by key
                    // never finds a product that is still missing its units.
                    fmSummary.Products.Add(fmProduct);
                }
            }

            return fmProduct;
        }

        /// <summary>
        /// Create a new product not defined by a type mapping if another specialized CreateXProduct() method fails.
        /// </summary>
        /// <param name="product">The ADAPT product</param>
        /// <returns>Brimeto.Ag.FarmModel.Product</returns>
        private static Product CreateGenericProduct(AgGateway.ADAPT.ApplicationDataModel.Products.Product product)
        {
            return new Product(product.GetFarmModelKey())
            {
                Guid = product.Id.GetFarmModelGuid(),
                Name = product.Description ?? "Unknown Product",
                Form = product.GetProductForm(),
            };
        }

        /// <summary>
        /// Create a new FM Seed mapping.
        /// </summary>
        /// <param name="product">The ADAPT crop variety product.</param>
        /// <param name="catalog">The ADAPT catalog</param>
        /// <param name="fmSummary">The fm summary</param>
        /// <returns>Brimeto.Ag.FarmModel.Seed</returns>
        private static Seed CreateSeedProduct(CropVarietyProduct product, Catalog catalog, Summary fmSummary)
        {
            // A crop that is missing from the catalog gives null, and GetOrCreateCrop then returns
            // null, so the seed is created with no crop.
            var crop = catalog.Crops.FirstOrDefault(c => c.Id.ReferenceId == product.CropId);

            var fmCrop = fmSummary.GetOrCreateCrop(crop);
            var fmForm = product.GetProductForm();

            return new Seed(product.GetFarmModelKey())
            {
                Guid = product.Id.GetFarmModelGuid(),
                Name = product.Description ?? "Unknown Seed",
                Form = fmForm,
                Crop = fmCrop,
                Units = fmForm == ProductForm.Bulk ? Units.Kilograms : Units.Units,
            };
        }

        /// <summary>
        /// Create a new FM Chemical mapping.
        /// </summary>
        /// <param name="product">The ADAPT product with ADAPT ProductType=Chemical</param>
        /// <returns>Brimeto.Ag.FarmModel.Chemical</returns>
        private static Chemical CreateChemicalProduct(AgGateway.ADAPT.ApplicationDataModel.Products.Product product)
        {
            return new Chemical(product.GetFarmModelKey())
            {
                Guid = product.Id.GetFarmModelGuid(),
                Name = product.Description ?? "Unknown Chemical",
                Form = product.GetProductForm(),
            };
        }

        /// <summary>
        /// Create a new FM Fertilizer mapping.
        /// </summary>
        /// <param name="product">The ADAPT product with ADAPT ProductType=Fertilizer.</param>
        /// <returns>Brimeto.Ag.FarmModel.Fertilizer</returns>
        private static Fertilizer CreateFertilizerProduct(AgGateway.ADAPT.ApplicationDataModel.Products.Product product)
        {
            var fmForm = product.GetProductForm();
            return new Fertilizer(product.GetFarmModelKey())
            {
                Guid = product.Id.GetFarmModelGuid(),
                Name = product.Description ?? "Unknown Fertilizer",
                Form = fmForm,
                Units = fmForm.GetTafmUnits(),
            };
        }

        /// <summary>
        /// Create a new FM Tank Mix mapping.
        /// </summary>
        /// <param name="product">The ADAPT product with ADAPT ProductType=Mix.</param>
        /// <param name="fmSummary">The fm summary</param>
        /// <returns>Brimeto.Ag.FarmModel.TankMix</returns>
        private static TankMix CreateTankMixProduct(MixProduct product, Summary fmSummary)
        {
            // Ingredients are looked up only among products already in the summary and are never
            // created here. MapProducts runs its first pass so they exist; otherwise MixComponent
            // stays null. A mix without a TotalQuantity keeps the default recipe quantity; each
            // component Quantity must be non-null, or reading Value.Value throws.
            TankMix fmMix = new TankMix(product.GetFarmModelKey())
            {
                Guid = product.Id.GetFarmModelGuid(),
                Name = product.Description ?? "Unknown Tank Mix",
                Form = product.GetProductForm(),
                RecipeQuantity = product.TotalQuantity?.Value.Value ?? 1,
            };

            foreach (ProductComponent productComponent in product.ProductComponents)
            {
                TankMixIngredient fmIngredient = new TankMixIngredient
                {
                    Quantity = productComponent.Quantity.Value.Value,
                    MixComponent = fmSummary.Products.FirstOrDefault(p => p.Key == GetProductFarmModelKey(productComponent.IngredientId)),
                };

                fmMix.Ingredients.Add(fmIngredient);
            }

            return fmMix;
        }

        /// <summary>
        /// Get the unique key for FM which is a product's ReferenceId prefixed with "product_"
        /// </summary>
        /// <param name="product">The ADAPT product.</param>
        /// <returns>The FM key of the product.</returns>
        public static string GetFarmModelKey(this AgGateway.ADAPT.ApplicationDataModel.Products.Product product)
        {
            return GetProductFarmModelKey(product?.Id?.ReferenceId);
        }

        /// <summary>
        /// Get the unique key for FM which is a product's ReferenceId prefixed with "product_"
        /// </summary>
        /// <param name="referenceId">The ADAPT product reference ID.</param>
        /// <returns>The FM key of the product.</returns>
        public static string GetProductFarmModelKey(int? referenceId)
        {
            return string.Format("product_{0}", referenceId);
        }

        #endregion Product

        #region Operator

        /// <summary>
        /// Map operators.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="fmSummary">The farm manager summary.</param>
        public static void MapOperators(Catalog catalog, Summary fmSummary)
        {
            foreach (Person adPerson in catalog.Persons)
            {
                fmSummary.GetOrCreateOperator(catalog, adPerson);
            }
        }

        /// <summary>
        /// Gets an existing operator or creates a new one from an ADAPT person.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="catalog">The catalog.</param>
        /// <param name="person">The ADAPT person.</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Operator.
        /// </returns>
        public static Operator GetOrCreateOperator(this Summary fmSummary, Catalog catalog, Person person)
        {
            if (person == null)
            {
                return null;
            }

            // A null Id on the person throws here, unlike the client, farm and field paths, which
            // return null.
            string key = string.Format("operator_{0}", person.Id.ReferenceId);

            Operator oper = fmSummary.Operators.FirstOrDefault(o => o.Key == key);

            if (oper == null)
            {
                oper = new Operator(key)
                {
                    Guid = person.Id.GetFarmModelGuid(),
                    Name = person.CombinedName ?? "Unknown Operator",
                };

                fmSummary.Operators.Add(oper);
            }

            return oper;
        }

        #endregion Operator

        #region Equipment

        /// <summary>
        /// Maps the Device Elements with ADAPT DeviceElementType=Implement to Implements and those with DeviceElementType=Machine to Vehicles.
        /// </summary>
        /// <param name="catalog">The ADAPT catalog.</param>
        /// <param name="fmSummary">The farm manager summary.</param>
        public static void MapEquipment(Catalog catalog, Summary fmSummary)
        {
            // Device elements of any type other than Implement or Machine are not mapped.
            foreach (AgGateway.ADAPT.ApplicationDataModel.Equipment.DeviceElement deviceElement in catalog.DeviceElements)
            {
                if (deviceElement.DeviceElementType == AgGateway.ADAPT.ApplicationDataModel.Equipment.DeviceElementTypeEnum.Implement)
                {
                    fmSummary.GetOrCreateImplement(catalog, deviceElement);
                }
                else if (deviceElement.DeviceElementType == AgGateway.ADAPT.ApplicationDataModel.Equipment.DeviceElementTypeEnum.Machine)
                {
                    fmSummary.GetOrCreateVehicle(catalog, deviceElement);
                }
            }
        }

        /// <summary>
        /// Gets an existing vehicle or creates a new one from an ADAPT device element. 
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="catalog">The catalog.</param>
        /// <param name="devElement">The ADAPT equipment record with an ADAPT DeviceElementType=Machine</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Vehicle.
        /// </returns>
        public static Vehicle GetOrCreateVehicle(this Summary fmSummary, Catalog catalog, AgGateway.ADAPT.ApplicationDataModel.Equipment.DeviceElement devElement)
        {
            if (devElement == null)
            {
                return null;
            }

            string key = string.Format("vehicle_{0}", devElement.Id.ReferenceId);

            var fmVehicle = fmSummary.Vehicles.FirstOrDefault(o => o.Key == key);
            // A device element with a null Description is never created, and null is returned.
            // This makes the "Unknown Vehicle" fallback unreachable.
            if (fmVehicle == null && devElement.Description != null)
            {
                string make = catalog.Manufacturers.FirstOrDefault(m => m.Id.ReferenceId == devElement.ManufacturerId)?.Description;
                var model = catalog.DeviceModels.FirstOrDefault(d => d.Id.ReferenceId == devElement.DeviceModelId);

                // Map some available data from the ADAPT device element and device model to FM.
                fmVehicle = new Vehicle(key)
                {
                    Guid = devElement.Id.GetFarmModelGuid(),
                    Name = devElement.Description ?? "Unknown Vehicle",
                    Model = (model?.Description) ?? string.Empty,
                    Manufacturer = make ?? string.Empty,
                    Type = GetVehicleType(devElement.DeviceClassification?.Value?.Code),
                };

                fmSummary.Vehicles.Add(fmVehicle);
            }

            return fmVehicle;
        }

        /// <summary>
        /// Gets an existing implement or creates a new one from an ADAPT device element.
        /// </summary>
        /// <param name="fmSummary">The farm manager summary.</param>
        /// <param name="catalog">The catalog.</param>
        /// <param name="devElement">The ADAPT equipment record with an ADAPT DeviceElementType=Implement.</param>
        /// <returns>
        /// A Brimeto.Ag.FarmModel.Implement.
        /// </returns>
        public static Implement GetOrCreateImplement(this Summary fmSummary, Catalog catalog, AgGateway.ADAPT.ApplicationDataModel.Equipment.DeviceElement devElement)
        {
            if (devElement == null)
            {
                return null;
            }

            string key = string.Format("implement_{0}", devElement.Id.ReferenceId);

            var fmImplement = fmSummary.Implements.FirstOrDefault(o => o.Key == key);
            // As with vehicles, a null Description means no implement is created and null is
            // returned.
            if (fmImplement == null && devElement.Description != null)
            {
                fmImplement = new Implement(key)
                {
                    Guid = devElement.Id.GetFarmModelGuid(),
                    Name = devElement.Description ?? "Unknown Implement",
                    SerialNumber = devElement.SerialNumber ?? string.Empty,
                };

                fmSummary.Implements.Add(fmImplement);
            }

            return fmImplement;
        }

        /// <summary>
        /// Gets the ADAPT vehicle type based on its ADAPT device classification code.
        /// </summary>
        /// <param name="value">The ADAPT device classification code.</param>
        /// <returns>An FM vehicle type</returns>
        private static VehicleType GetVehicleType(int? value)
        {
            // ADAPT Device Classification Codes (Machine)
            switch (value)
            {
                // Planter
                case 6044:
                    return VehicleType.Unknown;

                // Combine
                case 6037:
                    return VehicleType.Combine;

                // Sprayer
                case 6043:
                    return VehicleType.Sprayer;

                // Tractor
                case 6045:
                    return VehicleType.Tractor;

                // Special
                case 6046:
                    return VehicleType.Special;

                // Unknown
                default:
                    return VehicleType.Unknown;
            }
        }

        #endregion Equipment
    }
}

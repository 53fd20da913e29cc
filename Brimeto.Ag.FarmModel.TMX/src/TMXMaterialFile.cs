/*
 * Turns one material manifest into a product and adds it to the summary's product list.
 * CreateProduct picks the product subclass from the manifest's type and class values, and Read
 * then fills the fields that every product shares, including five target rates that are scaled
 * according to the product's units. Seed products get a crop from GetOrAddCrop, which shares crops
 * through the summary, so every material file read into the same summary reuses one crop per class
 * string. A manifest whose type is not recognised adds nothing. Any exception is logged to the
 * summary as severe and then rethrown.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TMX
{
    internal class TMXMaterialFile : TMXFile
    {
        /// <summary>
        /// Factor applied to all five target rates, after the 0.0001 scaling, only when the
        /// product's units are POUNDS_NH3.
        /// </summary>
        private const double AnhydrousConversion = .82;

        public TMXMaterialFile(string fileName) : base(fileName)
        {

        }
        
        /// <summary>
        /// The subclass is created before any shared field is set, because which class to build
        /// depends on the type and class values. The product joins the summary only after every
        /// field has been filled.
        /// </summary>
        public override void Read(Summary summary)
        {
            try
            {
                using (var manifest = OpenManifest())
                {
                    var root = manifest.DocumentRoot;

                    // create the product
                    var product = CreateProduct(summary, root);
                    // CreateProduct returns null for any type outside its five cases, so such a
                    // file is skipped with no product and no log message.
                    if (product == null)
                        return;

                    product.Name = Name;
                    product.Guid = UUID.ToGuid();
                    // Unlike the other values, the deleted flag is read from an attribute on the
                    // root element, not from a child element.
                    product.IsDeleted = (root.Attribute("isDeleted")?.Value).ToBool();
                    product.UpdatedUTC = _xml.GetValue(root, "modified")?.ToNullableDateTime();
                    // Units depend on both the units value and the type value, and the rate
                    // scaling below branches on the result.
                    product.Units = Helper.GetProductUnits(_xml.GetValue(root, "units"), _xml.GetValue(root, "type"));
                    product.Form = GetForm(_xml.GetValue(root, "type"));
                    product.Notes = _xml.GetValue(root, "notes");
                    product.Manufacturer = _xml.GetValue(root, "manufacturer");

                    // Each rate comes from a child of target_rate and is multiplied by 0.0001. For
                    // example, a rate_1 of 2500 gives 0.25, which becomes 250 for GALLONS or 0.205
                    // for POUNDS_NH3.
                    var defaultRate = _xml.GetValue(root, "target_rate", "rate_1").ToDouble() * .0001;
                    var alternateTargetRate = _xml.GetValue(root, "target_rate", "rate_2").ToDouble() * .0001;
                    var increment = _xml.GetValue(root, "target_rate", "increment").ToDouble() * .0001;
                    var min = _xml.GetValue(root, "target_rate", "minimum").ToDouble() * .0001;
                    var max = _xml.GetValue(root, "target_rate", "maximum").ToDouble() * .0001;
                    // At most one branch applies. Units other than GALLONS and POUNDS_NH3 keep the
                    // value scaled only by 0.0001.
                    if (product.Units == Units.GALLONS)
                    {
                        defaultRate *= 1000;
                        alternateTargetRate *= 1000;
                        increment *= 1000;
                        min *= 1000;
                        max *= 1000;
                    }
                    else if (product.Units == Units.POUNDS_NH3)
                    {
                        defaultRate *= AnhydrousConversion;
                        alternateTargetRate *= AnhydrousConversion;
                        increment *= AnhydrousConversion;
                        min *= AnhydrousConversion;
                        max *= AnhydrousConversion;
                    }

                    product.DefaultRate = defaultRate;
                    product.AlternateTargetRate = alternateTargetRate;
                    product.MinRate = min;
                    product.MaxRate = max;
                    product.RateIncrement = increment;
                    product.Manufacturer = _xml.GetValue(root, "manufacturer");

                    // The product is added only after every field is set, so a failure earlier in
                    // this block leaves the summary without it.
                    summary.Products.Add(product);
                }
            }
            catch (Exception e)
            {
                // The logged file name starts at the "AgData" folder. If that text is absent,
                // the full file name is logged.
                var beginIndex = FileName.IndexOf("AgData", 0, StringComparison.InvariantCultureIgnoreCase);
                var message = new LogMessage
                {
                    StatusCode = StatusCode.Severe,
                    Message = "There was an error processing the .agm file",
                    FileName = beginIndex < 0 ? FileName : FileName.Substring(beginIndex),
                    Exception = e
                };

                summary.LogMessages.Add(message);
                // Rethrowing after the log entry lets the exception leave ReadFiles, which has no
                // catch, so the files after this one are not read.
                throw;
            }
        }

        /// <summary>
        /// The guarded LIQUID case has to come before the plain LIQUID case. Liquid lime fertilizer
        /// then becomes a Fertilizer, and every other liquid becomes a Chemical. A null or unlisted
        /// type falls through to null.
        /// </summary>
        private Product CreateProduct(Summary summary, XElement root)
        {
            var type = _xml.GetValue(root, "type");
            var materialClass = _xml.GetValue(root, "class");

            switch (type)
            {
                case "LIQUID" when materialClass == "FERTILIZER_LIME":
                    return CreateFertilizer(UUID, root);
                case "LIQUID":
                    return CreateChemical(UUID, root);
                case "ROW_CROP_SEED":
                case "GRANULAR_SEED":
                    return CreateSeed(UUID, root, summary);
                case "GRANULAR_FERTILIZER":
                case "ANHYDROUS":
                    return CreateFertilizer(UUID, root);
            }

            return null;
        }

        /// <summary>
        /// The form comes only from the type value, so a liquid lime fertilizer still gets the
        /// Liquid form. Every type that CreateProduct accepts has a form here, so Read never
        /// receives NA for a product it keeps.
        /// </summary>
        private static ProductForm GetForm(string type)
        {
            switch (type)
            {
                case "LIQUID":
                    return ProductForm.Liquid;
                case "ROW_CROP_SEED":
                    return ProductForm.Seed;
                case "GRANULAR_SEED":
                    return ProductForm.GranularSeed;
                case "GRANULAR_FERTILIZER":
                    return ProductForm.Dry;
                case "ANHYDROUS":
                    return ProductForm.Anhydrous;
            }

            return ProductForm.NA;
        }

        /// <summary>
        /// The chemical subtype comes from the class value. Wind speed and buffer distance stay
        /// nullable rather than defaulting to a number.
        /// </summary>
        private static Product CreateChemical(string key, XElement root)
        {
            var type = _xml.GetValue(root, "class");

            return new Chemical(key)
            {
                Type = GetChemicalType(type),
                EPANumber = _xml.GetValue(root, "epa_number"),
                RestrictedEntry = _xml.GetValue(root, "restricted").ToBool(),
                PostingRequired = _xml.GetValue(root, "posting_required").ToBool(),
                MaximumWindSpeed = _xml.GetValue(root, "max_wind_speed").ToNullableDouble(),
                BufferDistance = _xml.GetValue(root, "buffer_dist").ToNullableDouble()
            };
        }

        /// <summary>
        /// Matching is exact and case-sensitive. Any class not listed, including null, gives
        /// Unknown.
        /// </summary>
        private static ChemicalType GetChemicalType(string materialClass)
        {
            switch (materialClass)
            {
                case "ADJUVENT":
                    return ChemicalType.Adjuvant;
                case "FUNGICIDE":
                    return ChemicalType.Fungicide;
                case "GROWTH_REGULATOR":
                    return ChemicalType.GrowthRegulator;
                case "HERBICIDE":
                    return ChemicalType.Herbicide;
                case "NEMATICIDE":
                    return ChemicalType.Nematicide;
                case "OTHER_CHEMICAL":
                    return ChemicalType.Other;
                case "INSECTICIDE":
                    return ChemicalType.Insecticide;
                case "RODENTICIDE":
                    return ChemicalType.Rodenticide;
                default:
                    return ChemicalType.Unknown;
            }
        }

        /// <summary>
        /// A seed carries only its crop here. The crop is keyed by the class value, for example
        /// CORN.
        /// </summary>
        private static Product CreateSeed(string key, XElement root, Summary summary)
        {
            var materialClass = _xml.GetValue(root, "class");
            return new Seed(key)
            {
                Crop = GetOrAddCrop(materialClass, summary)
            };
        }

        /// <summary>
        /// Crops are looked up by key, which is the class string itself. The first seed of a class
        /// creates the crop and adds it to the summary, and later seed files of that class, in this
        /// or any other material file read into the same summary, reuse that same crop object.
        /// </summary>
        private static Crop GetOrAddCrop(string materialClass, Summary summary)
        {
            var crop = summary.Crops.FirstOrDefault(o => o.Key == materialClass);
            if (crop == null)
            {
                crop = new Crop(materialClass)
                {
                    Name = materialClass,
                    MasterCrop = GetMasterCrop(materialClass)
                };
                summary.Crops.Add(crop);
            }
           
            return crop;
        }

        /// <summary>
        /// The listed names are mapped explicitly, for example CORN to CornGrain and RICE to
        /// RicemlliRough. Any other string is tried against the enum names with a case-sensitive
        /// Enum.TryParse, which also accepts numeric strings. A null class or a failed parse gives
        /// Unknown.
        /// </summary>
        private static MasterCrop GetMasterCrop(string materialClass)
        {
            switch (materialClass)
            {
                case "BARLEY":
                    return MasterCrop.Barley;
                case "BEANS_DRY":
                    return MasterCrop.BeansDry;
                case "CANOLA":
                    return MasterCrop.Canola;
                case "CORN":
                    return MasterCrop.CornGrain;
                case "CORN_SEED":
                    return MasterCrop.CornSeed;
                case "COTTON":
                    return MasterCrop.Cotton;
                case "MILLET":
                    return MasterCrop.Millet;
                case "OATS":
                    return MasterCrop.Oats;
                case "PEANUTS":
                    return MasterCrop.Peanuts;
                case "POTATOES":
                    return MasterCrop.Potatoes;
                case "RICE":
                    return MasterCrop.RicemlliRough;
                case "RYE":
                    return MasterCrop.RyeGrain;
                case "SORGHUM_GRAIN":
                    return MasterCrop.SorghumGrain;
                case "SOYBEANS":
                    return MasterCrop.Soybeans;
                case "SUGAR_BEETS":
                    return MasterCrop.SugarBeets;
                case "SUNFLOWERS":
                    return MasterCrop.Sunflower;
                case "WHEAT":
                    return MasterCrop.Wheat;
                default:
                    if (Enum.TryParse(materialClass, out MasterCrop result))
                        return result;
                    return MasterCrop.Unknown;
            }
        }

        /// <summary>
        /// Both dry and anhydrous fertilizers, as well as liquid lime, carry only a density, which
        /// is null when the density element is absent.
        /// </summary>
        private static Product CreateFertilizer(string key, XElement root)
        {
            return new Fertilizer(key)
            {
                Density = _xml.GetValue(root, "density").ToNullableDouble()
            };
        }
    }
}

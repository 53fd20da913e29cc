/*
 * Converts protobuf master-data fertilizers and varieties into object-model Fertilizer setups. For
 * a fertilizer, the unique-entity mapper first builds the base object from the crop input's
 * entity. The fertilizer type is then found by matching the crop input's product type erid against
 * the supplied product types, and carrier attributes are copied when present. Varieties take a
 * separate path through an internally owned VarietyMapper.
 */
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Utilities;
using Variety = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Variety;
using System.Collections.Generic;
using Fertilizer = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Fertilizer;
using ProductType = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.ProductType;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class FertilizerMapper : IFertilizerMapper
    {
        private readonly IUniqueEntityMapper _uniqueEntityMapper;
        private readonly IProductTypeMapper _productTypeMapper;

        /// <summary>
        /// Created in the constructor rather than injected, so tests cannot substitute it.
        /// </summary>
        private readonly VarietyMapper _varietyMapper;
        public FertilizerMapper() : this(new UniqueEntityMapper(), new ProductTypeMapper())
        {
        }

        public FertilizerMapper(IUniqueEntityMapper uniqueEntityMapper, IProductTypeMapper productTypeMapper)
        {
            _uniqueEntityMapper = uniqueEntityMapper;
            _productTypeMapper = productTypeMapper;
            _varietyMapper = new VarietyMapper();
        }

        public ObjectModel.Setup.Fertilizer Map(Variety variety)
        {
            return _varietyMapper.Map<ObjectModel.Setup.Fertilizer>(variety);
        }

        public ObjectModel.Setup.Fertilizer Map(Fertilizer fertilizer, List<ProductType> productTypes)
        {
            if (fertilizer == null)
            {
                return null;
            }

            // If the entity mapper yields null, no type or carrier data is set and null is
            // returned.
            var targetObject= _uniqueEntityMapper.Map<ObjectModel.Setup.Fertilizer>(fertilizer.crop_input.entity);
            if (targetObject != null)
            {
                targetObject.FertilizerType = GetProductType(fertilizer, productTypes);

                if (fertilizer.carrier_attributes != null)
                {
                    // The carrier erid passes through GuidUtility.RemoveBraces before it is stored
                    // as CarrierID.
                    targetObject.CarrierID = GuidUtility.RemoveBraces(fertilizer.carrier_attributes.carrier_erid);
                    targetObject.IsCarrier = fertilizer.carrier_attributes.is_carrier;
                    // The Specified flag tracks whether is_carrier had a value: a null is_carrier
                    // gives IsCarrier null and IsCarrierSpecified false.
                    targetObject.IsCarrierSpecified = fertilizer.carrier_attributes.is_carrier.HasValue;
                }
            }
            return targetObject;
        }

        private ObjectModel.Setup.ProductType GetProductType(Fertilizer fertilizer, List<ProductType> productTypes)
        {
            // A null or empty product type list gives a null FertilizerType rather than an error.
            if (fertilizer == null || productTypes == null || !productTypes.Any())
            {
                return null;
            }
            // Only the first product type with a matching erid is used, so duplicates after it are
            // ignored; no match gives null.
            var data = productTypes.FirstOrDefault(x=>x.entity.erid==fertilizer.crop_input.product_type_erid);
            return data == null ? null : _productTypeMapper.Map(data);
        }
    }
}

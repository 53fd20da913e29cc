using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Utilities;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions;
using masterdata = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
using session = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using LogModel = RallaRia.CommonDataFramework.ObjectModel.Log;
using Setup = RallaRia.CommonDataFramework.ObjectModel.Setup;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class ClientMapper : IClientMapper
    {
        private readonly IUniqueEntityMapper _uniqueEntityMapper;

        /// <summary>
        /// The default constructor builds its own collaborators. Inject them through the other
        /// constructor to share or replace them.
        /// </summary>
        public ClientMapper() : this(new UniqueEntityMapper())
        {
        }

        public ClientMapper(IUniqueEntityMapper uniqueEntityMapper)
        {
            _uniqueEntityMapper = uniqueEntityMapper;
        }

        public Setup.Client Map(masterdata.Client client)
        {
            // The null-conditional passes null on for a missing client instead of throwing.
            return _uniqueEntityMapper.Map<Setup.Client>(client?.entity);
        }
    }

    public class FarmMapper : IFarmMapper
    {
        private readonly IUniqueEntityMapper _uniqueEntityMapper;
        private readonly IClientMapper _clientMapper;

        public FarmMapper() : this(new UniqueEntityMapper(), new ClientMapper())
        {
        }

        public FarmMapper(IUniqueEntityMapper uniqueEntityMapper, IClientMapper clientMapper)
        {
            _uniqueEntityMapper = uniqueEntityMapper;
            _clientMapper = clientMapper;
        }

        public Setup.Farm Map(masterdata.Farm farm, masterdata.Client client)
        {
            var result = _uniqueEntityMapper.Map<Setup.Farm>(farm?.entity);
            // The client is attached only when a farm was mapped, so with no farm the client is
            // not returned here at all.
            if (result != null)
                result.Client = _clientMapper.Map(client);
            return result;
        }
    }

    public class ProductTypeMapper : IProductTypeMapper
    {
        private readonly IUniqueEntityMapper _uniqueEntityMapper;

        public ProductTypeMapper() : this(new UniqueEntityMapper())
        {
        }

        public ProductTypeMapper(IUniqueEntityMapper uniqueEntityMapper)
        {
            _uniqueEntityMapper = uniqueEntityMapper;
        }

        public Setup.ProductType Map(masterdata.ProductType productType)
        {
            return _uniqueEntityMapper.Map<Setup.ProductType>(productType?.entity);
        }
    }

    /// <summary>Copies the name of a card entity onto a new framework entity.</summary>
    public class EntityMapper : IEntityMapper
    {
        /// <summary>
        /// Only Name is copied. The entity must be non-null, or accessing its Name throws.
        /// </summary>
        public TTo Map<TFrom, TTo>(TFrom entity)
            where TFrom : GS4_4600Plugin.CardModel.Models.Entity
            where TTo : Setup.Entity, new()
        {
            return new TTo { Name = entity.Name };
        }
    }

    /// <summary>
    /// What each working function worked with: its crop, the products (by their crop input ids)
    /// and which working data logs each product.
    /// </summary>
    public class ProductAllocationMapper : IProductAllocationMapper
    {
        private readonly ProductFinder _productFinder;
        private readonly IEquipmentDataUseMapper _equipmentDataUseMapper;
        private readonly ITillageInfoMapper _tillageInfoMapper;
        private readonly IIdGenerator _idGenerator;

        public ProductAllocationMapper() : this(new ProductFinder(), new EquipmentDataUseMapper(), new TillageInfoMapper(), new IdGenerator())
        {
        }

        public ProductAllocationMapper(ProductFinder productFinder, IEquipmentDataUseMapper equipmentDataUseMapper, ITillageInfoMapper tillageInfoMapper, IIdGenerator idGenerator)
        {
            _productFinder = productFinder;
            _equipmentDataUseMapper = equipmentDataUseMapper;
            _tillageInfoMapper = tillageInfoMapper;
            _idGenerator = idGenerator;
        }

        public List<LogModel.ProductAllocation> Map(List<session.ProductAllocation> productAllocations, session.ReferenceDataContext referenceDataContext,
            List<LogModel.WorkingFunction> workingFunctions, ImportSettings importSettings)
        {
            if (productAllocations == null)
                return new List<LogModel.ProductAllocation>();

            return productAllocations.Select(x =>
            {
                // Takes the first function whose Id matches. With no functions or no match,
                // WorkingFunction stays null and OperationType is derived without working data.
                var workingFunction = workingFunctions?.FirstOrDefault(w => w.Id == x.working_function_id);
                return new LogModel.ProductAllocation
                {
                    WorkingFunction = workingFunction,
                    OperationType = x.working_function_type.ToCdf(workingFunction?.WorkingData),
                    Crop = MapCrop(x.crop_id, referenceDataContext),
                    Products = x.crop_input_id_map
                        .Select(e => _productFinder.Find(e.crop_input_erid, referenceDataContext?.variety, referenceDataContext?.fertilizer,
                            referenceDataContext?.chemical, referenceDataContext?.product_mix, referenceDataContext?.product_type))
                        .Where(p => p != null)
                        .ToList(),
                    EquipmentDataUses = _equipmentDataUseMapper.Map(x.equipment_data_use, workingFunction),
                    TillageType = x.tillage_info == null ? null : _tillageInfoMapper.Map(x.tillage_info)
                };
            }).ToList();
        }

        /// <summary>
        /// Gives null when there is no reference context or no crop matches. Lifted uint? equality
        /// also lets a null cropId match a crop whose crop_id is null; that crop gets Id 0.
        /// </summary>
        private Setup.Crop MapCrop(uint? cropId, session.ReferenceDataContext referenceDataContext)
        {
            var crop = referenceDataContext?.crop.FirstOrDefault(c => c.crop_id == cropId);
            if (crop == null)
                return null;
            return new Setup.Crop
            {
                Id = crop.crop_id.GetValueOrDefault(),
                Name = crop.name,
                LastModified = UnixTimeConverter.Convert(crop.last_modified)
            };
        }
    }

    /// <summary>Links each product-logging working data of a function (by its data id).</summary>
    public class EquipmentDataUseMapper : IEquipmentDataUseMapper
    {
        /// <summary>
        /// Returns an empty list when either input is null. A use whose product_working_data_id
        /// matches no working data of the function is dropped rather than kept with null data.
        /// </summary>
        public List<LogModel.OpEquipmentDataUse> Map(List<session.OpEquipmentDataUse> equipmentDataUses, LogModel.WorkingFunction workingFunctions)
        {
            if (equipmentDataUses == null || workingFunctions == null)
                return new List<LogModel.OpEquipmentDataUse>();

            return equipmentDataUses
                .Select(x => new LogModel.OpEquipmentDataUse { WorkingData = workingFunctions.WorkingData.FirstOrDefault(d => d.Id == x.product_working_data_id) })
                .Where(x => x.WorkingData != null)
                .ToList();
        }
    }
}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.ObjectModelMappers
{
    public interface IDifferentialTypeMapper
    {
        int? Map(CardModel.Models.Protobuf.session.EDifferentialType? differentialType);
    }

    /// <summary>The GPS correction a location was logged with, as the number the card logs.</summary>
    public class DifferentialTypeMapper : IDifferentialTypeMapper
    {
        public int? Map(CardModel.Models.Protobuf.session.EDifferentialType? differentialType)
        {
            // The enum's underlying value is returned unchanged, and null stays null.
            return (int?)differentialType;
        }
    }
}

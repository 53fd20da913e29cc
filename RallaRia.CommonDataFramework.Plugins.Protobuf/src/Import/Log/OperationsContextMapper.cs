/*
 * Converts a protobuf operations context into the object model's OperationsContext by handing each
 * part to an injected mapper: product allocations go to the allocation mapper together with
 * reference data, working functions and import settings, and the load goes to the load mapper.
 */
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using System.Collections.Generic;
using OperationsContextPb = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.OperationsContext;
using ReferenceDataContextPb = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ReferenceDataContext;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class OperationsContextMapper : IOperationsContextMapper
    {
        private readonly IProductAllocationMapper _productAllocationMapper;
        private readonly ILoadMapper _loadMapper;

        /// <summary>
        /// Chains to the injecting constructor with the default concrete mappers.
        /// </summary>
        public OperationsContextMapper() : this(
            new ProductAllocationMapper(), 
            new LoadMapper())
        {
            
        }

        public OperationsContextMapper(IProductAllocationMapper productAllocationMapper, ILoadMapper loadMapper)
        {
            _productAllocationMapper = productAllocationMapper;
            _loadMapper = loadMapper;
        }

        /// <summary>
        /// Only the allocation mapper receives the reference data, working functions and settings;
        /// the load is mapped from its protobuf field alone.
        /// </summary>
        public OperationsContext Map(OperationsContextPb operationsContext, ReferenceDataContextPb referenceDataContext, List<WorkingFunction> workingFunctions, ImportSettings importSettings)
        {
            // A missing context maps to null rather than an empty context, so callers must expect
            // null.
            if (operationsContext == null)
            {
                return null;
            }

            return new OperationsContext
            {
                ProductAllocations = _productAllocationMapper.Map(operationsContext.prod_alloc, referenceDataContext, workingFunctions, importSettings),
                Load = _loadMapper.Map(operationsContext.load)
            };
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.Converters;
using RallaRia.EIC.Models.RCD.Setup;
using JobTask = RallaRia.CommonDataFramework.ObjectModel.Setup.JobTask;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup
{
    /// <summary>Id and name of a card record as a framework entity.</summary>
    public class EntityMapper
    {
        /// <summary>
        /// Every mapped entity comes out Active, and StringGuid uses Guid's default format, 32 hex
        /// digits in five hyphen-separated groups.
        /// </summary>
        public T Map<T>(INamedStateEntity<Guid> entity) where T : UniqueEntity, new()
        {
            if (entity == null)
                return null;
            return new T { Id = entity.ID, StringGuid = entity.ID.ToString(), Name = entity.Name, Active = true };
        }
    }

    public interface IOperatorMapper
    {
        Operator Map(IOperator eicOperator, ISetupModel setupModel);
    }

    /// <summary>The setup's operator with the card operator's id, else a new one.</summary>
    public class OperatorMapper : IOperatorMapper
    {
        public Operator Map(IOperator eicOperator, ISetupModel setupModel)
        {
            if (eicOperator == null)
                return null;
            // A null Operators collection and a missing match both fall back to a new entity,
            // which is not added to the setup, so repeated calls build separate instances.
            return setupModel.Operators?.FirstOrDefault(o => o.Id == eicOperator.ID) ?? new EntityMapper().Map<Operator>(eicOperator);
        }
    }

    public interface ITaskMapper
    {
        Task Map(ITask task, ISetupModel setupModel);
    }

    /// <summary>The setup's task with the card task's id, else a new one.</summary>
    public class TaskMapper : ITaskMapper
    {
        public Task Map(ITask task, ISetupModel setupModel)
        {
            if (task == null)
                return null;
            // Same lookup-then-create rule as operators, over setupModel.Tasks.
            return setupModel.Tasks?.FirstOrDefault(t => t.Id == task.ID) ?? new EntityMapper().Map<Task>(task);
        }
    }

    public interface ITaskHydrator
    {
        void Hydrate(JobTask entity, IJobTask jobTask, ISetupModel setupModel);
    }

    /// <summary>A job task's operator, machine and implements, from the task it was made from.</summary>
    public class TaskHydrator : ITaskHydrator
    {
        private readonly IOperatorMapper _operatorMapper;

        public TaskHydrator() : this(new OperatorMapper())
        {
        }

        public TaskHydrator(IOperatorMapper operatorMapper)
        {
            _operatorMapper = operatorMapper;
        }

        public void Hydrate(JobTask entity, IJobTask jobTask, ISetupModel setupModel)
        {
            var task = jobTask.RelatedTask;
            if (task == null)
                return;
            entity.Operator = _operatorMapper.Map(task.Operator, setupModel);
            // The conditional operator binds looser than ??, so the lookup and fallback only run
            // when task.Machine is non-null.
            entity.Machine = task.Machine == null ? null : setupModel.Machines?.FirstOrDefault(m => m.Id == task.Machine.ID) ?? new EntityMapper().Map<Machine>(task.Machine);
            // A null Implements list gives an empty list, and null entries are dropped, so the
            // result can be shorter than the source.
            entity.Implements = (task.Implements ?? new List<IImplement>()).Where(i => i != null)
                .Select(i => setupModel.Implements?.FirstOrDefault(x => x.Id == i.ID) ?? new EntityMapper().Map<Implement>(i)).ToList();
        }
    }

    public interface IProductMixMapper
    {
        ProductMix Map(IProductMix productMix, ISetupModel setupModel);
    }

    /// <summary>The setup's mix with the card mix's id, else a new one with its components and their quantities per batch.</summary>
    public class ProductMixMapper : IProductMixMapper
    {
        public ProductMix Map(IProductMix productMix, ISetupModel setupModel)
        {
            if (productMix == null)
                return null;
            // Only ProductMix instances count here; a plain Product with the same Id does not stop
            // a new mix from being built.
            var existing = setupModel.Products?.OfType<ProductMix>().FirstOrDefault(p => p.Id == productMix.ID);
            if (existing != null)
                return existing;

            var result = new EntityMapper().Map<ProductMix>(productMix);
            // Components without a Product are dropped. Component products are matched against all
            // of setupModel.Products, mixes included, and Rate comes from QuantityPerBatch.
            result.Components = (productMix.Components ?? new List<IProductMixComponent>()).Where(c => c?.Product != null).Select(c => new ProductMixComponent
            {
                Product = setupModel.Products?.FirstOrDefault(p => p.Id == c.Product.ID) ?? new EntityMapper().Map<Product>(c.Product),
                Rate = NumberConverter.Convert(c.QuantityPerBatch, setupModel.UnitOfMeasureSystem)
            }).ToList();
            return result;
        }
    }
}

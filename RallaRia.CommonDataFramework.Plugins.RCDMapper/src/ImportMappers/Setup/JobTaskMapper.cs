/*
 * Converts a setup job task from the source model into a framework JobTask in three steps: the
 * entity mapper copies the named-state fields, the task hydrator fills in the rest using the setup
 * model, and the task mapper converts the related task. A null job task yields null.
 */
using System;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Equipment;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.ObjectModel.Spatial;
using RallaRia.EIC.ModelsImpl.Guidance;
using RallaRia.EIC.ModelsImpl.RCD;
using RallaRia.EIC.SpatialTools;
using RallaRia.EIC.Models;
using RallaRia.EIC.Models.Files;
using RallaRia.EIC.Models.Guidance;
using RallaRia.EIC.Models.RCD;
using RallaRia.EIC.Models.RCD.Equipment;
using RallaRia.EIC.Models.RCD.Guidance;
using RallaRia.EIC.Models.RCD.Records;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.CommonDataFramework.ObjectModel.Files;
using RallaRia.CommonDataFramework.ObjectModel.Records;
using RallaRia.CommonDataFramework.ObjectModel.Guidance;
using ElementShape = RallaRia.EIC.SpatialTools.ElementShape;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup
{
	public class JobTaskMapper : IJobTaskMapper
	{
		private readonly ITaskHydrator _taskHydrator;
		private readonly ITaskMapper _taskMapper;
		private readonly EntityMapper _entityMapper;

		/// <summary>
		/// The parameterless form wires in the default hydrator and task mapper.
		/// </summary>
		public JobTaskMapper()
			: this(new TaskHydrator(), new TaskMapper())
		{
		}

		public JobTaskMapper(ITaskHydrator taskHydrator, ITaskMapper taskMapper)
		{
			_taskHydrator = taskHydrator;
			_taskMapper = taskMapper;
			_entityMapper = new EntityMapper();
		}

		public RallaRia.CommonDataFramework.ObjectModel.Setup.JobTask Map(RallaRia.EIC.Models.RCD.Setup.IJobTask jobTask, RallaRia.CommonDataFramework.ObjectModel.Setup.ISetupModel setupModel)
		{
			if (jobTask == null)
			{
				return null;
			}
			// The explicit cast requires the job task to also implement INamedStateEntity<Guid>;
			// otherwise it throws InvalidCastException.
			var entity = _entityMapper.Map<RallaRia.CommonDataFramework.ObjectModel.Setup.JobTask>((INamedStateEntity<Guid>)jobTask);
			_taskHydrator.Hydrate(entity, jobTask, setupModel);
			// Runs after hydration, so this assignment wins even if hydration already set a
			// related task.
			entity.RelatedTask = _taskMapper.Map(jobTask.RelatedTask, setupModel);
			return entity;
		}
	}
}

using System;
using TorraNor.FieldOps;
using TorraNor.FieldOps.Enumerations;
using TorraNor.LandeFen.CardManager;
using TorraNor.Resource.CRM.Interfaces;

namespace TorraNor.LandeFen.Manager
{
    /// <summary>
    /// The task of reading one card file's data through its FOD driver into an op region: the
    /// host runs it later from the region's ProgressFile. Creating it files the region under its
    /// field operation (harvest or planting), grower, farm, field and period.
    /// </summary>
    public class FODDataReaderTask
    {
        /// <summary>The task for the file, or null when its task is neither a harvest nor a planting.</summary>
        public static FODDataReaderTask CreateTask(mpnFieldOpsCardReader reader, mpnOpRegionRow opRegion, mpnPeriodRow period, mpnEntityRow field, mpnEntityRow grower, bool isHarvest, mpnCardFile file)
        {
            if (!isHarvest && !string.Equals(file.Task, "Planting", StringComparison.OrdinalIgnoreCase))
                return null;

            mpnFieldOpRow fieldOp = opRegion.FieldOp;
            fieldOp.Name = isHarvest ? "Harvest" : "Planting";
            fieldOp.SrcName = file.Task;
            fieldOp.FieldOpTask.Category = isHarvest ? mpnTaskCategory.Harvest : mpnTaskCategory.SaP;
            fieldOp.FieldOpTask.Task = isHarvest ? mpnTask.GrainHarvest : mpnTask.Planting;

            opRegion.Name = field.Name;
            opRegion.SrcName = file.Name;
            opRegion.CardManagerRef = reader.CardManager == null ? (Guid?)null : reader.CardManager.Key;
            opRegion.DatePosted = DateTime.Now;
            if (file.Date.HasValue)
            {
                opRegion.StartTime = file.Date.Value;
                opRegion.DateCreated = file.Date.Value;
            }
            else
            {
                opRegion.DateCreated = period.Start;
            }
            SetProperty(opRegion, "Grower", grower.Name);
            mpnEntityRow farm = field.GetParentRow("FieldUse") as mpnEntityRow;
            if (farm != null)
                SetProperty(opRegion, "Farm", farm.Name);
            SetProperty(opRegion, "Field", field.Name);
            SetProperty(opRegion, "Season", period.Name);
            SetProperty(opRegion, "Task", fieldOp.Name);
            return new FODDataReaderTask();
        }

        private static void SetProperty(mpnOpRegionRow opRegion, string name, string value)
        {
            opRegion.TaskPropertyUses.RemoveAll(p => p.Name == name);
            opRegion.TaskPropertyUses.Add(new mpnTaskPropertyUseRow { Name = name, Value = value });
        }
    }
}

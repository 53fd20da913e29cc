using TorraNor.FieldOps.Enumerations;

namespace TorraNor.FieldOps
{
    /// <summary>What a field operation records: FCD kind, state, category and task. Equal when all four are.</summary>
    public partial class mpnFieldOpTask
    {
        public mpnFieldOpTask(mpnFCD fcd, mpnTaskState state, mpnTaskCategory category, mpnTask task)
        {
            FCD = fcd;
            State = state;
            Category = category;
            Task = task;
        }

        public mpnFCD FCD { get; private set; }
        public mpnTaskState State { get; private set; }
        /// <summary>
        /// Category and Task are settable, so changing them changes the hash code of a task already
        /// used as a hash set or dictionary key.
        /// </summary>
        public mpnTaskCategory Category { get; set; }
        public mpnTask Task { get; set; }

        public mpnFieldOpTaskTypes TaskType
        {
            get
            {
                // Order matters: the harvest tests come first, so a Harvest category with Task
                // Spraying counts as Harvesting, not Applying.
                if (Category == mpnTaskCategory.Harvest || Task == mpnTask.Harvest || Task == mpnTask.GrainHarvest
                    || Task == mpnTask.ForageHarvest || Task == mpnTask.SeedCotton)
                    return mpnFieldOpTaskTypes.Harvesting;
                if (Task == mpnTask.Spraying)
                    return mpnFieldOpTaskTypes.Applying | mpnFieldOpTaskTypes.Spraying;
                if (Category == mpnTaskCategory.SaP || Task == mpnTask.Planting || Task == mpnTask.Fertilizing)
                    return mpnFieldOpTaskTypes.Applying;
                return mpnFieldOpTaskTypes.None;
            }
        }

        public override bool Equals(object obj)
        {
            mpnFieldOpTask other = obj as mpnFieldOpTask;
            return other != null && other.FCD == FCD && other.State == State && other.Category == Category && other.Task == Task;
        }

        public override int GetHashCode()
        {
            // Each enum fills its own 8-bit field. With FCD and State at 0, category Harvest (2)
            // and task GrainHarvest (2) give 0x0202.
            return ((int)FCD << 24) ^ ((int)State << 16) ^ ((int)Category << 8) ^ (int)Task;
        }

        public override string ToString()
        {
            return string.Format("{0}/{1}/{2}/{3}", FCD, State, Category, Task);
        }
    }
}

using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.Models.RCD.Setup;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup
{
  /// <summary>
  /// Maps <see cref="JobTask"/> objects.
  /// </summary>
  public interface IJobTaskMapper
  {
    #region Methods

    /// <summary>
    /// Maps the specified job task.
    /// </summary>
    /// <param name="jobTask">The job task.</param>
    /// <param name="setupModel">The setup model.</param>
    /// <returns>Returns the mapped object.</returns>
    JobTask Map(IJobTask jobTask, ISetupModel setupModel);

    #endregion
  }
}

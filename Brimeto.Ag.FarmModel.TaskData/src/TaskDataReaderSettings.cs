/*
 * Reader options with declared defaults: the combine dynamics setup's default comes from
 * CombineDynamicsSetup.GetDefault, and the fore/aft offset is on by default.
 */
using System.ComponentModel;
using Brimeto.Ag.FarmModel.CombineDynamics;

namespace Brimeto.Ag.FarmModel.TaskData
{
  public class TaskDataReaderSettings : Settings
  {
    [Description("Combine Dynamics")]
    [StaticDefaultValueAttribute(typeof(CombineDynamicsSetup), "GetDefault")]
    public CombineDynamicsSetup CombineDynamicsSetup { get; set; }

    [Description("Apply fore/aft offset")]
    [DefaultValue(true)]
    public bool ApplyInLineOffset { get; set; }
  }
}

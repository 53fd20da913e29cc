using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.Models.RCD.Setup;
using TankFillCalculatorMix = RallaRia.CommonDataFramework.ObjectModel.Setup.TankFillCalculatorMix;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup
{
    /// <summary>
    /// Maps <see cref="TankFillCalculatorMix"/> objects.
    /// </summary>
    public interface ITankFillCalculatorMixMapper
    {
        /// <summary>
        /// Maps the specified tank fill calculator mixes.
        /// </summary>
        /// <param name="tankFillCalculatorMixes">The tank fill calculator mixes.</param>
        /// <param name="setupModel">The setup model.</param>
        /// <returns>Returns the mapped object.</returns>
        List<TankFillCalculatorMix> Map(IList<ITankFillCalculatorMix> tankFillCalculatorMixes, ISetupModel setupModel);
    }
}

/*
 * Declares the export contract that turns a list of core tank fill calculator mixes into RCD mix
 * models, given the RCD setup.
 */
using System.Collections.Generic;
using RallaRia.EIC.Models.RCD.Setup;
using CoreTankFillCalculatorMix = RallaRia.CommonDataFramework.ObjectModel.Setup.TankFillCalculatorMix;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Setup
{
    public interface ITankFillCalculatorMixMapper
    {
        IList<ITankFillCalculatorMix> Map(IList<CoreTankFillCalculatorMix> tankFillCalculatorMixes, ISetup setup);
    }
}

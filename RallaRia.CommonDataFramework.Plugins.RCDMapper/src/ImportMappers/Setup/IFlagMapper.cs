using System.Collections.Generic;
using RallaRia.EIC.Models.RCD.Setup;
using Flag = RallaRia.CommonDataFramework.ObjectModel.Setup.Flag;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup
{
    /// <summary>
    /// Maps <see cref="Flag"/> objects.
    /// </summary>
    public interface IFlagMapper
    {
        /// <summary>
        /// Maps the specified flags.
        /// </summary>
        /// <param name="flags">The flags.</param>
        /// <returns>Returns object</returns>
        System.Collections.Generic.List<Flag> Map(IList<IFlag> flags);
    }
}

/*
 * Converts imported EIC flags into core Flag objects by handing each one to an EntityMapper
 * created in the constructor; a null flag list yields an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.EIC.Models.RCD.Setup;
using CoreFlag = RallaRia.CommonDataFramework.ObjectModel.Setup.Flag;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup
{
    /// <summary>
    /// Maps <see cref="CoreFlag"/> objects.
    /// </summary>
    public class FlagMapper : IFlagMapper
    {
        #region Fields
        private readonly EntityMapper _entityMapper;
        #endregion

        #region Constructors

        public FlagMapper()
        {
            _entityMapper = new EntityMapper();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Maps the specified flags.
        /// </summary>
        /// <param name="flags">The flags.</param>
        /// <returns>Returns object.</returns>
        public List<CoreFlag> Map(IList<IFlag> flags)
        {
            if (flags == null)
            {
                return new System.Collections.Generic.List<CoreFlag>();
            }

            // Order and count follow the input: each flag produces exactly one core flag, with no
            // filtering or de-duplication.
            return flags.Select(GetFlag).ToList();
        }

        private CoreFlag GetFlag(IFlag flag)
        {
            return _entityMapper.Map<CoreFlag>(flag);
        }

        #endregion
    }
}

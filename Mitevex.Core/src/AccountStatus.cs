/*
 * Declares three account states by how many farms an account holds, plus an unauthorized state.
 */
using Mitevex.Core.DataModel;

namespace Mitevex.Core
{
    public enum AccountStatus { NoFarms, SingleFarm, MultiFarm, Unauthorized }
}

/*
 * Five job states; Incomplete is the default value of zero.
 */
using Mitevex.Core.DataModel;
using System.Runtime.CompilerServices;

namespace Mitevex.Core.ViewModel
{
    public enum JobState { Incomplete, StartedSampling, Completed, Deleted, Synced }
}

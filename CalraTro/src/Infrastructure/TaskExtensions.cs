using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CalraTro.Infrastructure
{
    public static class TaskExtensions
    {
        /// <summary>
        /// The same tasks' results, in the order the tasks complete.
        /// </summary>
        public static IEnumerable<Task<T>> OrderByCompletion<T>(this IEnumerable<Task<T>> tasks)
        {
            var inputs = tasks.ToList();
            var outputs = inputs.Select(x => new TaskCompletionSource<T>()).ToList();
            // Starts at -1 so the first Interlocked.Increment yields slot 0. Each completing task
            // claims the next slot, so slot i holds the i-th task to finish, not the i-th input.
            int next = -1;
            foreach (var task in inputs)
            {
                task.ContinueWith(t =>
                {
                    var output = outputs[Interlocked.Increment(ref next)];
                    // A fault passes on the inner exceptions, not the AggregateException wrapper.
                    if (t.IsFaulted)
                        output.SetException(t.Exception.InnerExceptions);
                    else if (t.IsCanceled)
                        output.SetCanceled();
                    else
                        output.SetResult(t.Result);
                }, TaskContinuationOptions.ExecuteSynchronously);
            }
            return outputs.Select(x => x.Task);
        }
    }
}

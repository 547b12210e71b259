using System;
using System.Threading.Tasks;

namespace Dratara.Infrastructure.Utils.Extensions
{
    /// <summary>
    /// A task that waits at most a given time for another: it ends as the other does, or faults with a
    /// <see cref="TimeoutException"/> when the time runs out first.
    /// </summary>
    public static class TaskExtension
    {
        public static async Task TimeoutAfter(this Task task, int millisecondsTimeout)
        {
            if (await Task.WhenAny(task, Task.Delay(millisecondsTimeout)).ConfigureAwait(false) != task)
            {
                throw new TimeoutException();
            }
            await task.ConfigureAwait(false);
        }
    }
}

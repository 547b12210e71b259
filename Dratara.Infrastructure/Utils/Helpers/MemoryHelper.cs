using System;

namespace Dratara.Infrastructure.Utils.Helpers
{
    public static class MemoryHelper
    {
        /// <summary>
        /// Frees what large images and streams left behind: a full collection, the finalizers, and
        /// a second collection for what they released.
        /// </summary>
        public static void CleanOnDemand()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}

/*
 * Checks that FastBindingList batch operations each raise a single Reset change rather than one
 * event per item.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Infrastructure.Utils.Helpers.Collection;
using Xunit;

namespace Dratara.Infrastructure.Tests
{
    public class FastBindingListTests
    {
        [Fact]
        public void BatchChangesReachTheGridAsOneResetEach()
        {
            var list = new FastBindingList<int>(new List<int> { 1, 2, 3 });
            var changes = new List<ListChangedType>();
            list.ListChanged += (s, e) => changes.Add(e.ListChangedType);

            // Trace: [1,2,3] plus [4,5,6,7] gives [1..7]. Removing indices 0 and 2 drops 1 and 3,
            // leaving [2,4,5,6,7]. Keeping the last three leaves [5,6,7].
            list.AddRange(new[] { 4, 5, 6, 7 });
            list.RemoveRange(new[] { 0, 2 });   // the confirmed alarms at 1 and 3
            list.LeaveLast(3);                  // the monitor's limit

            Assert.Equal(new[] { 5, 6, 7 }, list);
            // Three batch calls give exactly three events.
            Assert.Equal(3, changes.Count);
            Assert.All(changes, change => Assert.Equal(ListChangedType.Reset, change));
        }
    }
}

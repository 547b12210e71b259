using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    internal static class GroupHeightCalculator
    {
        public static int Calculate(LayoutGroup group)
        {
            var height = 0;

            // Every entry in the group must be a LayoutControlItem, or the cast throws while
            // enumerating.
            var items = group.Items.Cast<LayoutControlItem>();
            foreach (var item in items)
            {
                if (!(item is EmptySpaceItem) && !(item.Control is CheckEdit) && item.Visibility == LayoutVisibility.Always)
                {
                    // Heights are summed as if the items stack vertically; items of 20 and 24
                    // pixels give 50.
                    height = height + item.Bounds.Height;
                }
            }

            return height + 6; //Move 3 pixeles at the top and 3 at the bottom to the item. I found nothing that could help to get margin.
        }
    }
}

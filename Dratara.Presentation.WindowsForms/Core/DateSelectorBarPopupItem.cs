/*
 * Builds a toolbar submenu with one button per range item and remembers the chosen item. Choosing
 * a button swaps the caption and raises DateChanged. The selected-item properties read the current
 * choice each time they are asked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A toolbar item that chooses a time range: a submenu of the ranges, captioned with the chosen one; choosing
    /// another raises <see cref="DateChanged"/>.
    /// </summary>
    public class DateSelectorBarPopupItem<T>
    {
        private DateSelectorItem<T> _selected;

        public DateSelectorBarPopupItem(DateSelectorItems<T> items)
        {
            var menu = new BarSubItem();
            foreach (var item in items)
            {
                var button = new BarButtonItem { Caption = item.Caption };
                // Each foreach iteration has its own item variable, so each button selects its own
                // range. DateChanged is raised even when the item already chosen is picked again.
                button.ItemClick += (s, e) => Select(item);
                menu.AddItem(button);
            }
            BarItem = menu;
            // The item whose Type equals items.Default is chosen first, else the first item. With
            // an empty list it stays null: the caption is null and SelectedItemTimeRangeType gives
            // default(T).
            _selected = items.FirstOrDefault(i => EqualityComparer<T>.Default.Equals(i.Type, items.Default)) ?? items.FirstOrDefault();
            menu.Caption = _selected?.Caption;
        }

        public BarItem BarItem { get; }

        public event EventHandler DateChanged;

        public T SelectedItemTimeRangeType => _selected == null ? default(T) : _selected.Type;

        /// <summary>
        /// Start() runs on every read, so the start follows the clock. For the last hour it is one
        /// hour before the moment of the read.
        /// </summary>
        public DateTime? SelectedItemStartTime => _selected?.Start();

        public DateTime? SelectedItemEndTime => null;

        private void Select(DateSelectorItem<T> item)
        {
            _selected = item;
            BarItem.Caption = item.Caption;
            DateChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

/*
 * Lets the user build an ordered list of entry-format items in resultList, taking items from
 * primaryList (a pool of predefined items that are moved) and secondaryList (items that are copied
 * and stay in place). Items arrive in resultList by the arrow buttons, by double-click, by context
 * button or by drag and drop. Each list's MouseDown stores the drag source and the press point in
 * shared fields, and resultList_DragDrop reads them to find the dragged item. The caller fills the
 * pools with InitializePrimaryListWithPredefinedItems and FillSecondaryList, or with
 * EditFillControls for saved items, and reads the outcome through GetResultItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Cytabex.Domain.MainModule.Entities;
using System.Drawing;
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views.Standard.TaEntryFormat
{
    /// <summary>
    /// Item for TA odpověď formátu viewi.
    /// </summary>
    public partial class TaEntryFormatEditItemsControl : XtraUserControl
    {
        /// <summary>
        /// Identifies the list where the last press happened: 0 is resultList, 1 is primaryList and
        /// 2 is secondaryList; resultList_DragDrop uses it to pick the source list and to decide
        /// whether to remove the dragged item.
        /// </summary>
        private int dragSource = 0;
        /// <summary>
        /// These instances are themselves put into primaryList, so moving an item between lists
        /// moves one of these objects; EditFillControls also uses this list to decide which types
        /// still belong in the pool.
        /// </summary>
        private List<TaEntryFormatItem> predefinedPrimaryItemsList = new List<TaEntryFormatItem>
        {
            TaEntryFormatItem.CreateNew((short)TaEntryFormatItemType.FirstName,0),
            TaEntryFormatItem.CreateNew((short)TaEntryFormatItemType.Company,1),
            TaEntryFormatItem.CreateNew((short)TaEntryFormatItemType.VisitsCount,2),
            TaEntryFormatItem.CreateNew((short)TaEntryFormatItemType.CreateDate,3),
            TaEntryFormatItem.CreateNew((short)TaEntryFormatItemType.ModifyDate,4),
            TaEntryFormatItem.CreateNew((short)TaEntryFormatItemType.CarPlateNumber,5),
            TaEntryFormatItem.CreateNew((short)TaEntryFormatItemType.CarDescription,6),
            TaEntryFormatItem.CreateNew((short)TaEntryFormatItemType.IdentityCard,7),
            TaEntryFormatItem.CreateNew((short)TaEntryFormatItemType.CarCategory,8)
        };

        /// <summary>
        /// Client point of the last press in whichever list, or Point.Empty when the press was not
        /// over an item; MouseMove measures drag distance from it and DragDrop uses it to find the
        /// dragged row in the source list.
        /// </summary>
        private Point p = Point.Empty;

        /// <summary>
        /// Vytvoření nové instance.
        /// </summary>
        public TaEntryFormatEditItemsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Naplnění listu primárních položek v seznamu.
        /// </summary>
        public void InitializePrimaryListWithPredefinedItems()
        {
            // Nothing clears primaryList first, so calling this twice adds the same items again.
            foreach (TaEntryFormatItem item in predefinedPrimaryItemsList)
            {
                primaryList.Items.Add(item);
            }
        }

        /// <summary>
        /// Naplnění druhotného listu položek v seznamu.
        /// </summary>
        public void FillSecondaryList()
        {
            // These are the only CarColor and CarMake items; the handlers that send items back to
            // primaryList skip these two types so they never enter the primary pool.
            secondaryList.Items.Add(TaEntryFormatItem.CreateNew((short)TaEntryFormatItemType.CarColor, 0));
            secondaryList.Items.Add(TaEntryFormatItem.CreateNew((short)TaEntryFormatItemType.CarMake, 1));
        }

        /// <summary>
        /// Naplnění listu pro editaci.
        /// </summary>
        public void EditFillControls(ICollection<TaEntryFormatItem> entryItems)
        {
            // Sorting by OrderIndex shows saved items in their stored order, e.g. indexes 2, 0, 1
            // are listed as 0, 1, 2; the collected types then filter the pool below.
            var sortedList = entryItems.OrderBy(item => item.OrderIndex);
            var resultTypeList = new List<short>();

            foreach (var sortedItem in sortedList)
            {
                resultList.Items.Add(sortedItem);
                resultTypeList.Add(sortedItem.Type);
            }

            // Only predefined types not already chosen go into the pool, so no type shows in both
            // lists; with saved Company and CarColor, primaryList gets the other eight predefined
            // items.
            foreach (TaEntryFormatItem item in predefinedPrimaryItemsList)
            {
                if (!resultTypeList.Contains(item.Type))
                {
                    primaryList.Items.Add(item);
                }
            }
        }

        #region event handler primaryList

        private void primaryList_MouseDown(object sender, MouseEventArgs e)
        {
            dragSource = 1;
            ListBoxControl lb = sender as ListBoxControl;
            p = new Point(e.X, e.Y);
            // Verify that SelectedIndex really is set under the Mouse pointer.
            if (lb.IndexFromPoint(p) == -1)
                p = Point.Empty;
        }

        private void primaryList_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && (this.p != Point.Empty))
            {
                // A drag starts only once the pointer leaves the system drag rectangle around the
                // press point; with a DragSize of 4x4 and a press at (10,50), a move to (10,55)
                // starts it but (10,53) does not.
                if ((Math.Abs(e.X - p.X) > SystemInformation.DragSize.Width) ||
                    (Math.Abs(e.Y - p.Y) > SystemInformation.DragSize.Height))
                {
                    // The list control itself is passed as the drag data; the drop handler ignores
                    // the data and finds the item from dragSource and p.
                    primaryList.DoDragDrop(sender, DragDropEffects.Move);
                }
            }
        }

        #endregion

        #region resultList event handlers

        private void resultList_DragOver(object sender, DragEventArgs e)
        {
            // Every drag is accepted as a move, whatever its source or data.
            e.Effect = DragDropEffects.Move;
        }

        private void resultList_DragDrop(object sender, DragEventArgs e)
        {
            ListBoxControl lb = sender as ListBoxControl;
            ListBoxControl srcListBox;
            Point point = new Point(e.X, e.Y);
            // Drag coordinates are in screen space, so they are converted to resultList client
            // space; IndexFromPoint returns -1 below the last row, and the item is then appended.
            point = lb.PointToClient(point);
            int sourceIndex = lb.IndexFromPoint(point);

            // The source list is chosen from the last MouseDown, and the dragged item is the row
            // under p in that list.
            if (dragSource == 1)
                srcListBox = primaryList;
            else if (dragSource == 2)
                srcListBox = secondaryList;
            else
                srcListBox = resultList;

            // Get the item that is being moved
            object e1 = srcListBox.Items[srcListBox.IndexFromPoint(p)];

            if (sourceIndex == -1)
            {
                lb.Items.Add(e1);
            }
            else
            {
                lb.Items.Insert(sourceIndex, e1);
            }

            // Only items from primaryList are removed; a secondaryList item stays there, so
            // dropping it makes a copy.
            if (dragSource == 1)
            {
                srcListBox.Items.Remove(e1);
            }

            // For a reorder within resultList the copy is inserted before the original is removed.
            // If the drop is below the press point, the original keeps its index; otherwise the
            // insert pushes it down one row. With A, B, C, dragging A onto C inserts at 2 (A, B,
            // A, C) and removes index 0, giving B, A, C. Dragging C onto A inserts at 0 (C, A, B,
            // C) and removes index 3, giving C, A, B.
            if (dragSource == 0)
            {
                if (point.Y > p.Y)
                {
                    srcListBox.Items.RemoveAt(srcListBox.IndexFromPoint(p));
                }
                else
                {
                    srcListBox.Items.RemoveAt(srcListBox.IndexFromPoint(p)+1);
                }
            }

        }

        private void resultList_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            ListBoxControl listBox = sender as ListBoxControl;
            // The hit point of the clicked context button gives the row it belongs to.
            int sourceIndex = listBox.IndexFromPoint(e.ItemInfo.HitInfo.HitPoint);

            var taEntryItem = listBox.Items[sourceIndex] as TaEntryFormatItem;
            // An item goes back to primaryList only if it is not a secondaryList instance and not
            // of CarColor or CarMake type; other items are just dropped from resultList.
            if (!(secondaryList.Items.Contains(taEntryItem))
                && taEntryItem.Type != (short)TaEntryFormatItemType.CarColor && taEntryItem.Type != (short)TaEntryFormatItemType.CarMake)
            {
                primaryList.Items.Add(listBox.Items[sourceIndex]);
            }

            listBox.Items.RemoveAt(sourceIndex);
        }

        private void resultList_MouseDown(object sender, MouseEventArgs e)
        {
            // Source 0 marks a drag that starts inside resultList, i.e. a reorder.
            dragSource = 0;
            ListBoxControl lb = sender as ListBoxControl;
            p = new Point(e.X, e.Y);
            // Verify that SelectedIndex really is set under the Mouse pointer.
            if (lb.IndexFromPoint(p) == -1)
                p = Point.Empty;
        }

        private void resultList_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && (p != Point.Empty))
            {
                if ((Math.Abs(e.X - p.X) > SystemInformation.DragSize.Width) ||
                    (Math.Abs(e.Y - p.Y) > SystemInformation.DragSize.Height))
                {
                    resultList.DoDragDrop(sender, DragDropEffects.Move);
                }
            }
        }
        #endregion

        #region secondaryList event handlers

        private void secondaryList_MouseDown(object sender, MouseEventArgs e)
        {
            // Source 2 makes a drop into resultList copy the item instead of moving it.
            dragSource = 2;
            ListBoxControl lb = sender as ListBoxControl;
            p = new Point(e.X, e.Y);
            // Verify that SelectedIndex really is set under the Mouse pointer.
            if (lb.IndexFromPoint(p) == -1)
                p = Point.Empty;
        }

        private void secondaryList_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && (this.p != Point.Empty))
            {
                if ((Math.Abs(e.X - p.X) > SystemInformation.DragSize.Width) ||
                    (Math.Abs(e.Y - p.Y) > SystemInformation.DragSize.Height))
                {
                    secondaryList.DoDragDrop(sender, DragDropEffects.Move);
                }
            }
        }

        #endregion

        #region btn up/down
        private void upBtn_Click(object sender, EventArgs e)
        {
            // SelectedIndex > 0 excludes both the top row and no selection (-1); e.g. index 3 is
            // removed and reinserted at 2, then reselected so repeated clicks keep moving the same
            // item.
            if (resultList.Items.Count > 1 && resultList.SelectedIndex > 0)
            {
                int original_index = resultList.SelectedIndex;
                object obj = resultList.Items[original_index];
                resultList.Items.RemoveAt(original_index);
                resultList.Items.Insert(original_index - 1, obj);
                resultList.SelectedIndex = original_index - 1;
            }
        }

        private void downBtn_Click(object sender, EventArgs e)
        {
            // The upper bound excludes the last row, which cannot move further down.
            if (resultList.Items.Count > 1 && resultList.SelectedIndex >= 0 && resultList.SelectedIndex < resultList.ItemCount - 1)
            {
                int original_index = resultList.SelectedIndex;
                object obj = resultList.Items[original_index];
                resultList.Items.RemoveAt(original_index);
                resultList.Items.Insert(original_index + 1, obj);
                resultList.SelectedIndex = original_index + 1;
            }
        }
        #endregion

        #region btn left/right
        private void leftoToRightBtn_Click(object sender, EventArgs e)
        {
            // The selected primary item moves to the end of resultList; the guard only checks that
            // the pool is not empty.
            if(primaryList.ItemCount>0)
            {
                object obj = primaryList.Items[primaryList.SelectedIndex];
                resultList.Items.Add(obj);
                primaryList.Items.Remove(obj);
            }
        }

        private void rightToLeftBtn_Click(object sender, EventArgs e)
        {
            if (resultList.ItemCount > 0)
            {
                object obj = resultList.Items[resultList.SelectedIndex];
                var item = obj as TaEntryFormatItem;
                // CarColor and CarMake items came from secondaryList, which still holds them, so
                // they are removed without returning to the pool.
                if (item.Type != (short)TaEntryFormatItemType.CarColor && item.Type != (short)TaEntryFormatItemType.CarMake)
                {
                    primaryList.Items.Add(obj);
                }
                resultList.Items.Remove(obj);
            }
        }
        #endregion

        /// <summary>
        /// Vrátí kolekci s vybranými položkami.
        /// </summary>
        /// <returns>Kolekce vybraných položek.</returns>
        public ICollection<TaEntryFormatItem> GetResultItems()
        {
            // New items are built from each row's type alone, with OrderIndex set to its position;
            // e.g. rows Company, CarColor give Company 0 and CarColor 1, and the displayed objects
            // themselves are not returned.
            var counter = 0;
            var resultItems = new Collection<TaEntryFormatItem>();

            foreach (var item in resultList.Items)
            {
                var type = (item as TaEntryFormatItem).Type;
                var entryFormatItem = TaEntryFormatItem.CreateNew(type, 0);
                entryFormatItem.OrderIndex = counter;
                resultItems.Add(entryFormatItem);
                counter++;
            }

            return resultItems;
        }

        private void primaryList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click moves the selected item to the end of resultList, the same as the
            // right-arrow button.
            if(primaryList.SelectedIndex != -1)
            {
                var obj = primaryList.Items[primaryList.SelectedIndex];
                if(obj != null)
                {
                    resultList.Items.Add(obj);
                    primaryList.Items.Remove(obj);
                }
            }
        }

        private void secondaryList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The item is added without being removed, so the same secondary item can be added to
            // resultList more than once.
            if (secondaryList.SelectedIndex != -1)
            {
                var obj = secondaryList.Items[secondaryList.SelectedIndex];
                if (obj != null)
                {
                    resultList.Items.Add(obj);
                }
            }
        }

        private void secondaryList_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            ListBoxControl listBox = sender as ListBoxControl;
            // Adds the item whose button was clicked to resultList while secondaryList keeps it.
            int sourceIndex = listBox.IndexFromPoint(e.ItemInfo.HitInfo.HitPoint);
            resultList.Items.Add(listBox.Items[sourceIndex]);
        }

        /// <summary>
        /// Property pro nastavení popisku listu položek.
        /// </summary>
        public String LabelListOfParamsCaption
        {
            // Write-only; replaces the label text set in InitializeComponent.
            set { labelParametersList.Text = value; }
        }

        /// <summary>
        /// Property pro nastavení popisku listu výsledných položek.
        /// </summary>
        public String LabelChoosedParametersCaption
        {
            set { labelChoosedPerametrs.Text = value; }
        }
    }
}

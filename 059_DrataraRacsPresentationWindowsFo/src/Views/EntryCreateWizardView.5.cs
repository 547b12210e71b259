/*
 * Keeps several grid lookup editors from choosing the same physical device object twice. The
 * constructor hooks each editor's value-changing event and its dropdown row styling, and both
 * handlers read one shared list of selected objects. A change to an object already in that list is
 * cancelled. Otherwise the new object is added and the previous one is released. Dropdown rows for
 * taken objects are drawn gray, italic and struck through, and FillPhysicalDeviceObjects swaps the
 * source list while keeping selections by ID.
 */
using System.Collections.Generic; 
using System.Linq; 
using DevExpress.XtraEditors; 
using DevExpress.XtraEditors.Controls; 
using DevExpress.XtraGrid.Views.Grid; 
using Dratara.Application.Views.StandardView.Common; 
using Dratara.Domain.Common.Entities; 
using Dratara.Infrastructure.Utils.Extensions; 
using Dratara.Infrastructure.Utils.Helpers; 
using Dratara.Presentation.WindowsForms.Core; 

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class EntryCreateWizardView : DialogView, IEntryCreateWizardView
    {
        private class PhysicalDeviceObjectComboBoxesMediator
        {
            private IList<DeviceObject> _physicalDeviceObjects;

            /// <summary>
            /// Shared by every editor passed to the constructor, so a value picked in one editor is
            /// blocked in all the others.
            /// </summary>
            private IList<DeviceObject> _selectedPhysicalDeviceObjects = new List<DeviceObject>();

            public PhysicalDeviceObjectComboBoxesMediator(IList<DeviceObject> physiclaDeviceObjects, params GridLookUpEdit[] lookUpEdits)
            {
                _physicalDeviceObjects = physiclaDeviceObjects;
                foreach (GridLookUpEdit gridLookUpEdit in lookUpEdits)
                {
                    gridLookUpEdit.EditValueChanging += LookUpEditEditValueChanging;
                    gridLookUpEdit.Properties.View.RowStyle += ViewRowStyle;
                }
            }

            public void FillPhysicalDeviceObjects(IList<DeviceObject> deviceObjects)
            {
                // The old selection is copied before clearing so it can be matched by ID against
                // the new list. Only objects still present stay selected, held as the new list's
                // instances. For example, selected IDs 3 and 7 with a new list holding 3 and 9
                // leave only 3 selected.
                IList<DeviceObject> list = _selectedPhysicalDeviceObjects.Clone();
                _selectedPhysicalDeviceObjects.Clear();
                _physicalDeviceObjects = deviceObjects;
                foreach (DeviceObject deviceObject in _physicalDeviceObjects)
                {
                    if (list.Any((DeviceObject obj) => obj.ID == deviceObject.ID))
                    {
                        _selectedPhysicalDeviceObjects.Add(deviceObject);
                    }
                }
            }

            private void LookUpEditEditValueChanging(object sender, ChangingEventArgs e)
            {
                // Edit values are device object IDs. A null new value means the editor was
                // cleared, which only releases the old object.
                int? newDeviceObjectId = ConversionHelper.AsNullableIntValue(e.NewValue);
                int? deviceObjectId = ConversionHelper.AsNullableIntValue(e.OldValue);
                if (newDeviceObjectId.HasValue)
                {
                    DeviceObject newDevObject = _physicalDeviceObjects.FirstOrDefault((DeviceObject deviceObject) => deviceObject.ID == newDeviceObjectId.Value);
                    // The check spans all editors, including the value this editor currently
                    // holds.
                    if (_selectedPhysicalDeviceObjects.Any((DeviceObject deviceObject) => deviceObject.ID == newDevObject.ID))
                    {
                        e.Cancel = true;
                        return;
                    }

                    _selectedPhysicalDeviceObjects.Add(newDevObject);
                    // The new object is added before the old one is removed. Switching an editor
                    // from object 3 to 5 therefore leaves 5 selected and frees 3.
                    TryRemoveDeviceObjectFromSelectedList(deviceObjectId);
                }
                else
                {
                    TryRemoveDeviceObjectFromSelectedList(deviceObjectId);
                }
            }

            private void TryRemoveDeviceObjectFromSelectedList(int? deviceObjectId)
            {
                if (deviceObjectId.HasValue)
                {
                    DeviceObject deviceObject = _physicalDeviceObjects.FirstOrDefault((DeviceObject devObject) => devObject.ID == deviceObjectId.Value);
                    // Removal happens only when the ID is in both the source list and the
                    // selection. An unknown ID leaves the selection unchanged.
                    if (deviceObject != null && _selectedPhysicalDeviceObjects.FirstOrDefault((DeviceObject devObject) => devObject.ID == deviceObjectId.Value) != null)
                    {
                        _selectedPhysicalDeviceObjects.Remove(deviceObject);
                    }
                }
            }

            private void ViewRowStyle(object sender, RowStyleEventArgs e)
            {
                GridView gridView = sender as GridView;
                // Set on each row-style callback, turning off the column header menu of the
                // dropdown grid.
                gridView.OptionsMenu.EnableColumnMenu = false;
                if (gridView.GetRow(e.RowHandle) is DeviceObject row && _selectedPhysicalDeviceObjects.Any((DeviceObject deviceObject) => deviceObject.ID == row.ID))
                {
                    // Group rows keep black text instead of the struck-through look.
                    if (gridView.IsGroupRow(e.RowHandle))
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        return;
                    }

                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
                }
            }
        }
    }
}

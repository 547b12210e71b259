/*
 * Keeps a set of grid lookup editors from choosing the same physical device object. A nested
 * mediator subscribes to each editor's value-changing and row-style events. It keeps one shared
 * list of the objects currently chosen across all editors. Changes are accepted or cancelled
 * against that list, and the dropdown rows of objects already chosen elsewhere are drawn greyed
 * and struck out.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraWizard;
using Dratara.Application.Commands.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Common.EntityControls.Core;
using Dratara.Infrastructure.Context;
using Dratara.Infrastructure.Extensibility.Core;
using Dratara.Infrastructure.Extensibility.UI.MVP;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Extensibility.RacsCommand.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Public.API.RacsPublicShared.Data;
using Dratara.Public.API.RacsPublicShared.Extensibility.Data.ActionResults;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.EntityControls;
using Dratara.Racs.Application.Views.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common.EntityControls;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppIcon = Dratara.Racs.Presentation.WindowsForms.Properties.Resources;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class EntryCreateWizardView : DialogView, IEntryCreateWizardView
    {
        private class PhysicalDeviceObjectComboBoxesMediator
        {
            /// <summary>
            /// Full pool of choosable objects; editor values are resolved to objects here by ID.
            /// </summary>
            private IList<DeviceObject> _physicalDeviceObjects;
            /// <summary>
            /// Objects currently chosen in any of the editors, shared by all of them; each ID
            /// should appear at most once.
            /// </summary>
            private IList<DeviceObject> _selectedPhysicalDeviceObjects = new List<DeviceObject>();

            /// <summary>
            /// Every editor passed in is wired to the same handlers, so one mediator enforces
            /// uniqueness across all of them.
            /// </summary>
            public PhysicalDeviceObjectComboBoxesMediator(IList<DeviceObject> physiclaDeviceObjects, params GridLookUpEdit[] lookUpEdits)
            {
                _physicalDeviceObjects = physiclaDeviceObjects;
                foreach (var edit in lookUpEdits)
                {
                    edit.EditValueChanging += LookUpEditEditValueChanging;
                    edit.Properties.View.RowStyle += ViewRowStyle;
                }
            }

            /// <summary>
            /// Replaces the pool while keeping any earlier selection whose ID still exists in the
            /// new pool. Kept selections are stored as the new pool's instances, and selections
            /// whose ID is gone are dropped.
            /// </summary>
            public void FillPhysicalDeviceObjects(IList<DeviceObject> deviceObjects)
            {
                // The earlier selections are taken before the clear, so their IDs can still be
                // matched against the new pool.
                var tempSelectedDeviceObjects = _selectedPhysicalDeviceObjects.Clone();
                _selectedPhysicalDeviceObjects.Clear();
                _physicalDeviceObjects = deviceObjects;
                foreach (var deviceObject in _physicalDeviceObjects)
                    if (tempSelectedDeviceObjects.Any(obj => obj.ID == deviceObject.ID)) _selectedPhysicalDeviceObjects.Add(deviceObject);
            }

            /// <summary>
            /// For example, with device 5 chosen in editor A, choosing 5 in editor B is cancelled.
            /// If A then changes from 5 to 7, 7 is added and 5 released, so B may pick 5.
            /// </summary>
            private void LookUpEditEditValueChanging(object sender, ChangingEventArgs e)
            {
                var newDeviceObjectId = e.NewValue.AsNullableIntValue();
                var oldDeviceObjectId = e.OldValue.AsNullableIntValue();
                if (newDeviceObjectId.HasValue)
                {
                    var newDevObject = _physicalDeviceObjects.FirstOrDefault(deviceObject => deviceObject.ID == newDeviceObjectId.Value);
                    // Cancelling leaves the editor on its old value, so no ID enters the shared
                    // list twice.
                    if (_selectedPhysicalDeviceObjects.Any(deviceObject => deviceObject.ID == newDevObject.ID))
                        e.Cancel = true;
                    else
                    {
                        // The new object is added before the old one is released, so a switch
                        // never leaves the shared list without either value.
                        _selectedPhysicalDeviceObjects.Add(newDevObject);
                        TryRemoveDeviceObjectFromSelectedList(oldDeviceObjectId);
                    }
                }
                else
                {
                    // Clearing an editor frees its previous object for the other editors.
                    TryRemoveDeviceObjectFromSelectedList(oldDeviceObjectId);
                }
            }

            /// <summary>
            /// Removes an ID only when it exists both in the pool and in the shared selection; a
            /// null ID or an unknown ID does nothing.
            /// </summary>
            private void TryRemoveDeviceObjectFromSelectedList(int? deviceObjectId)
            {
                if (deviceObjectId.HasValue)
                {
                    var oldDevObject = _physicalDeviceObjects.FirstOrDefault(devObject => devObject.ID == deviceObjectId.Value);
                    if (oldDevObject != null)
                    {
                        var deviceObjectToRemove = _selectedPhysicalDeviceObjects.FirstOrDefault(devObject => devObject.ID == deviceObjectId.Value);
                        if (deviceObjectToRemove != null) _selectedPhysicalDeviceObjects.Remove(oldDevObject);
                    }
                }
            }

            /// <summary>
            /// Runs for each dropdown row and also turns off the column menu of that dropdown grid.
            /// </summary>
            private void ViewRowStyle(object sender, RowStyleEventArgs e)
            {
                var grid = sender as GridView;
                grid.OptionsMenu.EnableColumnMenu = false;
                var deviceObject = grid.GetRow(e.RowHandle) as DeviceObject;
                if (deviceObject != null && _selectedPhysicalDeviceObjects.Any(obj => obj.ID == deviceObject.ID))
                {
                    // Group rows that resolve to a chosen object only get black text; data rows
                    // are greyed, italicised and struck out.
                    if (grid.IsGroupRow(e.RowHandle)) //Color the group header
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    else//Strike the selected object out
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Gray;
                        e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
                    }
                }
            }
        }
    }
}

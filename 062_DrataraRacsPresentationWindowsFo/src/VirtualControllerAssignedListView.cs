/*
 * Shows terminals in a grid grouped by virtual controller, with the assign buttons of the base
 * list hidden. FillTerminals binds the list, and InitGridColumns builds three columns, turning the
 * controller name into a hidden group column. Two grid handlers, hooked in the constructor, treat
 * rows whose item has ID -1 specially. Their group rows cannot be expanded and are painted with
 * the skin's disabled colours, while all other group rows keep the default behaviour.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class VirtualControllerAssignedListView : AssignedListView, IVirtualControllerAssignedListView
    {
        /// <summary>
        /// One constant names the field both when the column is created and when it is looked up
        /// for grouping, so the two uses cannot drift apart.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_SERVER_FIELD_NAME = "VirtualControllerName";

        private IContainer components;

        public string VirtualControllerServerColumnCaption { get; set; }

        public VirtualControllerAssignedListView()
        {
            InitializeComponent();
            gridView.GroupRowExpanding += OnGroupRowExpanding;
            gridView.CustomDrawGroupRow += OnCustomDrawGroupRow;
        }

        protected override void InitGridColumns()
        {
            // This view only lists assignments, so the remove, select-all and assign buttons
            // inherited from the base are never shown.
            RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;

            AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_SERVER_FIELD_NAME, 1).Caption(VirtualControllerServerColumnCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 2).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).Width(300).Caption(GridColumnNameCaption));

            // GroupIndex 0 makes the controller name the first grouping level, and hiding the
            // column leaves its value visible only in the group row captions.
            gridView.Columns[VIRTUAL_CONTROLLER_SERVER_FIELD_NAME].GroupIndex = 0;
            gridView.Columns[VIRTUAL_CONTROLLER_SERVER_FIELD_NAME].Visible = false;
            gridView.BestFitColumns();
        }

        public void FillTerminals(IList<TerminalListItem> virtualTerminals)
        {
            // Binding replaces any earlier list; the handlers below read items back through
            // gridView.GetRow.
            DataSource = virtualTerminals;
        }

        private void OnGroupRowExpanding(object sender, RowAllowEventArgs e)
        {
            TerminalListItem terminalListItem = gridView.GetRow(e.RowHandle) as TerminalListItem;
            if (terminalListItem != null)
            {
                // An item with ID -1 blocks expansion; when GetRow gives anything other than a
                // TerminalListItem, Allow keeps the value the grid set.
                e.Allow = terminalListItem.ID != -1;
            }
        }

        private void OnCustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            TerminalListItem terminalListItem = gridView.GetRow(e.RowHandle) as TerminalListItem;
            // Every other row falls through to default drawing by leaving Handled false.
            if (terminalListItem == null || terminalListItem.ID != -1)
            {
                e.Handled = false;
                return;
            }

            GridGroupRowInfo myGroupRowInfo = e.Info as GridGroupRowInfo;
            GridGroupRowPainter myGroupPainter = e.Painter as GridGroupRowPainter;
            // Colours come from the active skin, so the greyed row follows the current theme.
            Skin skin = CommonSkins.GetSkin((DevExpress.Skins.ISkinProvider)DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            myGroupRowInfo.Appearance.BackColor = skin.Colors[DevExpress.Skins.CommonColors.DisabledControl];
            myGroupRowInfo.ButtonBounds = new Rectangle(0, 0, 48, 48);
            myGroupRowInfo.AppearanceGroupButton.ForeColor = skin.Colors[DevExpress.Skins.CommonColors.DisabledText];
            myGroupRowInfo.AppearanceGroupButton.Options.UseForeColor = false;
            myGroupRowInfo.Appearance.Options.UseForeColor = true;
            myGroupRowInfo.AppearanceGroupButton.Options.UseForeColor = true;
            myGroupRowInfo.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
            // Background, indent and contents are drawn in this order, and setting Handled to true
            // stops the grid from painting the row again over them.
            myGroupPainter.DrawGroupRowBackground(myGroupRowInfo);
            myGroupPainter.DrawGroupRowIndent(myGroupRowInfo, myGroupRowInfo.Cache, myGroupRowInfo.Appearance, e.Bounds);
            myGroupPainter.DrawObject(myGroupRowInfo);

            e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}

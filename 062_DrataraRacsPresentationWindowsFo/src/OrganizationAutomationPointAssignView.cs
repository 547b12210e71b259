/*
 * Displays automation points in a grid, with an access-level combo box above it, as an assign
 * dialog. The presenter calls FillControls to wrap the points in a collection and bind it as the
 * grid's data source. UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser later change
 * that same collection, so FillControls must run before them. FillAccessLevels loads the combo and
 * selects its first entry, and AccessLevel reads it back as an int. SetCommandState links the Test
 * command to the OK button, and OnTestCommand passes that command to the events handler.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core.Enums;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using ComandControl.AccessLevel;
using DevExpress.Utils;
using Dratara.Infrastructure.Utils.Helpers;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// View for the organization automation point assign view
    /// </summary>
    public class OrganizationAutomationPointAssignView : AssignView, IOrganizationAutomationPointAssignView
    {
        /// <summary>
        /// Stays null until FillControls runs, and holds the same instance that is bound as
        /// DataSource, so changes made to it appear in the grid.
        /// </summary>
        private AutomationPointCollection _accessDoorCollection = null;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControl layoutControl2;
        private ImageComboBoxEdit cmbAccessLevel;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem itemAccessLevel;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public OrganizationAutomationPointAssignView()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Columns are bound by the property names ID, Name and Description, and are shown in
        /// visible-index order 1, 2, 3.
        /// </summary>
        protected override void InitGridColumns()
        {
            // Unlike the other two columns, no Caption call is made here.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", visibleIndex: 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", visibleIndex: 3).Caption(GridColumnDescriptionCaption).Width(400));
        }

        /// <summary>
        /// Sets the command state.
        /// </summary>
        /// <param name="command">Command.</param>
        /// <param name="commandState">Command state.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The Test command drives the OK button: a Hidden state hides it, and every other
                // state sets Enabled through IsEnabled.
                case (int)AccessLevelCommandCodes.Test:
                    btnOK.Enabled = this.IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;

                // Delete is handled here and does nothing, so the base class never receives it.
                case (int)CommandCodes.Delete:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region IOrganizationAutomationPointAssignView Members

        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        new public IOrganizationAutomationPointAssignViewEvents EventsHandler
        {
            // The cast leaves a null handler as null, but throws if the stored handler does not
            // implement the derived events interface.
            get { return (IOrganizationAutomationPointAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        #endregion

        #region IOrganizationAutomationPointAssignView Methods

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="AutomationPoints">The automation points.</param>
        public void FillControls(AutomationPoint[] AutomationPoints)
        {
            // ToList copies the array into a new list, so later changes to the caller's array do
            // not reach the grid.
            _accessDoorCollection = new AutomationPointCollection(AutomationPoints.ToList());
            DataSource = _accessDoorCollection;
        }

        /// <summary>
        /// Fills the access levels.
        /// </summary>
        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            cmbAccessLevel.AddItemsFromListItems(accessLevels, typeof(int));
            // Selects the first entry, so AccessLevel has a value before the user makes a choice.
            cmbAccessLevel.SelectedIndex = 0;
        }

        /// <summary>
        /// Gets the access level
        /// </summary>
        public int AccessLevel
        {
            get { return cmbAccessLevel.EditValue.AsIntValue(); }
        }

        /// <summary>
        /// Gets the selected row id.
        /// </summary>
        /// <returns>Selected row id.</returns>
        public override object GetSelectedRowId()
        {
            AutomationPoint accessDoor = this.FocusedRow as AutomationPoint;
            // The object cast gives both branches of the conditional a common type, and the result
            // is null when the focused row is not an AutomationPoint.
            return accessDoor != null ? accessDoor.ID : (object)null;
        }

        /// <summary>
        /// Gets the selected row ids.
        /// </summary>
        /// <returns>Selected row ids.</returns>
        public override object[] GetSelectedRowIds()
        {
            // IDs are collected in the order of the returned row handles, and each one is boxed as
            // an object.
            int[] selectedRowHandles = GetSelectedRowsHandles();
            List<object> ids = new List<object>();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                AutomationPoint accessDoor = this.GetRow(selectedRowHandle) as AutomationPoint;
                ids.Add(accessDoor.ID);

            }
            return ids.ToArray<object>();
        }

        /// <summary>
        /// Updates the selected row.
        /// </summary>
        /// <param name="data">Data.</param>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AutomationPoint)) throw new ArgumentException("Invalid param type", "data");
            AutomationPoint AutomationPoint = data as AutomationPoint;
            // Single finds the entry whose ID matches, and that entry is then replaced at its
            // index. For example, with IDs 4, 7 and 9, an update for ID 7 replaces index 1. Single
            // throws if no entry or more than one entry matches.
            _accessDoorCollection[_accessDoorCollection.IndexOf(_accessDoorCollection.Single(ap => ap.ID == AutomationPoint.ID))] = AutomationPoint;
        }

        /// <summary>
        /// Shows the selected row info deleted by another user.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            AutomationPoint accessDoor = this.FocusedRow as AutomationPoint;
            // The row is marked as Deleted rather than removed, so it stays in the grid.
            accessDoor.State=PersistentState.Deleted;
            // Asks the bound grid to re-read the collection so the new state is displayed.
            _accessDoorCollection.ResetBindings();
        }

        #endregion

        #region Commands

        /// <summary>
        /// Called when test command is invoked.
        /// </summary>
        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            this.EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Write-only: one value sets both the item's caption and its customization-form text.
        /// </summary>
        public string LabelAccessLevel { set => itemAccessLevel.Text = itemAccessLevel.CustomizationFormText = value; }

        #endregion

        #region Dispose Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer layout: layoutControl2 is docked at the top and holds the access-level combo,
        /// while the base layoutControl1 fills the remaining space with the grid and the OK and
        /// Cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganizationAutomationPointAssignView));
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControl2 = new LayoutControl();
            cmbAccessLevel = new ImageComboBoxEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            itemAccessLevel = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlGroup3 = new LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbAccessLevel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemAccessLevel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new Point(498, 284);
            // 
            // btnOK
            // 
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new Point(408, 284);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(2, 48);
            layoutControl1.Size = new Size(586, 310);
            layoutControl1.Controls.SetChildIndex(btnOK, 0);
            layoutControl1.Controls.SetChildIndex(btnCancel, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(586, 82);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(cmbAccessLevel);
            layoutControl2.Dock = DockStyle.Top;
            layoutControl2.Location = new Point(2, 22);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new Size(586, 26);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // cmbAccessLevel
            // 
            controlIdExtender.SetControlId(cmbAccessLevel, null);
            cmbAccessLevel.Location = new Point(101, 3);
            cmbAccessLevel.Name = "cmbAccessLevel";
            cmbAccessLevel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbAccessLevel.Size = new Size(189, 20);
            cmbAccessLevel.StyleController = layoutControl2;
            cmbAccessLevel.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { itemAccessLevel, emptySpaceItem2 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(586, 26);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // itemAccessLevel
            // 
            itemAccessLevel.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            itemAccessLevel.AppearanceItemCaption.Options.UseFont = true;
            itemAccessLevel.Control = cmbAccessLevel;
            itemAccessLevel.ControlAlignment = ContentAlignment.MiddleLeft;
            itemAccessLevel.CustomizationFormText = "layoutControlItem1";
            itemAccessLevel.FillControlToClientArea = false;
            itemAccessLevel.Location = new Point(0, 0);
            itemAccessLevel.Name = "itemAccessLevel";
            itemAccessLevel.Size = new Size(292, 26);
            itemAccessLevel.Text = "itemAccessLevel";
            itemAccessLevel.TextSize = new Size(95, 13);
            itemAccessLevel.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new Point(292, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(294, 26);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup2.Size = new Size(586, 282);
            layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            layoutControlGroup3.Location = new Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup3.Size = new Size(586, 282);
            layoutControlGroup3.Text = "layoutControlGroup3";
            // 
            // OrganizationAutomationPointAssignView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "OrganizationAutomationPointAssignView";
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            Controls.SetChildIndex(layoutControl1, 0);
             ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbAccessLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemAccessLevel).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ResumeLayout(false);
        }
    }
}

/*
 * Shows the users allowed for an access door in a read-only grid, and passes button clicks to an
 * events handler that is set from outside. Both handler properties read and write the single
 * EventsHandler slot in DialogView, casting it to the interface each caller needs. FillControls
 * binds the grid to a list of AccessRightsUserViewData. The row getters then read focused or
 * selected rows from that grid. ShowReport prints the same grid through BaseXtraReport, and
 * SetCommandState maps command code 16 onto the cancel button.
 */
#nullable disable
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Dialog view that sits between the grid controls and an events handler; it holds no data of
    /// its own beyond the bound grid source.
    /// </summary>
    public class AccessDoorAllowedCredentialsView : DialogView, IAccessDoorAllowedCredentialsView

    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton btnCancel;
        private GridControl gridControlAllowedPersons;
        /// <summary>
        /// Main view of the grid; every focused-row and selected-row query in this class reads from
        /// it.
        /// </summary>
        private GridView allowedPersonsGridView;
        private GridColumn IDColumn;
        private GridColumn nameColumn;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private ImageCollection imageCollection1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnReport;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Navigator tied to gridControlAllowedPersons, with its append, edit, end-edit,
        /// cancel-edit and remove buttons hidden so it only moves between rows.
        /// </summary>
        private ControlNavigator controlNavigator1;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem3;

        #endregion

        #region IAssignView

        /// <summary>
        /// The getter returns the typed handler. The setter casts to IDialogEvents, so assigning an
        /// object that does not implement that interface throws InvalidCastException.
        /// </summary>
        IAssignViewEvents IAssignView.EventsHandler
        {
            get { return EventsHandler; }
            set { base.EventsHandler = (IDialogEvents)value; }
        }

        #endregion

        #region IAccessDoorAllowedCredentialsView

        public IAccessDoorAllowedCredentialsViewEvents EventsHandler
        {
            // Casting null gives null, so an unset handler reads as null; a handler of another
            // type makes the getter throw.
            get { return (IAccessDoorAllowedCredentialsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Events

        /// <summary>
        /// The ?. makes each of these forwarding methods do nothing while no handler is set.
        /// </summary>
        public void OnAssignCommand()
        {
            ((IAssignViewEvents)EventsHandler)?.OnAssignCommand();
        }

        public void OnCancelCommand()
        {
            ((IAssignViewEvents)EventsHandler)?.OnCancelCommand();
        }

        public void OnShowReportCommand()
        {
            EventsHandler?.OnShowReportCommand();
        }

        public void OnSelectAllCommand()
        {
            ((IAssignViewEvents)EventsHandler)?.OnSelectAllCommand();
        }

        public void OnDeselectAllCommand()
        {
            ((IAssignViewEvents)EventsHandler)?.OnDeselectAllCommand();
        }

        public void OnSelectedRowChanged()
        {
            ((IAssignViewEvents)EventsHandler)?.OnSelectedRowChanged();
        }

        public void OnShowAccessDoorAllowedCredentialsCommand()
        {
            EventsHandler?.OnShowAccessDoorAllowedCredentialsCommand();
        }

        #endregion

        #region IAccessDoorAllowedCredentialsView Members

        public string ButtonApplyText { get; set; }

        public string ButtonCancelText
        {
            set { btnCancel.Text = value; }
        }

        public string ButtonReportText
        {
            get { return btnReport.Text; }
            set { btnReport.Text = value; }
        }

        public string AccessPersonTypeDescription
        {
            // Indexes 0, 1 and 2 are the three combo items added in InitializeComponent, bound to
            // images 0, 1 and 2 (person, visitor and asset keys). The constructor runs
            // InitializeComponent first, so these items exist before any setter is called.
            set { repositoryItemImageComboBox1.Items[0].Description = value; }
        }

        public string AccessVisitorTypeDescription
        {
            set { repositoryItemImageComboBox1.Items[1].Description = value; }
        }

        public string AccessAssetTypeDescription
        {
            set { repositoryItemImageComboBox1.Items[2].Description = value; }
        }

        public string ButtonSelectAllText { get; set; }

        public string ButtonDeselectAllText { get; set; }

        public string GridColumnNameCaption
        {
            get { return nameColumn.Caption; }
            set { nameColumn.Caption = value; }
        }

        public string GridColumnDescriptionCaption { get; set; }

        public string ToolTipObjectDeletedText { get; set; }

        public string ButtonSelectFocusedText { get; set; }

        public string ButtonDeselectFocusedText { get; set; }

        #endregion

        #region IAssignView Members

        public object GetSelectedRowId()
        {
            // Returns an ID only when the focused row is an AccessUserPerson; when no row is
            // focused, or it is of another type, the result is null.
            if (allowedPersonsGridView.GetFocusedRow() is AccessUserPerson entity)
            {
                return entity.ID;
            }
            return null;

        }

        public object[] GetSelectedRowIds()
        {
            // IDs come back in the order GetSelectedRows gives the handles; with nothing selected
            // the result is an empty array.
            return allowedPersonsGridView.GetSelectedRows()
                .Select(rowHandle => allowedPersonsGridView.GetRow(rowHandle) as AccessUserPerson)
                .Select(cardTemplate => cardTemplate.ID).Cast<object>().ToArray();
        }

        public string NoSlectedRowToAssignWarningMessage { get; set; }

        public void ShowContextMenu()
        {
            ThrowImplementationRequiredInView();
        }

        public void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            ThrowImplementationRequiredInView();
        }

        public void UpdateSelectedRow(object data)
        {
        }

        public void ShowValidatingErrors(ValidationResult validationResult)
        {
            ThrowImplementationRequiredInView();
        }

        public void ClearValidatingErrors()
        {
            // Delegates to ClearErrors in the base dialog view.
            ClearErrors();
        }

        public void SelectAllRows()
        {
            allowedPersonsGridView.SelectAll();
        }

        public void DeselectAllRows()
        {
            allowedPersonsGridView.ClearSelection();
        }

        public void SetFirstRowFocused()
        {
            // Row handle 0 is the first data row, because grouping is turned off in the grid's
            // customization options.
            allowedPersonsGridView.FocusedRowHandle = 0;
        }

        public void EnableSelectAll(bool enable)
        {
        }

        public void EnableDeselectAll(bool enable)
        {
        }


        #endregion

        #region Methods

        private void btnCancel_Click(object sender, EventArgs e)
        {
            OnCancelCommand();
        }

        #endregion

        #region IAccessDoorAllowedCredentialsViewLocalizableElements & IAccessDoorAllowedCredentialsViewEvents Members

        public void FillControls(IList<AccessRightsUserViewData> persons)
        {
            // Assigning DataSource replaces any rows from an earlier call; groups are collapsed
            // only after binding, since they exist only once data is present.
            gridControlAllowedPersons.DataSource = persons;
            allowedPersonsGridView.CollapseAllGroups();
        }

        #endregion IAccessDoorAllowedCredentialsViewLocalizableElements & IAccessDoorAllowedCredentialsViewEvents Members

        public AccessDoorAllowedCredentialsView()
        {
            InitializeComponent();

            // SystemImageService is used after InitializeComponent, because btnReport is created
            // there.
            btnReport.ImageOptions.SvgImage = SystemImageService["print"];
            btnReport.ImageOptions.SvgImageSize = new Size(16, 16);
        }

        /// <summary>
        /// Wired to btnReport.Click in InitializeComponent.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            OnShowReportCommand();
        }

        public void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText)
        {
            // The report takes the grid itself as its printable content, so the preview reflects
            // the grid as it is shown, including its filter row.
            var report = new BaseXtraReport(header, footer, reportCreatedBy, reportDateText);
            report.SetPrintableComponent(gridControlAllowedPersons);
            report.ShowPreview();
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command,
            Dratara.Application.Commands.CommandState commandState)
        {
            // Only command code 16 is handled, and it drives btnCancel; all other codes are
            // ignored. The button is enabled only for Enabled and visible unless Hidden, so any
            // other state leaves it visible but disabled.
            switch (command.CommandCode)
            {
                case 16:
                    {
                        btnCancel.Enabled = commandState == CommandState.Enabled;
                        btnCancel.Visible = commandState != CommandState.Hidden;
                        break;
                    }
            }
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components owns imageCollection1, which was created with it, so disposing it
            // releases that collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout, top to bottom: the report button at the top right, the grid, the navigator to
        /// the right under the grid, and the cancel button at the bottom right. The
        /// BeginInit/EndInit pairs and SuspendLayout/ResumeLayout bracket the setup so that the
        /// controls apply their settings together at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(AccessDoorAllowedCredentialsView));
            layoutControl1 = new LayoutControl();
            controlNavigator1 = new ControlNavigator();
            gridControlAllowedPersons = new GridControl();
            allowedPersonsGridView = new GridView();
            IDColumn = new GridColumn();
            nameColumn = new GridColumn();
            repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            imageCollection1 = new ImageCollection(components);
            btnReport = new SimpleButton();
            btnCancel = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlItem3 = new LayoutControlItem();
            emptySpaceItem3 = new EmptySpaceItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridControlAllowedPersons).BeginInit();
            ((ISupportInitialize)allowedPersonsGridView).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((ISupportInitialize)imageCollection1).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            lblError.Size = new Size(555, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(controlNavigator1);
            layoutControl1.Controls.Add(gridControlAllowedPersons);
            layoutControl1.Controls.Add(btnReport);
            layoutControl1.Controls.Add(btnCancel);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 20);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(3033, 367, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(555, 425);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            // 
            // controlNavigator1
            // 
            controlNavigator1.Buttons.Append.Visible = false;
            controlNavigator1.Buttons.CancelEdit.Visible = false;
            controlNavigator1.Buttons.Edit.Visible = false;
            controlNavigator1.Buttons.EndEdit.Visible = false;
            controlNavigator1.Buttons.Remove.Visible = false;
            controlIdExtender.SetControlId(controlNavigator1, null);
            controlNavigator1.Location = new Point(392, 370);
            controlNavigator1.MinimumSize = new Size(0, 25);
            controlNavigator1.Name = "controlNavigator1";
            controlNavigator1.NavigatableControl = gridControlAllowedPersons;
            controlNavigator1.Size = new Size(161, 25);
            controlNavigator1.StyleController = layoutControl1;
            controlNavigator1.TabIndex = 10;
            controlNavigator1.Text = "controlNavigator1";
            controlNavigator1.TextLocation = NavigatorButtonsTextLocation.Center;
            // 
            // gridControlAllowedPersons
            // 
            controlIdExtender.SetControlId(gridControlAllowedPersons, null);
            gridControlAllowedPersons.Location = new Point(2, 30);
            gridControlAllowedPersons.MainView = allowedPersonsGridView;
            gridControlAllowedPersons.Name = "gridControlAllowedPersons";
            gridControlAllowedPersons.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemImageComboBox1 });
            gridControlAllowedPersons.Size = new Size(551, 336);
            gridControlAllowedPersons.TabIndex = 8;
            gridControlAllowedPersons.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { allowedPersonsGridView });
            // 
            // allowedPersonsGridView
            // 
            allowedPersonsGridView.Columns.AddRange(new GridColumn[] { IDColumn, nameColumn });
            allowedPersonsGridView.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            allowedPersonsGridView.GridControl = gridControlAllowedPersons;
            allowedPersonsGridView.Name = "allowedPersonsGridView";
            allowedPersonsGridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            allowedPersonsGridView.OptionsBehavior.AllowFixedGroups = DefaultBoolean.False;
            allowedPersonsGridView.OptionsBehavior.Editable = false;
            allowedPersonsGridView.OptionsCustomization.AllowColumnResizing = false;
            allowedPersonsGridView.OptionsCustomization.AllowGroup = false;
            allowedPersonsGridView.OptionsCustomization.AllowQuickHideColumns = false;
            allowedPersonsGridView.OptionsMenu.EnableColumnMenu = false;
            allowedPersonsGridView.OptionsMenu.EnableFooterMenu = false;
            allowedPersonsGridView.OptionsMenu.EnableGroupPanelMenu = false;
            allowedPersonsGridView.OptionsMenu.ShowAddNewSummaryItem = DefaultBoolean.False;
            allowedPersonsGridView.OptionsView.ShowAutoFilterRow = true;
            allowedPersonsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // IDColumn
            // 
            IDColumn.Caption = "ID";
            IDColumn.FieldName = "UserId";
            IDColumn.Name = "IDColumn";
            IDColumn.Visible = true;
            IDColumn.VisibleIndex = 0;
            IDColumn.Width = 60;
            // 
            // nameColumn
            // 
            nameColumn.Caption = "name";
            nameColumn.FieldName = "UserName";
            nameColumn.Name = "nameColumn";
            nameColumn.Visible = true;
            nameColumn.VisibleIndex = 1;
            nameColumn.Width = 221;
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem("", 1027, 0),
                new ImageComboBoxItem("", 1029, 1),
                new ImageComboBoxItem("", 1028, 2)
            });
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageCollection1;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "person_16x16.png");
            imageCollection1.Images.SetKeyName(1, "visitor_16x16.png");
            imageCollection1.Images.SetKeyName(2, "asset_16x16.png");
            // 
            // btnReport
            // 
            controlIdExtender.SetControlId(btnReport, null);
            btnReport.Location = new Point(467, 2);
            btnReport.MaximumSize = new Size(86, 24);
            btnReport.MinimumSize = new Size(86, 24);
            btnReport.Name = "btnReport";
            btnReport.Size = new Size(86, 24);
            btnReport.StyleController = layoutControl1;
            btnReport.TabIndex = 9;
            btnReport.Text = "btnReport";
            btnReport.Click += new EventHandler(simpleButton1_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new Point(467, 399);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(86, 24);
            btnCancel.StyleController = layoutControl1;
            btnCancel.TabIndex = 6;
            btnCancel.Text = "btnCancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem2,
                layoutControlItem4,
                emptySpaceItem2,
                layoutControlItem3,
                emptySpaceItem3,
                emptySpaceItem1,
                layoutControlItem1
            });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(555, 425);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridControlAllowedPersons;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(0, 28);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(555, 340);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btnCancel;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new Point(465, 397);
            layoutControlItem4.MaxSize = new Size(90, 28);
            layoutControlItem4.MinSize = new Size(90, 28);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(90, 28);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new Point(0, 397);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(465, 28);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = controlNavigator1;
            layoutControlItem3.Location = new Point(390, 368);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(165, 29);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new Point(0, 368);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(390, 29);
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 0);
            emptySpaceItem1.MaxSize = new Size(0, 28);
            emptySpaceItem1.MinSize = new Size(10, 10);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(465, 28);
            emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btnReport;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(465, 0);
            layoutControlItem1.MaxSize = new Size(90, 28);
            layoutControlItem1.MinSize = new Size(90, 28);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(90, 28);
            layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // AccessDoorAllowedCredentialsView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Name = "AccessDoorAllowedCredentialsView";
            ParentHeight = 445;
            ParentWidth = 555;
            Size = new Size(555, 445);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControlAllowedPersons).EndInit();
            ((ISupportInitialize)allowedPersonsGridView).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((ISupportInitialize)imageCollection1).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}

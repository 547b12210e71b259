/*
 * Shows a grid of discovered depositor virtual terminals, with a refresh button above it, inside
 * an assign-style view. FillControls wraps the incoming array in a collection and binds it as the
 * grid's data source. UpdateSelectedRow later replaces a row in that same collection by matching
 * MacAddress, so FillControls must run first. Rows already present in the configuration are drawn
 * gray and italic. Refresh, test and assign commands are passed on to the events handler, while
 * this view sets the OK button's state itself and ignores state changes for Assign.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KeyDepositorVirtualTerminalDiscoveryView : AssignView, IKeyDepositorVirtualTerminalDiscoveryView
    {
        #region Variables
        /// <summary>
        /// Stays null until FillControls runs, and UpdateSelectedRow indexes into it.
        /// </summary>
        private DepositorVirtualTerminalDiscoveryViewDataCollection _keyDepositorCollection;

        private IContainer components;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private SimpleButton btnRefresh;
        private LayoutControlItem layoutControlItem1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;

        #endregion

        #region Constructor
        public KeyDepositorVirtualTerminalDiscoveryView()
        {
            // This must run first because btnRefresh is only created inside it, and SetSvgImage
            // below uses it.
            InitializeComponent();

            //Event Handler
            gridView.RowCellStyle += GridViewRowCellStyle;

            //Button show setting
            ButtonSelectFocusedAllVisible= false;
            ButtonDeselectFocusedVisible= false;
            ButtonSelectAllVisible= false;
            ButtonDeselectAllVisible= false;

            // This overrides the MultiSelect = true that InitializeComponent sets, so it has to
            // stay after that call.
            gridView.OptionsSelection.MultiSelect = false;
            gridView.OptionsMenu.EnableColumnMenu = false;

            // Refresh Button
            btnRefresh.SetSvgImage(StandardCommands.Refresh);
        }

        #endregion

        #region UI Event

        private void GridViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Rows that are not this data type, or are not yet configured, keep the default
            // appearance.
            if (!(gridView.GetRow(e.RowHandle) is DepositorVirtualTerminalDiscoveryViewData keyDepositor) || !keyDepositor.AlreadyExistInConfiguration) return;

            e.Appearance.ForeColor = Color.DarkGray;
            // Builds the font from the current one, so it keeps that font's family and size and
            // only adds italic.
            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
        }

        public override void OnAssignCommand()
        {
            (EventsHandler as IAssignViewEvents)?.OnAssignCommand();
        }

        public void OnRefreshCommand()
        {
            EventsHandler?.OnRefreshCommand();
        }

        #endregion

        #region Methods

        protected override void InitGridColumns()
        {
            gridView.OptionsFind.AlwaysVisible = false;
            // Columns get indexes 1 to 4 in this order. The FirmwareVersion column uses
            // GridColumnSignatureCaption. Caption values are read when this runs, so changing a
            // caption property afterwards does not relabel a column.
            AddColumnToGrid(GridControlHelper.CreateColumn((nameof(DepositorVirtualTerminalDiscoveryViewData.MacAddress)), 1).Caption(GridColumnMacAddressCaption).Width(250));
            AddColumnToGrid(GridControlHelper.CreateColumn((nameof(DepositorVirtualTerminalDiscoveryViewData.FirmwareVersion)), 2).Caption(GridColumnSignatureCaption).Width(250));
            AddColumnToGrid(GridControlHelper.CreateColumn((nameof(DepositorVirtualTerminalDiscoveryViewData.Comment)), 3).Caption(GridColumnCommentCaption).Width(250));
            AddColumnToGrid(GridControlHelper.CreateColumn((nameof(DepositorVirtualTerminalDiscoveryViewData.FixedPosition)), 4).Caption(GridColumnFixedKeyPositionCaption).Width(250));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Assign is consumed here so the base handling never changes its state.
                case (short)StandardCommands.Assign:
                    break;

                case (short)StandardCommands.OK:
                    btnOK.Enabled = IsEnabled(commandState);
                    // Only CommandState.Hidden hides the button. Every other state leaves it
                    // visible and lets IsEnabled decide whether it is enabled.
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }


        public IKeyDepositorVirtualTerminalDiscoveryViewEvents EventsHandler
        {
            // A hard cast, so a non-null base handler of another type throws InvalidCastException.
            get => (IKeyDepositorVirtualTerminalDiscoveryViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }


        public void FillControls(DepositorVirtualTerminalDiscoveryViewData[] keyDepositorsDiscoveryDevicesData)
        {
            // ToList copies the array into the collection. A null array makes ToList throw
            // ArgumentNullException.
            _keyDepositorCollection = new DepositorVirtualTerminalDiscoveryViewDataCollection(keyDepositorsDiscoveryDevicesData.ToList());
            DataSource = _keyDepositorCollection;
        }

        public override object GetSelectedRowId()
        {
            // Returns the focused row's MacAddress. When nothing of this type is focused, it
            // returns the string "-7000".
            return FocusedRow is DepositorVirtualTerminalDiscoveryViewData keyDepositor ? keyDepositor.MacAddress : (-7000).ToString();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is DepositorVirtualTerminalDiscoveryViewData))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var keyDepositor = data as DepositorVirtualTerminalDiscoveryViewData;

            // Single throws if no row, or more than one row, has the same MacAddress. The match's
            // index is then used to swap the new object into place.
            _keyDepositorCollection[_keyDepositorCollection.IndexOf(_keyDepositorCollection.Single(ac => ac.MacAddress == keyDepositor.MacAddress))] = keyDepositor;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        #endregion

        #region Interface Implementations

        public void OnTestCommand()
        {
             EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Localization resource

        public string GridColumnMacAddressCaption { get; set; }
        public string GridColumnCommentCaption { get; set; }
        public string GridColumnSignatureCaption { get; set; }
        public string GridColumnFixedKeyPositionCaption { get; set; }
        /// <summary>
        /// Write-only; the value goes straight onto the button's text.
        /// </summary>
        public string RefreshBtnCaption { set => btnRefresh.Text = value; }
        #endregion

        /// <summary>
        /// Hooked to btnRefresh.Click in InitializeComponent.
        /// </summary>
        private void RefreshButtonClick(object sender, EventArgs e)
        {
            OnRefreshCommand();
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // Disposes only the components container here; the base class disposes everything
            // else.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit and SuspendLayout call is paired with an EndInit or ResumeLayout at the
        /// end, so properties are applied in a batch.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(KeyDepositorVirtualTerminalDiscoveryView));
            repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControl2 = new LayoutControl();
            btnRefresh = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlGroup3 = new LayoutControlGroup();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)repositoryNotificationColumn).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlGroup3).BeginInit();
            SuspendLayout();
            // 
            // notificationColumn
            // 
            notificationColumn.OptionsColumn.AllowEdit = false;
            notificationColumn.OptionsColumn.AllowFocus = false;
            notificationColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            notificationColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowMove = false;
            notificationColumn.OptionsColumn.AllowShowHide = false;
            notificationColumn.OptionsColumn.AllowSize = false;
            notificationColumn.OptionsColumn.FixedWidth = true;
            notificationColumn.OptionsColumn.Printable = DefaultBoolean.False;
            notificationColumn.OptionsColumn.ReadOnly = true;
            notificationColumn.OptionsColumn.ShowCaption = false;
            notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            notificationColumn.OptionsFilter.AllowAutoFilter = false;
            notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new Point(719, 288);
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new Point(629, 288);
            // 
            // gridControl
            // 
            controlIdExtender.SetControlId(gridControl, null);
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryNotificationColumn, repositoryItemImageComboBox1 });
            gridControl.Size = new Size(803, 282);
            // 
            // gridView
            // 
            gridView.OptionsFind.ShowCloseButton = false;
            gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DefaultBoolean.True;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.EnableAppearanceEvenRow = true;
            gridView.OptionsView.EnableAppearanceOddRow = true;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 46);
            layoutControl1.Size = new Size(807, 314);
            layoutControl1.Controls.SetChildIndex(gridControl, 0);
            layoutControl1.Controls.SetChildIndex(btnSelectFocused, 0);
            layoutControl1.Controls.SetChildIndex(btnUnselectFocused, 0);
            layoutControl1.Controls.SetChildIndex(btnOK, 0);
            layoutControl1.Controls.SetChildIndex(btnCancel, 0);
            // 
            // toolTipController
            // 
            toolTipController.Appearance.BackColor = Color.White;
            toolTipController.Appearance.BackColor2 = Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // imageList
            // 
            imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            imageList.Images.SetKeyName(0, "DeleteAll.png");
            // 
            // btnUnselectFocused
            // 
            controlIdExtender.SetControlId(btnUnselectFocused, null);
            btnUnselectFocused.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnUnselectFocused.ImageOptions.SvgImage");
            btnUnselectFocused.ImageOptions.SvgImageSize = new Size(16, 16);
            btnUnselectFocused.Location = new Point(464, 288);
            // 
            // btnSelectFocused
            // 
            controlIdExtender.SetControlId(btnSelectFocused, null);
            btnSelectFocused.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSelectFocused.ImageOptions.SvgImage");
            btnSelectFocused.ImageOptions.SvgImageSize = new Size(16, 16);
            btnSelectFocused.Location = new Point(310, 288);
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
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Combo)
            });
            repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem("", (byte)4, 0)
            });
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageList;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(586, 82);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(btnRefresh);
            layoutControl2.Dock = DockStyle.Top;
            layoutControl2.Location = new Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new Size(807, 26);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // btnRefresh
            // 
            controlIdExtender.SetControlId(btnRefresh, null);
            btnRefresh.Location = new Point(719, 2);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(86, 22);
            btnRefresh.StyleController = layoutControl2;
            btnRefresh.TabIndex = 5;
            btnRefresh.Text = "Refresh";
            btnRefresh.Click += RefreshButtonClick;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem2, layoutControlItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(807, 26);
            layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new Point(0, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(717, 26);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btnRefresh;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(717, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(90, 26);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup2.Size = new Size(586, 282);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            layoutControlGroup3.Location = new Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup3.Size = new Size(586, 282);
            // 
            // KeyDepositorVirtualTerminalDiscoveryView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "KeyDepositorVirtualTerminalDiscoveryView";
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)repositoryNotificationColumn).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlGroup3).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}

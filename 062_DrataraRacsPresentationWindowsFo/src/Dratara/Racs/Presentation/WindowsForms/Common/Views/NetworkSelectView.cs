/*
 * A dialog that lists networks in a DevExpress grid grouped by communication server and passes OK,
 * Cancel and focus changes on to an events handler. The presenter pushes data in through
 * FillControls and FillCommunicationServer and reads the choice back through GetSelectedRowId,
 * GetSelectedRowIds and IsSelectedRowGroupRow. Grid columns are not built at construction: Load
 * subscribes to the parent form's Shown event, and only then are the columns created from the
 * caption properties. The OK button starts disabled and changes only through EnableConfirmButton
 * and DisableConfirmButton.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Data.Validation;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	/// <summary>
	/// Networks assign dialog view class.
	/// </summary>
	public class NetworkSelectView : DialogView, INetworkSelectView, INetworkSelectViewEvents
	{
		/// <summary>
		/// Grid data source; null until FillControls runs, replaced on each FillControls call, and
		/// edited in place by UpdateSelectedRow.
		/// </summary>
		private NetworkCollection _networksCollection;

		/// <summary>
		/// One lookup editor shared by the communication server column; its data source can be set
		/// before or after the column exists, because the column only holds a reference to it.
		/// </summary>
		private readonly RepositoryItemLookUpEdit _communicationServerRepositoryItem;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraGrid.GridControl gridControlNetworks;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewNetworks;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

		/// <summary>
		/// NetworkSelectView constructor
		/// </summary>
		public NetworkSelectView()
		{
			InitializeComponent();

			

			// Created once here, so ParentShown rebuilding the columns reuses the same editor and
			// keeps whatever servers were filled in.
			_communicationServerRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
			_communicationServerRepositoryItem.AddColumn("Name", "");
		}

		#region Event handlers

		/// <summary>
		/// Columns get built only when Parent is a Form; hosted any other way, the grid shows no
		/// columns.
		/// </summary>
		private void NetworkSelectViewLoad(object sender, EventArgs e)
		{
			Form parentView = Parent as Form;
			if (parentView != null)
			{
				parentView.Shown += ParentShown;
			}
		}

		private void ParentShown(object sender, EventArgs e)
		{
			// Clearing first means a repeated Shown rebuilds the columns instead of adding
			// duplicates.
			gridViewNetworks.Columns.Clear();
			InitGridColumns();
		}

		private void InitGridColumns()
		{
			// Captions are read at this point, so the presenter must set the caption properties
			// before the parent form is shown.
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Width(50));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1).Caption(GridColumnNameCaption).Width(200));
			
			// Grouping by server id makes the grid show group rows above the networks, which is
			// why IsSelectedRowGroupRow exists.
			var commColumn = GridControlHelper.CreateColumn("CommunicationServerID", 3, false, 0, "", -1).Caption(GridColumnCommunicationServerCaption).Width(200).RepositoryItem(_communicationServerRepositoryItem);
			AddColumnToGrid(commColumn);
			commColumn.GroupIndex = 1;
			commColumn.Visible = true;
			
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 5, false, 0, "", -1).Caption(GridColumnDescriptionCaption).Width(400));
			AddColumnToGrid(GridControlHelper.CreateColumn("Disable", 4, false, 0, "", -1).Caption(GridColumnDisableCaption).Width(150));
		}

		private void AddColumnToGrid(DevExpress.XtraGrid.Columns.GridColumn gridColumn)
		{
			gridViewNetworks.Columns.Add(gridColumn);
		}

		private void BtnOKClick(object sender, EventArgs e)
		{
			OnAssignCommand();
		}

		private void BtnCancelClick(object sender, EventArgs e)
		{
			OnCancelCommand();
		}

		/// <summary>
		/// Lets the presenter react to each focus move, for example by enabling or disabling OK.
		/// </summary>
		private void GridViewNetworksFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			OnSelectedRowChanged();
		}

		#endregion Event handlers

		public override void SetCommandState(ICommand command, CommandState commandState) { }

		#region INetworksView implementation

		/// <summary>
		/// GetSelectedRowId implementation.
		/// </summary>
		public object GetSelectedRowId()
		{
			// Returns null when nothing is focused or the focused row is a group row, since the
			// cast to Network then fails.
			return (gridViewNetworks.GetFocusedRow() as Network)?.ID;
		}

		public object[] GetSelectedRowIds()
		{
			// Maps selected row handles to their Network rows and then to boxed IDs; no selection
			// yields an empty array.
			var selectedRows = gridViewNetworks.GetSelectedRows();
			var selectedNetworks = selectedRows.Select(rowHandle => gridViewNetworks.GetRow(rowHandle) as Network);
			var selectedIds = selectedNetworks.Select(networks => networks.ID);

			return selectedIds.Cast<object>().ToArray();
		}

		/// <summary>
		/// Show context menu for tree view implementation.
		/// </summary>
		public void ShowContextMenu()
		{
			ThrowImplementationRequiredInView();
		}

		/// <summary>
		/// ShowSelectedRowInfoDeletedByAnotherUser implementation.
		/// </summary>
		public void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			ThrowImplementationRequiredInView();
		}

		/// <summary>
		/// UpdateSelectedRow implementation.
		/// </summary>
		/// <param name="data">Updated row data.</param>
		public void UpdateSelectedRow(object data)
		{
			if (!(data is Network))
			{
				throw new ArgumentException("Invalid param type", "data");
			}

			Network network = data as Network;

			// Single throws unless exactly one network has the ID; the replacement keeps the
			// item's position, and ResetBindings makes the grid redraw it.
			_networksCollection[_networksCollection.IndexOf(_networksCollection.Single(s => s.ID == network.ID))] = network;

			_networksCollection.ResetBindings();
		}

		/// <summary>
		/// Show validating errors.
		/// </summary>
		/// <param name="validationResult">Validation results model.</param>
		public void ShowValidatingErrors(ValidationResult validationResult)
		{
			ThrowImplementationRequiredInView();
		}

		/// <summary>
		/// Clear all validating errors.
		/// </summary>
		public void ClearValidatingErrors()
		{
			ClearErrors();
		}

		/// <summary>
		/// Selects all the rows in the grid.
		/// </summary>
		public void SelectAllRows()
		{
		}

		/// <summary>
		/// Deselects all the rows in the grid.
		/// </summary>
		public void DeselectAllRows()
		{
		}

		public void SetFirstRowFocused()
		{
		}

		public void EnableSelectAll(bool enable)
		{
		}

		public void EnableDeselectAll(bool enable)
		{
		}

		#endregion INetworksView implementation

		#region implementation INetworksAssignView

		/// <summary>
		/// IAssignView interface event handler property.
		/// </summary>
		IAssignViewEvents IAssignView.EventsHandler
		{
			get { return EventsHandler; }
			// Stored as IDialogEvents, so a value that is not one throws InvalidCastException.
			set { base.EventsHandler = (IDialogEvents)value; }
		}

		/// <summary>
		/// IDialogEventsHandler interface event handler property.
		/// </summary>
		public new INetworkSelectViewEvents EventsHandler
		{
			// Throws InvalidCastException if the stored handler is a plain dialog handler rather
			// than INetworkSelectViewEvents.
			get { return (INetworkSelectViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void FillControls(IList<Network> networks)
		{
			// ToList copies the caller's list, so adding or removing items later does not change
			// what the grid shows; the Network objects themselves are shared.
			_networksCollection = new NetworkCollection(networks.ToList());
			
			// Rebinding inside BeginUpdate and EndUpdate redraws the grid once.
			gridControlNetworks.BeginUpdate();
			gridControlNetworks.DataSource = _networksCollection;
			gridControlNetworks.EndUpdate();
		}

		public void FillCommunicationServer(IList<CommunicationServer> communicationServers)
		{
			_communicationServerRepositoryItem.DataSource = communicationServers;
		}

		/// <summary>
		/// Write-only; the text goes straight to the button.
		/// </summary>
		public string ButtonApplyText
		{
			set { btnOK.Text = value; }
		}

		public string ButtonCancelText
		{
			set { btnCancel.Text = value; }
		}

		/// <summary>
		/// Can be set from outside but not read back.
		/// </summary>
		public string ButtonSelectAllText { private get; set; }

		public string ButtonDeselectAllText { private get; set; }

		public string ButtonSelectFocusedText { get; set; }

		public string ButtonDeselectFocusedText { get; set; }

		public string GridColumnNameCaption { get; set; }

		public string GridColumnCommunicationServerCaption { get; set; }

		public string GridColumnDescriptionCaption { get; set; }

		public string ToolTipObjectDeletedText { get; set; }

		public string NoSlectedRowToAssignWarningMessage { get; set; }

		/// <summary>
		/// Interface method
		/// </summary>
		public void OnAssignCommand()
		{
			// With no handler attached the click is a no-op.
			EventsHandler?.OnAssignCommand();
		}

		/// <summary>
		/// Interface method
		/// </summary>
		public void OnCancelCommand()
		{
			EventsHandler?.OnCancelCommand();
		}

		/// <summary>
		/// Interface method
		/// </summary>
		public void OnSelectAllCommand()
		{
			EventsHandler?.OnSelectAllCommand();
		}

		/// <summary>
		/// Interface method
		/// </summary>
		public void OnDeselectAllCommand()
		{
			EventsHandler?.OnDeselectAllCommand();
		}

		/// <summary>
		/// Interface method
		/// </summary>
		public void OnSelectedRowChanged()
		{
			EventsHandler?.OnSelectedRowChanged();
		}

		/// <summary>
		/// Disables ok button.
		/// </summary>
		public void DisableConfirmButton()
		{
			// Matches the disabled state set in InitializeComponent.
			btnOK.Enabled = false;
		}

		/// <summary>
		/// Enables ok button.
		/// </summary>
		public void EnableConfirmButton()
		{
			btnOK.Enabled = true;
		}

		/// <summary>
		/// Selected grid row is group row
		/// </summary>
		public bool IsSelectedRowGroupRow()
		{
			// True only when exactly one row is selected and it is a group row; for example, zero
			// or two selected rows give false even if one is a group row.
			var selectedRows = gridViewNetworks.GetSelectedRows();
			if (selectedRows.Length != 1)
			{
				return false;
			}

			var selectedRowId = selectedRows[0];

			return gridViewNetworks.IsGroupRow(selectedRowId);
		}

		public string GridColumnDisableCaption { get; set; }

		public string GridColumnTypeCaption { get; set; }

		#endregion implementation INetworksAssignView

		/// <summary>
		/// Frees the designer container before the base dialog's own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: grid on top with an auto-filter row and hidden group panel, Cancel and
		/// OK at fixed 100 by 26 cells to the bottom right, and OK disabled until the presenter
		/// enables it.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkSelectView));
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			btnOK = new DevExpress.XtraEditors.SimpleButton();
			btnCancel = new DevExpress.XtraEditors.SimpleButton();
			gridControlNetworks = new DevExpress.XtraGrid.GridControl();
			gridViewNetworks = new DevExpress.XtraGrid.Views.Grid.GridView();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControlNetworks).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridViewNetworks).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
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
			lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
			lblError.ImageOptions.SvgImageSize = new Size(16, 16);
			lblError.Size = new Size(569, 20);
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			emptySpaceItem1.Location = new Point(0, 287);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new Size(586, 21);
			emptySpaceItem1.TextSize = new Size(0, 0);
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			layoutControlItem1.Location = new Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new Size(0, 0);
			layoutControlItem1.TextSize = new Size(50, 20);
			// 
			// layoutControl1
			// 
			controlIdExtender.SetControlId(layoutControl1, null);
			layoutControl1.Controls.Add(btnOK);
			layoutControl1.Controls.Add(btnCancel);
			layoutControl1.Controls.Add(gridControlNetworks);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new Point(0, 20);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(784, 261, 250, 350);
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new Size(569, 334);
			layoutControl1.TabIndex = 1;
			layoutControl1.Text = "layoutControl1";
			// 
			// btnOK
			// 
			btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			btnOK.Appearance.Options.UseBackColor = true;
			controlIdExtender.SetControlId(btnOK, null);
			btnOK.Location = new Point(371, 310);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(96, 22);
			btnOK.StyleController = layoutControl1;
			btnOK.TabIndex = 6;
			btnOK.Text = "OK";
			btnOK.Click += BtnOKClick;
			btnOK.Enabled = false;
			// 
			// btnCancel
			// 
			controlIdExtender.SetControlId(btnCancel, null);
			btnCancel.Location = new Point(471, 310);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(96, 22);
			btnCancel.StyleController = layoutControl1;
			btnCancel.TabIndex = 5;
			btnCancel.Text = "Cancel";
			btnCancel.Click += BtnCancelClick;
			// 
			// gridControlNetworks
			// 
			controlIdExtender.SetControlId(gridControlNetworks, null);
			gridControlNetworks.Location = new Point(2, 2);
			gridControlNetworks.MainView = gridViewNetworks;
			gridControlNetworks.Name = "gridControlNetworks";
			gridControlNetworks.Size = new Size(565, 304);
			gridControlNetworks.TabIndex = 4;
			gridControlNetworks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewNetworks });
			// 
			// gridViewNetworks
			// 
			gridViewNetworks.GridControl = gridControlNetworks;
			gridViewNetworks.Name = "gridViewNetworks";
			gridViewNetworks.OptionsView.ShowAutoFilterRow = true;
			gridViewNetworks.OptionsView.ShowGroupPanel = false;
			gridViewNetworks.FocusedRowChanged += GridViewNetworksFocusedRowChanged;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.CustomizationFormText = "Root";
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem3, layoutControlItem4, emptySpaceItem2 });
			layoutControlGroup1.Name = "Root";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new Size(569, 334);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = gridControlNetworks;
			layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			layoutControlItem2.Location = new Point(0, 0);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new Size(569, 308);
			layoutControlItem2.TextSize = new Size(0, 0);
			layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = btnCancel;
			layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			layoutControlItem3.Location = new Point(469, 308);
			layoutControlItem3.MaxSize = new Size(100, 26);
			layoutControlItem3.MinSize = new Size(100, 26);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new Size(100, 26);
			layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem3.TextSize = new Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			layoutControlItem4.Control = btnOK;
			layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			layoutControlItem4.Location = new Point(369, 308);
			layoutControlItem4.MaxSize = new Size(100, 26);
			layoutControlItem4.MinSize = new Size(100, 26);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new Size(100, 26);
			layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem4.TextSize = new Size(0, 0);
			layoutControlItem4.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			emptySpaceItem2.AllowHotTrack = false;
			emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			emptySpaceItem2.Location = new Point(0, 308);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new Size(369, 26);
			emptySpaceItem2.TextSize = new Size(0, 0);
			// 
			// NetworkSelectView
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			Controls.Add(layoutControl1);
			Name = "NetworkSelectView";
			ParentHeight = 354;
			ParentWidth = 569;
			Size = new Size(569, 354);
			Load += NetworkSelectViewLoad;
			Controls.SetChildIndex(lblError, 0);
			Controls.SetChildIndex(layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridControlNetworks).EndInit();
			((System.ComponentModel.ISupportInitialize)gridViewNetworks).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
			ResumeLayout(false);
		}
	}
}

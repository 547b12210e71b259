/*
 * Shows asset return control zones in a grid whose communication server column displays through a
 * lookup editor; FillCommunicationServers fills that editor and FillControls supplies the rows.
 * FillControls wraps the rows in a collection bound as the data source, and the update, add,
 * remove and deleted-marking methods then change that same collection. Hiding the server column is
 * remembered in a flag so that ReInitColumns removes it again after the base class rebuilds the
 * columns. State changes for command code 1 are dropped, and denied commands get Never visibility.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Communication.MC16.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AssetReturnControlZoneListView : ListView, IAssetReturnControlZoneListView
    {
        /// <summary>
        /// Field name shared by column creation, by the lookup through gridView.Columns and by the
        /// show and hide checks.
        /// </summary>
        private const string COMMUNICATION_SERVER_ID_FIELD_NAME = "CommunicationServerID";

        /// <summary>
        /// Stays null until FillControls runs, so FillControls must come before any row update,
        /// add, remove or deleted-marking call.
        /// </summary>
        private AssetReturnControlZoneCollection _assetTypeCollection;
        private RepositoryItemLookUpEdit _communicationServersRepositoryItem;
        /// <summary>
        /// Set only by HideCommunicationServerColumn and never cleared here, so the column stays
        /// out after every later ReInitColumns.
        /// </summary>
        private bool _isCommunicationServerColumnHidden;
        private System.ComponentModel.IContainer components;

        public AssetReturnControlZoneListView()
        {
            InitializeComponent();
            _communicationServersRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
            // The Name column gets an empty caption, so the dropdown list shows its values without
            // header text.
            _communicationServersRepositoryItem.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name") { Caption = string.Empty });
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(550));
            // The numbers 1 to 4 give column order; the server cells show through the lookup
            // editor built in the constructor.
            AddColumnToGrid(GridControlHelper.CreateColumn(COMMUNICATION_SERVER_ID_FIELD_NAME, 4).Caption(GridColumnCommunicationServerCaption).Width(200).RepositoryItem(_communicationServersRepositoryItem));
        }

        public override void ReInitColumns()
        {
            // call base function
            base.ReInitColumns();

            // When hidden, the rebuilt column is removed again, and the following
            // ShowCommunicationServerColumn then finds no such column and does nothing.
            if (_isCommunicationServerColumnHidden)
            {
                HideCommunicationServerColumnProc();
            }
            ShowCommunicationServerColumn();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Calls for command code 1 never reach the base, so that command keeps whatever state
            // it already had.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            switch (commandState)
            {
                case CommandState.Deny:
                    return BarItemVisibility.Never;

            }
            return BarItemVisibility.Always;
        }

        public override object GetSelectedRowId()
        {
            var selectedAssetReturnControlZone = FocusedRow as AssetReturnControlZone;
            // With no focused zone, or a focused row of another type, the fixed value -7000 is
            // returned instead of an ID.
            return selectedAssetReturnControlZone != null ? selectedAssetReturnControlZone.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AssetReturnControlZone))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var assetType = data as AssetReturnControlZone;

            // Single throws if no row, or more than one row, has this ID; the replacement goes in
            // at the same index, so the row keeps its position.
            var assetTypeToUpdate = _assetTypeCollection.Single(ap => ap.ID == assetType.ID);
            var index = _assetTypeCollection.IndexOf(assetTypeToUpdate);
            _assetTypeCollection[index] = assetType;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AssetReturnControlZone))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            _assetTypeCollection.Add(data as AssetReturnControlZone);
            // Add appends, so focusing the last row selects the item just added.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // With no focused zone the cast yields null, which is what gets passed to Remove.
            _assetTypeCollection.Remove(FocusedRow as AssetReturnControlZone);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AssetReturnControlZone).State = 4;
            // Forces the grid to re-read the rows, so the changed State is shown.
            _assetTypeCollection.ResetBindings();
        }

        public new IAssetReturnControlZoneListViewEvents EventsHandler
        {
            get
            {
                // Yields null when the handler held by the base does not implement this interface.
                return base.EventsHandler as IAssetReturnControlZoneListViewEvents;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(AssetReturnControlZone[] assetTypes)
        {
            // Each call builds a new collection, so rows held by the previous one no longer reach
            // the grid.
            _assetTypeCollection = new AssetReturnControlZoneCollection(assetTypes.ToList());
            DataSource = _assetTypeCollection;
        }

        public string GridColumnCommunicationServerCaption
        {
            get;
            set;
        }

        public void FillCommunicationServers(IList<CommunicationServer> communicationServers)
        {
            _communicationServersRepositoryItem.DataSource = communicationServers;
        }

        public void ShowCommunicationServerColumn()
        {
            if (gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
            {
                // Group index 0 makes the server the first grouping level of the rows.
                gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].Visible = true;
            }
        }

        public void HideCommunicationServerColumn()
        {
            _isCommunicationServerColumnHidden = true;
            HideCommunicationServerColumnProc();
        }

        private void HideCommunicationServerColumnProc()
        {
            if (!gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }
            var communicationServerColumn = gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME];
            // The column is removed rather than made invisible, so ShowCommunicationServerColumn
            // cannot bring it back until the columns are rebuilt.
            gridView.Columns.Remove(communicationServerColumn);
        }

        public void OnTestCommand()
        {
            // Without an attached handler the test command is silently ignored.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }


        #region Windows Form Designer generated code

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Contained components are released only on explicit disposal, not from a
				// finalizer.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion
	}
}

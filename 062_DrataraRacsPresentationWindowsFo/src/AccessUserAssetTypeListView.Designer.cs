using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessUserAssetTypeListView : ListView, IAccessUserAssetTypeListView
    {
        #region Fields

        private const byte DeletedByAnotherUserState = 4;

        private AccessUserAssetTypeCollection _assetTypeCollection;

        #endregion

        #region Properties

        public new IAccessUserAssetTypeListViewEvents EventsHandler
        {
            get => (IAccessUserAssetTypeListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public bool IsSelectionContainsRemovableRow => SelectionContainsModifiyableRow();
        
        #endregion
        
        #region Ctor

        public AccessUserAssetTypeListView()
        {
            InitializeComponent();
            ListControlToolbar.btnSelectAll.ItemClick += SelectAll;
            barSelectAll.ItemClick += SelectAll;
        }
        
        #endregion
        
        #region Methods

        private void SelectAll(object sender, ItemClickEventArgs e)
        {
            OnSelectAllItems();
        }

        public void OnSelectAllItems()
        {
            EventsHandler?.OnSelectAllItems();
        }

        private bool SelectionContainsModifiyableRow()
        {
            return gridView.GetSelectedRows().Any(
                i => !(gridView.GetRow(i) as AccessUserAssetType).IsInBuild());
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 2, false, 0, "", -1).Caption(GridColumnNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3, false, 0, "", -1).Caption(GridColumnDescriptionCaption).Width(650));
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        public override object GetSelectedRowId()
        {
            if(FocusedRow is AccessUserAssetType)
                return (FocusedRow as AccessUserAssetType).ID;
            
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessUserAssetType))
                throw new System.ArgumentException("Invalid param type", nameof(data));

            AccessUserAssetType assetType = data as AccessUserAssetType;
            _assetTypeCollection[_assetTypeCollection.IndexOf(_assetTypeCollection.Single(ap => ap.ID == assetType.ID))] = assetType;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessUserAssetType))
                throw new System.ArgumentException("Invalid param type", nameof(data));

            _assetTypeCollection.Add(data as AccessUserAssetType);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _assetTypeCollection.Remove(FocusedRow as AccessUserAssetType);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessUserAssetType).State = DeletedByAnotherUserState;
            _assetTypeCollection.ResetBindings();
        }

        public void FillControls(AccessUserAssetType[] assetTypes)
        {
            _assetTypeCollection = new AccessUserAssetTypeCollection(assetTypes.ToList());
            DataSource = _assetTypeCollection;
        }
        
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion


        private IContainer components = null;

        #endregion
    }
}

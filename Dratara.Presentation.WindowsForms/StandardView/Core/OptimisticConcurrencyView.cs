using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Base form of the dialogs shown when an object was changed by another user meanwhile: a grid
    /// of its three copies (as read, as edited here, as stored now) and the choices: save the edited
    /// copy (OK), reload the stored one, or cancel.
    /// </summary>
    public class OptimisticConcurrencyView : DialogView, IOptimisticConcurrencyView
    {
        protected LayoutControl layoutControl1;
        protected GridControl gridControl;
        protected GridView gridView;
        protected BarManager barManager;
        protected PopupMenu popupMenu;
        protected SimpleButton btnOK;
        protected SimpleButton btnReload;
        protected SimpleButton btnCancel;

        private bool _columnsInitialized;

        public OptimisticConcurrencyView()
        {
            gridControl = new GridControl { Name = "gridControl" };
            gridView = new GridView(gridControl) { Name = "gridView" };
            gridControl.MainView = gridView;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            btnOK = new SimpleButton { Name = "btnOK", Text = "Save" };
            btnReload = new SimpleButton { Name = "btnReload", Text = "Reload" };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel" };
            btnOK.Click += (s, e) => OnOkCommand();
            btnReload.Click += (s, e) => OnReloadCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();
            barManager = new BarManager { Form = this };
            popupMenu = new PopupMenu(barManager) { Name = "popupMenu" };

            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            var root = layoutControl1.Root;
            root.GroupBordersVisible = false;
            root.Size = new Size(600, 200);
            layoutControl1.Controls.AddRange(new Control[] { gridControl, btnOK, btnReload, btnCancel });
            root.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Name = "layoutControlItemGrid", Control = gridControl, TextVisible = false, Location = new Point(0, 0), Size = new Size(600, 172) },
                new EmptySpaceItem { Name = "emptySpaceItemButtons", Location = new Point(0, 172), Size = new Size(330, 28) },
                new LayoutControlItem { Name = "layoutControlItemOk", Control = btnOK, TextVisible = false, Location = new Point(330, 172), Size = new Size(90, 28) },
                new LayoutControlItem { Name = "layoutControlItemReload", Control = btnReload, TextVisible = false, Location = new Point(420, 172), Size = new Size(90, 28) },
                new LayoutControlItem { Name = "layoutControlItemCancel", Control = btnCancel, TextVisible = false, Location = new Point(510, 172), Size = new Size(90, 28) }
            });
            Controls.Add(layoutControl1);
            Size = new Size(600, 220);
        }

        /// <summary>The copy as it was read.</summary>
        public IConcurrencyAffectedObject Orginal { get; set; }

        /// <summary>The copy as edited here.</summary>
        public IConcurrencyAffectedObject Current { get; set; }

        /// <summary>The copy as stored now by the other user.</summary>
        public IConcurrencyAffectedObject Stored { get; set; }

        /// <summary>Set by a derived view when the three copies are shown.</summary>
        public bool ControlsAreFiled { get; set; }

        public string GridColumnNameCaption { get; set; }

        public string GridColumnDescriptionCaption { get; set; }

        public object DataSource
        {
            get { return gridControl.DataSource; }
            set
            {
                if (!_columnsInitialized)
                {
                    ReInitColumns();
                }
                gridControl.DataSource = value;
            }
        }

        protected virtual void InitGridColumns()
        {
        }

        protected void AddColumnToGrid(GridColumn column)
        {
            gridView.Columns.Add(column);
        }

        protected void ClearGridColumns()
        {
            gridView.Columns.Clear();
        }

        public virtual void ReInitColumns()
        {
            gridView.BeginUpdate();
            ClearGridColumns();
            InitGridColumns();
            gridView.EndUpdate();
            _columnsInitialized = true;
        }

        protected void SetColumnPanelRowHeight(int rowHeight)
        {
            gridView.ColumnPanelRowHeight = rowHeight;
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            if (!_columnsInitialized)
            {
                ReInitColumns();
            }
        }

        /// <summary>True where a cell's value is not the one the copy as read holds in that field.</summary>
        protected virtual bool IsDifferentFromOrginal(string fieldName, object cellValue)
        {
            return ControlsAreFiled && !Equals(ValueOf(Orginal, fieldName), cellValue);
        }

        /// <summary>True where this edit and the other user both changed a field, each to another value.</summary>
        protected virtual bool IsConflictedProperty(string fieldName)
        {
            if (!ControlsAreFiled || Stored == null)
                return false;
            var orginal = ValueOf(Orginal, fieldName);
            var current = ValueOf(Current, fieldName);
            var stored = ValueOf(Stored, fieldName);
            return !Equals(orginal, current) && !Equals(orginal, stored) && !Equals(current, stored);
        }

        private static object ValueOf(object copy, string fieldName)
        {
            return copy?.GetType().GetProperty(fieldName)?.GetValue(copy, null);
        }

        /// <summary>The stored copy is taken over and the edit dropped.</summary>
        public virtual void OnReloadCommand()
        {
            (EventsHandler as IOptimisticConcurrencyViewEvents)?.OnReloadCommand();
        }
    }
}

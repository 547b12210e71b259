/*
 * Shows system objects in a grid with a code column and a name column, and gives the presenter the
 * focused object's ID. FillControls swaps in a new data source each time it is called.
 */
using System.ComponentModel;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The system objects that default values are kept for, in their plainest form: code and name.</summary>
    public class DefaultValueListView : ListView, IDefaultValueListView
    {
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Code", 1).Caption("Code").Width(100));
            // Falls back to "Name" when no caption has been set.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption ?? "Name").Width(300));
        }

        public new IDefaultValueListViewEvents EventsHandler
        {
            get => base.EventsHandler as IDefaultValueListViewEvents;
            set => base.EventsHandler = value;
        }

        public override object GetSelectedRowId()
        {
            // Null when no row is focused or the focused row is not a SystemObject.
            return (FocusedRow as SystemObject)?.ID;
        }

        public void FillControls(SystemObject[] systemObjects)
        {
            // Each call replaces the whole data source, so the grid shows only the latest array.
            DataSource = new BindingList<SystemObject>(systemObjects);
        }
    }
}

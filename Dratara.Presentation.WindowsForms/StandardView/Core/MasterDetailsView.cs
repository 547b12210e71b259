using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Base form of the master-details views: a list of objects above tabs about the focused one
    /// (its details and the lists assigned to it). A derived view lays them out and names its
    /// panes; the base switches tabs and tells the events handler when the current tab changed.
    /// </summary>
    public class MasterDetailsView : Dratara.Presentation.WindowsForms.Core.View, IMasterDetailsView
    {
        protected IMasterDetailsViewEvents MasterDetailsEventsHandler
        {
            get { return EventsHandler as IMasterDetailsViewEvents; }
        }

        #region Panes (named by the derived view)

        public virtual IListView ListView
        {
            get
            {
                ThrowImplementationRequiredInView();
                return null;
            }
        }

        public virtual IDetailsView DetailsView
        {
            get
            {
                ThrowImplementationRequiredInView();
                return null;
            }
        }

        /// <summary>The view on the selected tab (the details view when there are no tabs).</summary>
        public virtual IView CurrentTabDetailsView
        {
            get { return DetailsView; }
        }

        /// <summary>The tabs of the details part, or null.</summary>
        public virtual TabbedControlGroup TabGroup
        {
            get { return GetTabbedControlGroup(); }
        }

        public virtual TabbedControlGroup GetTabbedControlGroup()
        {
            return null;
        }

        public virtual LayoutControlGroup GetListLayoutControlGroup()
        {
            return null;
        }

        /// <summary>The child view of that type (or the first assignable to it), or null.</summary>
        public virtual IView GetChildView(Type viewType)
        {
            if (viewType.IsInstanceOfType(ListView))
            {
                return ListView;
            }
            return viewType.IsInstanceOfType(DetailsView) ? DetailsView : null;
        }

        #endregion

        public virtual void SetListVisible(bool visible)
        {
            var group = GetListLayoutControlGroup();
            if (group != null)
            {
                group.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
        }

        /// <summary>Selects the tab that shows the child view of that type.</summary>
        public virtual void SetCurrentChildView(Type childViewToShowType)
        {
            var tabs = TabGroup;
            var control = GetChildView(childViewToShowType) as Control;
            if (tabs == null || control == null)
            {
                return;
            }
            foreach (LayoutGroup page in tabs.TabPages)
            {
                if (ContainsControl(page, control))
                {
                    tabs.SelectedTabPage = page;
                    return;
                }
            }
        }

        /// <summary>Focuses the row of the object with that identifier in the grid of the current tab.</summary>
        public virtual void SelectCurrentChildViewObject(int objectId)
        {
            if (!(CurrentTabDetailsView is Control view))
            {
                return;
            }
            foreach (var grid in Descendants(view).OfType<GridControl>())
            {
                if (!(grid.MainView is GridView gridView))
                {
                    continue;
                }
                for (var handle = 0; handle < gridView.DataRowCount; handle++)
                {
                    var row = gridView.GetRow(handle);
                    var id = row?.GetType().GetProperty("ID")?.GetValue(row, null);
                    if (id != null && Convert.ToInt32(id) == objectId)
                    {
                        gridView.FocusedRowHandle = handle;
                        return;
                    }
                }
            }
        }

        /// <summary>Hides every tab but the first (the object's details).</summary>
        public virtual void HideAdditionalDetailsViews()
        {
            var tabs = TabGroup;
            if (tabs == null)
            {
                return;
            }
            for (var i = 1; i < tabs.TabPages.Count; i++)
            {
                tabs.TabPages[i].Visibility = LayoutVisibility.Never;
            }
            tabs.SelectedTabPageIndex = 0;
        }

        /// <summary>The selected tab changed: the events handler is told.</summary>
        public virtual void OnCurrentDetailsTabChanged()
        {
            MasterDetailsEventsHandler?.OnCurrentDetailsTabChanged();
        }

        private static bool ContainsControl(LayoutGroup group, Control control)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item is LayoutControlItem controlItem && controlItem.Control != null
                    && (controlItem.Control == control || controlItem.Control.Contains(control)))
                {
                    return true;
                }
                if (item is TabbedGroup tabbed && tabbed.TabPages.Cast<LayoutGroup>().Any(p => ContainsControl(p, control)))
                {
                    return true;
                }
                if (item is LayoutGroup inner && ContainsControl(inner, control))
                {
                    return true;
                }
            }
            return false;
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var descendant in Descendants(child))
                {
                    yield return descendant;
                }
            }
        }
    }
}

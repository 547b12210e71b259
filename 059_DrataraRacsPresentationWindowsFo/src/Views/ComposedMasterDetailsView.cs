// Lays out in code, in its plainest form, the master-details views that no designer file holds: the list of
// objects above tabs with the focused object's details and the views assigned to it, as the designer-made
// master-details views (e.g. AccessPointMasterDetailsView) place them in a LayoutControl.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A master-details view composed of its list view, its details view (the first tab) and the further tab views.
    /// </summary>
    public class ComposedMasterDetailsView : MasterDetailsView
    {
        private readonly IListView listView;
        private readonly IDetailsView detailsView;
        private readonly IView[] tabViews;
        private readonly LayoutControl layoutControl = new LayoutControl();
        private readonly LayoutControlGroup listGroup = new LayoutControlGroup();
        private readonly SplitterItem splitterItem = new SplitterItem();
        private readonly LayoutControlGroup detailsGroup = new LayoutControlGroup();
        private readonly TabbedControlGroup tabbedControlGroup = new TabbedControlGroup();

        public ComposedMasterDetailsView(IListView listView, IDetailsView detailsView, params IView[] tabViews)
        {
            this.listView = listView;
            this.detailsView = detailsView;
            this.tabViews = new IView[] { detailsView }.Concat(tabViews).ToArray();

            var root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false, Size = new Size(1280, 700) };
            layoutControl.Root = root;
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Name = "layoutControl1";
            listGroup.Location = new Point(0, 0);
            listGroup.Size = new Size(1276, 275);
            listGroup.Items.Add(CreateItem((Control)listView));
            splitterItem.Location = new Point(0, 275);
            splitterItem.Size = new Size(1276, 10);
            detailsGroup.Location = new Point(0, 285);
            detailsGroup.Size = new Size(1276, 411);
            tabbedControlGroup.Size = detailsGroup.Size;
            foreach (var view in this.tabViews)
            {
                var page = new LayoutControlGroup { Text = view == detailsView ? "Details" : TabText(view) };
                page.Items.Add(CreateItem((Control)view));
                tabbedControlGroup.TabPages.Add(page);
            }
            tabbedControlGroup.SelectedTabPageIndex = 0;
            tabbedControlGroup.SelectedPageChanged += (sender, e) => OnCurrentDetailsTabChanged();
            detailsGroup.Items.Add(tabbedControlGroup);
            root.Items.AddRange(new BaseLayoutItem[] { listGroup, splitterItem, detailsGroup });
            Controls.Add(layoutControl);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl, 0);
            Size = new Size(1280, 720);
        }

        private LayoutControlItem CreateItem(Control view)
        {
            layoutControl.Controls.Add(view);
            return new LayoutControlItem { Control = view, Size = new Size(1264, 355), TextVisible = false };
        }

        private static string TabText(IView view)
        {
            return string.IsNullOrEmpty((view as Control)?.Text) ? view.GetType().Name : ((Control)view).Text;
        }

        public override IListView ListView => listView;

        public override IDetailsView DetailsView => detailsView;

        /// <summary>The view on the selected tab.</summary>
        public override IView CurrentTabDetailsView => tabViews[Math.Max(0, tabbedControlGroup.SelectedTabPageIndex)];

        public override TabbedControlGroup TabGroup => tabbedControlGroup;

        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        public override LayoutControlGroup GetListLayoutControlGroup()
        {
            return listGroup;
        }

        /// <summary>The list view, else the first tab view (the details first) assignable to that type, else null.</summary>
        public override IView GetChildView(Type viewType)
        {
            if (viewType.IsInstanceOfType(listView))
            {
                return listView;
            }
            return tabViews.FirstOrDefault(viewType.IsInstanceOfType);
        }

        public override void SetListVisible(bool visible)
        {
            listGroup.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            splitterItem.Visibility = listGroup.Visibility;
        }

        /// <summary>Sets the caption of the list group.</summary>
        public string ListGroupHeaderText { set => listGroup.Text = value; }

        /// <summary>Sets the caption of the details group.</summary>
        public string DetailsGroupHeaderText { set => detailsGroup.Text = value; }

        /// <summary>Sets the caption of the details tab.</summary>
        public string TabDetailsText { set => tabbedControlGroup.TabPages[0].Text = value; }
    }
}

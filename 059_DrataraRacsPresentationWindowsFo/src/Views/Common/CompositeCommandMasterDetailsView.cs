using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    /// <summary>
    /// Class representing CompositeCommand master details view.
    /// </summary>    
    public partial class CompositeCommandMasterDetailsView : MasterDetailsView, ICompositeCommandMasterDetailsView
    {
        /// <summary>
        /// Member initialization.
        /// </summary>     
        public CompositeCommandMasterDetailsView()
        {
            InitializeComponent();
        }

        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // Lets listeners react to a tab switch and re-read CurrentTabDetailsView for the newly
            // selected page.
            OnCurrentDetailsTabChanged();
        }

        /// <summary>
        /// Returns CompositeCommand list view instance.
        /// </summary>
        public override IListView ListView
        {
            get
            {
                return CompositeCommandListControl;
            }
        }

        /// <summary>
        /// Returns CompositeCommand details view instance.
        /// </summary>
        public override IDetailsView DetailsView
        {
            get
            {
                return CompositeCommandDetailControl;
            }
        }

        /// <summary>
        /// Returns details view.
        /// </summary>
        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get
            {
                // The indexes follow the order of TabPages.AddRange in InitializeComponent:
                // details, remote commands, control commands, schedules. Reordering or adding tabs
                // there needs the same change here.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0: return CompositeCommandDetailControl;
                    case 1: return compositeCommandRemoteCommandListView;
                    case 2: return compositeCommandControlCommandListView;
                    case 3: return compositeCommandAssignedSchedulesListView;
                    // Any index outside 0 to 3 throws rather than returning null.
                    default: throw new System.ApplicationException("Unexpected details view tab page index");
                }
            }
        }
        /// <summary>
        /// Returns child view of given type.
        /// </summary>
        /// <param name="viewType">View type.</param>
        /// <returns>Child view of given type.</returns>     
        public override Dratara.Application.Views.Core.IView GetChildView(System.Type viewType)
        {
            // Checks run in this order and the first match wins, so a base type or interface
            // shared by several child views returns the earliest one here. A null viewType throws,
            // and an unmatched type returns null.
            if (viewType.IsAssignableFrom(CompositeCommandDetailControl.GetType()))
            {
                return CompositeCommandDetailControl;
            }
            else if (viewType.IsAssignableFrom(compositeCommandRemoteCommandListView.GetType()))
            {
                return compositeCommandRemoteCommandListView;
            }
            else if (viewType.IsAssignableFrom(compositeCommandControlCommandListView.GetType()))
            {
                return compositeCommandControlCommandListView;
            }
            else if (viewType.IsAssignableFrom(compositeCommandAssignedSchedulesListView.GetType()))
            {
                return compositeCommandAssignedSchedulesListView;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Changes visibility of list part of view.
        /// </summary>
        /// <param name="visible">Visiblity flag new value.</param>
        public override void SetListVisible(bool visible)
        {
            // The splitter sits between the list group and the details group, so it is shown and
            // hidden together with the list.
            layoutControlGroup4.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Return this view's tabbed control group.
        /// </summary>
        /// <returns>Tabbed control group.</returns>     
        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        /// <summary>
        /// Return this view's list layout control group.
        /// </summary>
        /// <returns>list layout control group.</returns>     
        public override LayoutControlGroup GetListLayoutControlGroup()
        {
            return layoutControlGroup4;
        }

        /// <summary>
        /// Returns or sets events handler.
        /// </summary>
        public new ICompositeCommandMasterDetailsViewEvents EventsHandler
        {
            // Direct cast: a handler assigned through the base property that does not implement
            // ICompositeCommandMasterDetailsViewEvents makes this getter throw
            // InvalidCastException.
            get { return (ICompositeCommandMasterDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Notifies view that test command was executed by user.
        /// </summary>
        public void OnTestCommand()
        {
            // Does nothing while no events handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Sets list group header text.
        /// </summary>
        public string ListGroupHeaderText
        {
            // Write-only; replaces the designer caption "CompositeCommand List" so the header can
            // be localized.
            set { layoutControlGroup4.Text = value; }
        }

        /// <summary>
        /// Sets details group header text.
        /// </summary>
        public string DetailsGroupHeaderText
        {
            set { layoutControlGroup2.Text = value; }
        }

        /// <summary>
        /// Sets details tab text.
        /// </summary>
        public string TabDetailsText
        {
            set { layoutControlGroup3.Text = value; }
        }

        /// <summary>
        /// Sets tab Remote Commands' text.
        /// </summary>
        public string TabRemoteCommandsText
        {
            set { tabRemoteCommands.Text = value; }
        }

        /// <summary>
        /// Sets tab Control Commands' text.
        /// </summary>
        public string TabControlCommandsText
        {
            set { tabControlCommands.Text = value; }
        }

        /// <summary>
        /// Sets tab Schedules' text.
        /// </summary>
        public string TabSchedulesText
        {
            set { tabSchedules.Text = value; }
        }
    }
}

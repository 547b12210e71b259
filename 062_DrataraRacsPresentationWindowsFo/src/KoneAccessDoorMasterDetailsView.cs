/*
 * Builds an access-door master-details screen: a door list on top, a draggable splitter, and a
 * collapsible details group below with five tabs (details, inputs, outputs, function keys, control
 * commands). The base MasterDetailsView gets these controls through the overrides below, and each
 * tab switch is forwarded to it so it can work with the view now on show. The events handler is
 * stored in the base class and cast to the access-door event interface when read. Localizable
 * header and tab texts are write-only and go straight into the layout groups.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneAccessDoorMasterDetailsView :
        MasterDetailsView, IKoneAccessDoorMasterDetailsView
    {
        public KoneAccessDoorMasterDetailsView()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary>
        /// Hooked to the tabbed group's SelectedPageChanged in InitializeComponent, so the base
        /// class learns of every tab switch and can query CurrentTabDetailsView.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }

        #endregion

        #region Auxiliary methods
        public override IListView ListView
        {
            get { return accessDoorListControl; }
        }

        public override IDetailsView DetailsView
        {
            get { return accessDoorDetailControl; }
        }

        /// <summary>
        /// The indexes follow the TabPages order added in InitializeComponent, so reordering or
        /// adding tabs there means updating this switch. An index outside 0–4 throws instead of
        /// returning null.
        /// </summary>
        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get
            {
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0: return accessDoorDetailControl;
                    case 1: return accessDoorInputListView;
                    case 2: return accessDoorOutputListView;
                    case 3: return accessDoorFunctionKeyListView;
                    case 4: return accessDoorControlCommandListView;
                    default: throw new ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        /// <summary>
        /// Checks the child views in a fixed order and returns the first whose runtime type is
        /// assignable to viewType. A broad type that several views share therefore yields the
        /// details control. Returns null when nothing matches.
        /// </summary>
        public override Dratara.Application.Views.Core.IView GetChildView(Type viewType)
        {
            if (viewType.IsAssignableFrom(accessDoorDetailControl.GetType()))
                return accessDoorDetailControl;
            if (viewType.IsAssignableFrom(accessDoorInputListView.GetType()))
                return accessDoorInputListView;
            if (viewType.IsAssignableFrom(accessDoorOutputListView.GetType()))
                return accessDoorOutputListView;
            if (viewType.IsAssignableFrom(accessDoorFunctionKeyListView.GetType()))
                return accessDoorFunctionKeyListView;
            if (viewType.IsAssignableFrom(accessDoorControlCommandListView.GetType()))
                return accessDoorControlCommandListView;

            return null;
        }

        /// <summary>
        /// Only the list group is hidden; the splitter and the details group keep their places in
        /// the layout.
        /// </summary>
        public override void SetListVisible(bool visible)
        {
            layoutControlGroup3.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        public override LayoutControlGroup GetListLayoutControlGroup()
        {
            return layoutControlGroup3;
        }

        #endregion

        #region IKoneAccessDoorMasterDetailsView Members
        public IAccessDoorMasterDetailsViewEvents EventsHandler
        {
            // Throws InvalidCastException if the base handler holds an object that does not
            // implement the access-door events interface.
            get { return (IAccessDoorMasterDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public override void HideAdditionalDetailsViews()
        {
            // A page stays visible only if one of its items hosts DetailsView. The Details tab
            // holds accessDoorDetailControl, so All(...) is false there and it stays; the four
            // list tabs are hidden.
            foreach (var tabPage in tabbedControlGroup.TabPages.Cast<LayoutControlGroup>().Where(page => page.Items.Cast<LayoutControlItem>().All(item => item.Control != DetailsView)))
            {
                tabPage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        #endregion

        #region IAccessDoorMasterDetailsViewEvents

        public void OnTestCommand()
        {
            // With no handler assigned, the command is silently dropped.
            if(this.EventsHandler != null)
                this.EventsHandler.OnTestCommand();
        }

        #endregion

        #region IAccessDoorMasterDetailsViewLocalizableElements Members

        /// <summary>
        /// These setters overwrite the design-time captions; there are no getters, so the current
        /// text must be read from the layout groups themselves.
        /// </summary>
        public string ListGroupHeaderText
        {
            set { layoutControlGroup3.Text = value; }
        }

        public string DetailsGroupHeaderText
        {
            set { layoutControlGroup2.Text = value; }
        }

        public string TabDetailsText
        {
            set { tabDetails.Text = value; }
        }

        public string TabInputsText
        {
            set { tabInputs.Text = value; }
        }

        public string TabOutputsText
        {
            set { tabOutputs.Text = value; }
        }

        public string TabFunctionKeysText
        {
            set { tabFunctionKeys.Text = value; }
        }

        public string TabControlCommandsText
        {
            set { tabControlCommands.Text = value; }
        }
        #endregion
    }
}

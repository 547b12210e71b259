/*
 * Builds a master-details screen with an automation point list on top, a splitter, and a tabbed
 * area below holding the details view and the inputs, outputs, function keys and control commands
 * lists. The base view reaches these child views through the overrides here: the list, the details
 * view, the view on the selected tab, and a lookup by type. Every tab switch raised by the layout
 * is passed on to the base view. Text setters write localized captions into the groups and tabs.
 * The tab order set in the designer must match the index switch used to pick the current view.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using DevExpress.XtraLayout.Customization;
using Dratara.Cytabex.Presentation.WindowsForms.Res;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Klasa koja implementira zbirni prikaz automation point objekata i standardne akcije nad njima 
    /// </summary>
    public partial class AutomationPointMasterDetailsView : MasterDetailsView, IAutomationPointMasterDetailsView
    {
        #region Constructor

        public AutomationPointMasterDetailsView()
        {
            // Builds the layout and hooks SelectedPageChanged to the tab handler, so it must run
            // before any member below touches the child views or tab group.
            InitializeComponent();
        }

        #endregion Constructor

        #region Events

        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // Forwards each tab switch so the base view can react to the newly selected tab's
            // view.
            OnCurrentDetailsTabChanged();
        }

        #endregion Events

        #region Override methods

        public override IListView ListView
        {
            get
            {
                // The master list the base view drives is the control hosted in the top group, not
                // any of the tab lists.
                return (IListView)AutomationPointListControl1;
            }
        }

        public override IDetailsView DetailsView
        {
            get
            {
                return (IDetailsView)AutomationPointDetailControl1;
            }
        }

        public override IView CurrentTabDetailsView
        {
            get
            {
                // Indexes follow the order the tabs were added to TabPages (details, inputs,
                // outputs, keys, commands). For example, index 2 returns the output list. Adding
                // or reordering a tab needs a matching case here, because any other index throws.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0:
                        return AutomationPointDetailControl1;
                    case 1:
                        return AutomationPointInputListView1;
                    case 2:
                        return AutomationPointOutputListView1;
                    case 3:
                        return AutomationPointFunctionKeyListView1;
                    case 4:
                        return automationPointControlCommandListView;
                    default:
                        throw new ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        public override TabbedControlGroup TabGroup
        {
            get
            {
                return tabbedControlGroup;
            }
        }

        public override IView GetChildView(Type viewType)
        {
            // Children are tested in a fixed order and the first whose runtime type fits viewType
            // wins, so a broad type shared by several children returns the details view first.
            // viewType must not be null, and an unmatched type gives null.
            if (viewType.IsAssignableFrom(AutomationPointDetailControl1.GetType()))
            {
                return AutomationPointDetailControl1;
            }
            else if (viewType.IsAssignableFrom(AutomationPointInputListView1.GetType()))
            {
                return AutomationPointInputListView1;
            }
            else if (viewType.IsAssignableFrom(AutomationPointOutputListView1.GetType()))
            {
                return AutomationPointOutputListView1;
            }
            else if (viewType.IsAssignableFrom(AutomationPointFunctionKeyListView1.GetType()))
            {
                return AutomationPointFunctionKeyListView1;
            }
            else if (viewType.IsAssignableFrom(automationPointControlCommandListView.GetType()))
            {
                return automationPointControlCommandListView;
            }
            else
            {
                return null;
            }
        }

        public override void SetListVisible(bool visible)
        {
            // The list group and the splitter are toggled together, so hiding the list leaves no
            // splitter sitting above the details.
            layoutControlGroup2.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        public override LayoutControlGroup GetListLayoutControlGroup()
        {
            return layoutControlGroup2;
        }

        #endregion Override methods

        #region IAutomationPointMasterDetailsView Members

        public new IAutomationPointMasterDetailsViewEvents EventsHandler
        {
            get
            {
                // A direct cast: a null handler reads back as null, but a handler of any other
                // type throws InvalidCastException on read.
                return (IAutomationPointMasterDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Umsto hide za tabove, u ovom se slucaju umjesto hide-anja svih tabova, sam details view positivno prikazuje i svi ostali se hide-aju
        /// </summary>
        public override void HideAdditionalDetailsViews()
        {
            // A page survives only if one of its items hosts DetailsView; every other tab is set
            // to Never and is not shown again here. Each item on every page must be a
            // LayoutControlItem for the Cast to succeed.
            foreach (LayoutControlGroup page in tabbedControlGroup.TabPages.Cast<LayoutControlGroup>().Where(page => !page.Items.Cast<LayoutControlItem>().Any(item => item.Control == DetailsView)))
                page.Visibility = LayoutVisibility.Never;
        }

        public void OnTestCommand()
        {
            // The null-conditional call does nothing when no handler has been set.
            EventsHandler?.OnTestCommand();
        }

        #endregion IAutomationPointMasterDetailsView Members

        #region IAutomationPointMasterDetailsViewLocalizableElements Members

        public string ListGroupHeaderText
        {
            // Each setter here writes its caption straight into a layout group or tab page,
            // replacing the designer text.
            set { layoutControlGroup2.Text = value; }
        }

        public string DetailsGroupHeaderText
        {
            set { layoutControlGroup3.Text = value; }
        }

        public string TabDetailsText
        {
            set { tabDetails.Text = value; }
        }

        public string TabAccessDoorsText
        {
            set { tempText1 = value; }
        }

        public string TabCredentialDataInputsText
        {
            set { tempText2 = value; }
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
            set { tabKeys.Text = value; }
        }

        public string TabControlCommandsText
        {
            set { tabControlCommands.Text = value; }
        }

        private string tempText1 = string.Empty;
        private string tempText2 = string.Empty;
        #endregion
    }
}

/*
 * Builds an alarm zone master-details screen: a list of alarm zones sits above a tabbed details
 * area, with a splitter between them. The tabbed area holds six child views: details, arming
 * points, inputs, outputs, function keys and control commands. Overrides expose these controls to
 * the base MasterDetailsView, picking one either by the selected tab index or by a requested type.
 * Tab changes raised by the layout are passed to the base class. The interface members let a
 * caller hide four of the tabs, set group and tab captions, and relay a test command to the events
 * handler.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AlarmZoneMasterDetailsView : MasterDetailsView, IAlarmZoneMasterDetailsView
    {   
        /// <summary>
        /// Every child control and layout item is created inside InitializeComponent, so all
        /// members below that read them depend on this call having run.
        /// </summary>
        public AlarmZoneMasterDetailsView()
        {
            InitializeComponent();           
        }

        /// <summary>
        /// InitializeComponent attaches this handler to the tabbed group's SelectedPageChanged
        /// event, so each tab switch reaches the base class's change notification.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }

        public override Dratara.Application.Views.StandardView.Core.IListView ListView
        {
            get { return AlarmZoneListControl; }
        }

        public override Dratara.Application.Views.StandardView.Core.IDetailsView DetailsView
        {
            get { return AlarmZoneDetailsControl; }
        }

        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get 
            {
                // The cases follow the TabPages order set in InitializeComponent: 0 details, 1
                // arming points, 2 inputs, 3 outputs, 4 function keys, 5 control commands. If the
                // tabs are reordered, this mapping must change with them, or the wrong view is
                // returned. Any index outside 0 to 5 throws.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0:
                        return AlarmZoneDetailsControl;

                    case 1:
                        return AlarmZoneArmingAccessPointAssignedListView;

                    case 2:
                        return AlarmZoneInputListView;

                    case 3:
                        return AlarmZoneOutputListView;

                    case 4:
                        return alarmZoneFunctionKeyListView;

                    case 5:
                        return alarmZoneControlCommandListView;

                    default:
                        throw new ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        public override DevExpress.XtraLayout.TabbedControlGroup TabGroup
        {
            get { return tabbedControlGroup; }
        }

        public override Dratara.Application.Views.Core.IView GetChildView(Type viewType)
        {
            // The checks run in this order and the first match wins. A broad type that several
            // controls share, such as a common base interface, therefore yields the details
            // control. A type that matches nothing returns null, and a null viewType throws on the
            // first check.
            if (viewType.IsAssignableFrom(AlarmZoneDetailsControl.GetType()))
            {
                return AlarmZoneDetailsControl;
            }
            if (viewType.IsAssignableFrom(AlarmZoneArmingAccessPointAssignedListView.GetType()))
            {
                return AlarmZoneArmingAccessPointAssignedListView;
            }
            if (viewType.IsAssignableFrom(AlarmZoneInputListView.GetType()))
            {
                return AlarmZoneInputListView;
            }
            if (viewType.IsAssignableFrom(AlarmZoneOutputListView.GetType()))
            {
                return AlarmZoneOutputListView;
            }
            if (viewType.IsAssignableFrom(alarmZoneFunctionKeyListView.GetType()))
            {
                return alarmZoneFunctionKeyListView;
            }
            if (viewType.IsAssignableFrom(alarmZoneControlCommandListView.GetType()))
            {
                return alarmZoneControlCommandListView;
            }

            return null;
        }

        public override void SetListVisible(bool visible)
        {
            // The list group and the splitter are switched together, so hiding the list also
            // removes the splitter that sits between it and the details group.
            layoutControlGroup2.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public override DevExpress.XtraLayout.TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        public override DevExpress.XtraLayout.LayoutControlGroup GetListLayoutControlGroup()
        {
            return layoutControlGroup2;
        }

        /// <summary>
        /// Hides the base property with a typed one. The getter casts, so a base handler that does
        /// not implement IAlarmZoneMasterDetailsViewEvents throws InvalidCastException, while null
        /// passes through as null.
        /// </summary>
        public new IAlarmZoneMasterDetailsViewEvents EventsHandler
        {
            get { return (IAlarmZoneMasterDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region IAlarmZoneMasterDetailsView Members

        /// <summary>
        /// Only sets visibility to Never; nothing in this class shows the tab again.
        /// </summary>
        public void HideInputsTab()
        {
            tabInputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideOutputsTab()
        {
            tabOutputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideFunctionKeysTab()
        {
            tabFunctionKeys.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideControlCommandsTab()
        {
            tabControlCommands.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void OnTestCommand()
        {
            // When no handler is set, the test command is dropped silently.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        #endregion

        #region IAlarmZoneMasterDetailsViewLocalizableElements Members
		/// <summary>
		/// These are write-only setters that replace the captions given in InitializeComponent, for
		/// example the list group's initial "Access Zone List".
		/// </summary>
		public string ListGroupHeaderText
        {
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
		public string TabArmingPointsText
        {
            set { tabArmingPoints.Text = value; }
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
            set { tabFunctionKeys.Text= value; }
        }
        public string TabControlCommandsText
        {
            set { tabControlCommands.Text = value; }
        }

        #endregion
    }
}

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;

    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Columns;

    /// <summary>
    /// SecurityScenarioDefinitionEventAssignedListView class
    /// </summary>
    public class SecurityScenarioDefinitionEventAssignedListView : AssignedListView, ISecurityScenarioDefinitionEventAssignedListView
    {
        #region Private Fields

        private Racs.Domain.MainModule.Collections.SecurityScenarioDefinitionEventCollection _securityScenarioDefinitionCollection;

        private List<Racs.Domain.MainModule.Entities.SecurityScenarioDefinitionEvent> _securityScenarioDefinitionEventsToRemove;

        private IContainer components;
        #endregion

        #region Ctors	
        public SecurityScenarioDefinitionEventAssignedListView()
        {
            InitializeComponent();
        }
        #endregion

        #region Protected Methods
        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Event.Code", 1, false, 0).Caption("ID").Width(20));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Event.DisplayName", 2, false, 0).Caption(this.GridColumnNameCaption).Width(120));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Event.DisplayDescription", 2, false, 0).Caption(this.GridColumnDescriptionCaption).Width(120));
        }

        #endregion

        #region IAssignedListView Members

        public override Object GetSelectedRowId()
        {
            var selected = FocusedRow as Racs.Domain.MainModule.Entities.SecurityScenarioDefinitionEvent;
            if (selected != null)
                return selected.EventCode;
            
            return -7000;	
        }


        public override void UpdateSelectedRow(Object data)
        {
            if (data == null)
                return;

            if (!(data is Racs.Domain.MainModule.Entities.SecurityScenarioDefinitionEvent))
                throw new ArgumentException("Invalid param type", "data");

            var updatedEvent = data as Dratara.Racs.Domain.MainModule.Entities.SecurityScenarioDefinitionEvent;
            _securityScenarioDefinitionCollection[_securityScenarioDefinitionCollection.IndexOf(_securityScenarioDefinitionCollection.FirstOrDefault(scenarioDefinitionEvent => scenarioDefinitionEvent.ScenarioDefinitionID == updatedEvent.ScenarioDefinitionID && 
                                                                                                                                                                              scenarioDefinitionEvent.EventCode == updatedEvent.EventCode))] = updatedEvent; 
           
        }

        public override int[] GetSelectedRowsIds()
        {
            var selectedRows = gridView.GetSelectedRows();
            var selectedEventsIds = new List<int>();
            _securityScenarioDefinitionEventsToRemove = new List <Racs.Domain.MainModule.Entities.SecurityScenarioDefinitionEvent> ();

            foreach (var rowHandle in selectedRows)
            {
                var selectedEvent = gridView.GetRow(rowHandle) as Racs.Domain.MainModule.Entities.SecurityScenarioDefinitionEvent;
                _securityScenarioDefinitionEventsToRemove.Add(selectedEvent);
                selectedEventsIds.Add(selectedEvent.EventCode);
            }

            return selectedEventsIds.ToArray();
        }

        public override void AddRowsAndSelectIt(Object data)
        {
            if (!(data is List<Dratara.Racs.Domain.MainModule.Entities.SecurityScenarioDefinitionEvent>))
                throw new ArgumentException("Invalid param type", "data");

            var newEvents = data as List<Racs.Domain.MainModule.Entities.SecurityScenarioDefinitionEvent>;
            foreach(var ev in newEvents)
            {
                _securityScenarioDefinitionCollection.Add(ev);
            }
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            foreach (var ev in _securityScenarioDefinitionEventsToRemove)
            {
                _securityScenarioDefinitionCollection.Remove(ev);
            }
        }
        #endregion

        #region ISecurityScenarioDefinitionEventAssignedListView Members
        public new ISecurityScenarioDefinitionEventAssignedListViewEvents EventsHandler
        {
            get { return (ISecurityScenarioDefinitionEventAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Racs.Domain.MainModule.Entities.SecurityScenarioDefinitionEvent[] securityScenarioDefinitionEvents)
        {
            _securityScenarioDefinitionCollection = new Racs.Domain.MainModule.Collections.SecurityScenarioDefinitionEventCollection(securityScenarioDefinitionEvents.ToList());

            DataSource = _securityScenarioDefinitionCollection;
            _securityScenarioDefinitionCollection.ResetBindings();
        }

        #endregion

        #region ICommandReceiver Members

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1042:
                    if (AssignButtonVisibility == BarItemVisibility.Always)
                    {
                        AssignedListControlToolbar.btnAssign.Enabled = IsEnabled(commandState);
                        AssignedListControlToolbar.btnAssign.Visibility = IsVisible(commandState);
                        barAssign.Enabled = IsEnabled(commandState);
                        barAssign.Visibility = IsVisible(commandState);
                        barAssign.Tag = commandState != Dratara.Application.Commands.CommandState.Denied;
                    }
                    break;

                case 1062:
                    if (RemoveAssignButtonVisibility == BarItemVisibility.Always)
                    {
                        AssignedListControlToolbar.btnRemoveAssign.Enabled = IsEnabled(commandState);
                        AssignedListControlToolbar.btnRemoveAssign.Visibility = IsVisible(commandState);
                        barRemoveAssign.Enabled = IsEnabled(commandState);
                        barRemoveAssign.Visibility = IsVisible(commandState);
                        barRemoveAssign.Tag = commandState != Dratara.Application.Commands.CommandState.Denied;
                    }
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region Designer Methods

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }


        #endregion
        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

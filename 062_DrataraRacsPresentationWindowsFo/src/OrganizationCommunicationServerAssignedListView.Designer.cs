using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class OrganizationCommunicationServerAssignedListView : Dratara.Presentation.WindowsForms.StandardView.Core.AssignedListView,
        Dratara.Racs.Application.Views.StandardView.IOrganizationCommunicationServerAssignedListView,
        Dratara.Application.Views.StandardView.Core.IAssignedListView,
        Dratara.Application.Views.Core.IView,
        Dratara.Application.Views.Core.IBaseView,
        Dratara.Application.Commands.ICommandSource,
        Dratara.Application.Views.StandardView.Core.IAssignedListViewLocalizableElements,
        Dratara.Racs.Application.Views.StandardView.IOrganizationCommunicationServerAssignedListViewLocalizableElements,
        Dratara.Racs.Application.Views.StandardView.IOrganizationCommunicationServerAssignedListViewEvents,
        Dratara.Application.Views.StandardView.Core.IAssignedListViewEvents,
        Dratara.Application.Views.Core.IViewEvents,
        Dratara.Application.Views.Core.IBaseViewEvents
    {
        private System.ComponentModel.IContainer components = null;

        public OrganizationCommunicationServerAssignedListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            base.AddColumnToGrid(
                 Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("CommunicationServerID", 2)
                     .Caption("ID")
                     .Width(50)
             );


            base.AddColumnToGrid(
                 Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("CommunicationServerName", 3)
                     .Caption(GridColumnNameCaption)
                     .Width(300)
             );

            _accessLevelRepositoryItem = Dratara.Presentation.Utils.Helpers.RepositoryItemHelper.CreateItemImageComboBox();
            base.AddColumnToGrid(
                Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("AccessLevel", 4)
                    .Caption(GridColumnAccessLevelText)
                    .Width(150)
                    .RepositoryItem(_accessLevelRepositoryItem)
            );

            base.AddColumnToGrid(
                 Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("undefined", 5)
                     .Width(800)
                     .ShowCaption(false)
             );
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 2231:
                    base.AssignButtonEnabled = IsEnabled(commandState);
                    base.AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != Dratara.Application.Commands.CommandState.Disabled;
                    break;
                case 2234:
                    base.RemoveAssignButtonEnabled = IsEnabled(commandState);
                    base.RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != Dratara.Application.Commands.CommandState.Disabled;
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            Racs.Domain.MainModule.Entities.OrganizationCommunicationServer item = (FocusedRow as Racs.Domain.MainModule.Entities.OrganizationCommunicationServer);

            if (item != null)
            {
                return item.ID;
            }
            else
            {
                return -7000;
            }
        }

        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }

            if(!(data is Racs.Domain.MainModule.Entities.OrganizationCommunicationServer))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var communicationServer = (Racs.Domain.MainModule.Entities.OrganizationCommunicationServer)data;
            _organizationCommunicationServerCollection[_organizationCommunicationServerCollection.IndexOf(_organizationCommunicationServerCollection.Single(ap => ap.ID == communicationServer.ID))] = data as Racs.Domain.MainModule.Entities.OrganizationCommunicationServer;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<Racs.Domain.MainModule.Entities.OrganizationCommunicationServer>))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            foreach (var communicationServer in (data as List<Racs.Domain.MainModule.Entities.OrganizationCommunicationServer>))
            {
                _organizationCommunicationServerCollection.Add(communicationServer);
            }

            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            var rowHandles = gridView.GetSelectedRows();
            var list = new List<int>();
            _organizationCommunicationServerToRemove = new List<Racs.Domain.MainModule.Entities.OrganizationCommunicationServer>();
            foreach (var handle in rowHandles)
            {
                var row = gridView.GetRow(handle) as Racs.Domain.MainModule.Entities.OrganizationCommunicationServer;
                _organizationCommunicationServerToRemove.Add(row);
                if (row != null) list.Add(row.ID);
            }
            return list.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            foreach (var item in _organizationCommunicationServerToRemove)
            {
                _organizationCommunicationServerCollection.Remove(item);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var row = (FocusedRow as Racs.Domain.MainModule.Entities.OrganizationCommunicationServer);
            if (row != null) row.State = (byte)Dratara.Domain.Common.RecordState.DeleteCompleted;
            _organizationCommunicationServerCollection.ResetBindings();
        }


        public new Racs.Application.Views.StandardView.IOrganizationCommunicationServerAssignedListViewEvents EventsHandler
        {
            get
            {
                return (Racs.Application.Views.StandardView.IOrganizationCommunicationServerAssignedListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(Racs.Domain.MainModule.Entities.OrganizationCommunicationServer[] communicationServers)
        {
            _organizationCommunicationServerCollection = new Racs.Domain.MainModule.Collections.OrganizationCommunicationServerCollection(communicationServers.ToList());
            base.DataSource = _organizationCommunicationServerCollection;
        }

        Racs.Domain.MainModule.Collections.OrganizationCommunicationServerCollection _organizationCommunicationServerCollection;

        private global::DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _accessLevelRepositoryItem;

        public string GridColumnAccessLevelText { get; set; }

        public void FillAccessLevels(IList<Dratara.Domain.Core.Entities.ListItem> accessLevels)
        {
            _accessLevelRepositoryItem.Items.Clear();
            foreach (var item in accessLevels)
            {
                _accessLevelRepositoryItem.Items.Add(new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Name, int.Parse(item.Value)));
            }
        }


        public new void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        List<Racs.Domain.MainModule.Entities.OrganizationCommunicationServer> _organizationCommunicationServerToRemove;



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class IntegraVirtualTerminalListView : ListView, IIntegraVirtualTerminalListView, IIntegraVirtualTerminalListViewEvents
    {
        private const String VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";

        #region Fields
        private IntegraVirtualTerminalCollection _integraVirtualTerminalCollection;
        private BarItem _configureZonesToolbarItem;
        private BarItem _configureZonesPopupMenuItem;
        #endregion

        public IntegraVirtualTerminalListView()
        {
            InitializeComponent();

            InitToolbarMenu();
            InitPopupMenu();
        }

        private void InitToolbarMenu()
        {
            _configureZonesToolbarItem = ListControlToolbar.AddBarButton("configureZonesToolbarItem", ButtonConfigureZonesText, 4, null, true);
            _configureZonesToolbarItem.ItemClick += OnInitializeDeviceItemClick;
        }

        private void InitPopupMenu()
        {
            _configureZonesPopupMenuItem = AddBarItemToPopUpMenu("configureZonesPopupMenuItem", ButtonConfigureZonesText, 4, null, true);
            _configureZonesPopupMenuItem.ItemClick += OnInitializeDeviceItemClick;
        }

        private void OnInitializeDeviceItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowTerminalZonesEditViewCommand();
        }

        public IIntegraVirtualTerminalListViewEvents EventsHandler
        {
            get { return (IIntegraVirtualTerminalListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            _configureZonesToolbarItem.Caption = _configureZonesPopupMenuItem.Caption = ButtonConfigureZonesText;
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2).Caption(GridColumnVirtualControllerCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Address", 4).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnAddressCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Port", 5).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnPortCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnDescriptionCaption).Width(300));
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        #region Methods

        public string GridColumnVirtualControllerCaption { get; set; }
        public string GridColumnDeviceNameCaption { get; set; }
        public string GridColumnAddressCaption { private get; set; }
        public string GridColumnPortCaption { private get; set; }
        public string ButtonConfigureZonesText { get; set; }

        public void FillControls(IntegraVirtualTerminal[] integraVirtualTerminals)
        {
            _integraVirtualTerminalCollection = new IntegraVirtualTerminalCollection(integraVirtualTerminals.ToList());
            DataSource = _integraVirtualTerminalCollection;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            return commandState == CommandState.Hidden ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        public override object GetSelectedRowId()
        {
            var integraVirtualTerminal = FocusedRow as IntegraVirtualTerminal;
            return integraVirtualTerminal != null ? integraVirtualTerminal.ID : 
                                                    -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is IntegraVirtualTerminal))
                throw new ArgumentException("Invalid param type", "data");
            var integraVirtualTerminal = data as IntegraVirtualTerminal;

            _integraVirtualTerminalCollection[_integraVirtualTerminalCollection.IndexOf(_integraVirtualTerminalCollection.Single(pTerminal => pTerminal.ID == integraVirtualTerminal.ID))] 
                = integraVirtualTerminal;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is IntegraVirtualTerminal))
                throw new ArgumentException("Invalid param type", "data");

            _integraVirtualTerminalCollection.Add(data as IntegraVirtualTerminal);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _integraVirtualTerminalCollection.Remove(FocusedRow as IntegraVirtualTerminal);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var integraVirtualTerminal = FocusedRow as IntegraVirtualTerminal;
            integraVirtualTerminal.State = 4;
            _integraVirtualTerminalCollection.ResetBindings();
        }

        public void ShowVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        #endregion

        #region Commands

        public void OnTestCommand()
        {
            EventsHandler.OnTestCommand();
        }

        public void OnShowTerminalZonesEditViewCommand()
        {
            EventsHandler.OnShowTerminalZonesEditViewCommand();
        }

        #endregion
    }
}

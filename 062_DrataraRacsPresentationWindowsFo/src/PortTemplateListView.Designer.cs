using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PortTemplateListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView,
        Dratara.Racs.Application.Views.StandardView.IPortTemplateListView,
        Dratara.Racs.Application.Views.StandardView.IPortTemplateListViewLocalizableElements,
        Dratara.Racs.Application.Views.StandardView.IPortTemplateListViewEvents
    {
        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";
        private Dratara.Racs.Domain.MainModule.Collections.PortTemplateCollection _PortTemplateCollection;
        private BarButtonItem _toolbarItemSynchronize;
        private BarButtonItem _toolbarItemSetClock;
        private BarItem _popupMenuItemSynchronize;
        private BarItem _popupMenuItemSetClock;
        private bool _isVirtualControllerColumnHidden;
        private System.ComponentModel.IContainer components = null;

        public PortTemplateListView()
            : base()
        {
            InitializeComponent();
        }
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2).Caption(GridColumnVirtualControllerCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap).Caption(GridColumnNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("PortName", 4).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap).Caption(GridColumnPortNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 5).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap).Caption(GridColumnDescriptionCaption).Width(350));
            ((ColumnView)gridView).Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        public override void ReInitColumns()
        {
            base.ReInitColumns();
            if (_isVirtualControllerColumnHidden)
            {
                HideVirtualControllerColumnProc();
            }
            ShowVirtualControllerColumn();
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)EvlavoCommandCodes.Help:
                    break;

                case (short)RacsCommandCodes.SynchronizePortTemplate:
                    _toolbarItemSynchronize.Visibility = IsVisible(commandState);
                    _popupMenuItemSynchronize.Visibility = IsVisible(commandState);
                    _toolbarItemSynchronize.Enabled = IsEnabled(commandState);
                    _popupMenuItemSynchronize.Enabled = IsEnabled(commandState);
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        protected override DevExpress.XtraBars.BarItemVisibility IsVisible(Dratara.Application.Commands.CommandState commandState)
        {
            return commandState != CommandState.Hidden ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        public override object GetSelectedRowId()
        {
            Dratara.Racs.Domain.MainModule.Entities.PortTemplate _portTemplate = FocusedRow as Dratara.Racs.Domain.MainModule.Entities.PortTemplate;

            if (_portTemplate != null)
                return _portTemplate.ID;

            else return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is Dratara.Racs.Domain.MainModule.Entities.PortTemplate))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            Dratara.Racs.Domain.MainModule.Entities.PortTemplate _PortTemplate = (Dratara.Racs.Domain.MainModule.Entities.PortTemplate)data;

            int index = _PortTemplateCollection.IndexOf(_PortTemplateCollection.Single(pTerminal => pTerminal.ID == _PortTemplate.ID));
            _PortTemplateCollection[index] = _PortTemplate;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is Dratara.Racs.Domain.MainModule.Entities.PortTemplate))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            _PortTemplateCollection.Add((Dratara.Racs.Domain.MainModule.Entities.PortTemplate)data);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _PortTemplateCollection.Remove(FocusedRow as Dratara.Racs.Domain.MainModule.Entities.PortTemplate);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as Dratara.Racs.Domain.MainModule.Entities.PortTemplate).State = (byte)PortTemplateStateCode.Deleted;
            _PortTemplateCollection.ResetBindings();
        }

        #region Properties

        /// <summary>
        /// Gets or sets events subscribers
        /// </summary>
        public new Dratara.Racs.Application.Views.StandardView.IPortTemplateListViewEvents EventsHandler
        {
            get { return (Dratara.Racs.Application.Views.StandardView.IPortTemplateListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        #endregion

        #region IPortTemplateListView Members

        public void FillControls(Dratara.Racs.Domain.MainModule.Entities.PortTemplate[] PortTemplates)
        {
            _PortTemplateCollection = new Dratara.Racs.Domain.MainModule.Collections.PortTemplateCollection(PortTemplates.ToList());
            base.DataSource = _PortTemplateCollection;
        }

        public void ShowVirtualControllerColumn()
        {
            if (((ColumnView)gridView).Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                ((ColumnView)gridView).Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                ((ColumnView)gridView).Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        public void HideVirtualControllerColumn()
        {
            _isVirtualControllerColumnHidden = true;
            HideVirtualControllerColumnProc();
        }

        public void HideVirtualControllerColumnProc()
        {
            if (!((ColumnView)gridView).Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }
            ((ColumnView)gridView).Columns.Remove(((ColumnView)gridView).Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME]);
        }

        #endregion

        #region Localizable elements

        public string GridColumnVirtualControllerCaption { get; set; }

        public string GridColumnPortNameCaption { get; set; }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}

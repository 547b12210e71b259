namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Racs.Domain.MainModule.Collections;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Application.Commands;
    using Dratara.Racs.Application.Services.Colors;
    using Dratara.Presentation.Utils.Helpers;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    public class AccessPointOutputListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IAccessPointOutputListView
    {
        #region Fields
        private AccessPointOutputCollection _accessPointOutputCollection;
        protected DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit OutputRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _functionRepository;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors
        public AccessPointOutputListView()
        {
            InitializeComponent();
            gridView.RowCellStyle += CustomRowCellStyle;
        }
        #endregion

        #region Methods
        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (gridView.GetRow(e.RowHandle) is AccessPointOutput assignedOutput)
            {
                if (!assignedOutput.Output.DeviceObjectID.HasValue)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.DisabledEditColor);
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Transparent;
                    }
                }
            }
        }
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessPointOutput.OutputID), 1).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputName", 1).Visible(false).VisibleInCustomizationForm(false));
            OutputRepository = RepositoryItemHelper.CreateItemLookUpEdit(nameof(Output.Name), nameof(Output.ID)).AddColumn(nameof(Output.ID), nameof(Output.ID), 20).
                AddColumn(nameof(Output.Name), GridColumnOutputRepositoryItemNameCaption, 150);
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessPointOutput.OutputID), 2).Caption(GridColumnOutputCaption).Width(50).RepositoryItem(OutputRepository).Link(1050, GetPropertyNameForLink(), nameof(AccessPointOutput.OutputID)));
            _functionRepository = RepositoryItemHelper.CreateItemLookUpEdit(nameof(Function.CodeAndName), nameof(Function.Code)).AddColumn(nameof(Function.CodeAndName), "", 0).ShowHeader(false);
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessPointOutput.FunctionCode), 3).Caption(GridColumnFunctionCaption).Width(150).RepositoryItem(_functionRepository));
            AddColumnToGrid(GridControlHelper.CreateColumn("PriorityDisplay", 4).Caption(GridColumnPriorityCaption).Width(75));
            AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringModeDisplay", 5).Caption(GridColumnTriggeringModeCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerDisplay", 6).Caption(GridColumnOutputTimerCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerTimeUnitDisplay", 7).Caption(GridColumnOutputTimerTimeUnitCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequencyDisplay", 8).Caption(GridColumnSwitchingFrequencyCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("PatternDisplay", 9).Caption(GridColumnPatternCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("NumberOfCyclesDisplay", 10).Caption(GridColumnNumberOfCyclesCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTypeDisplayText", 11).Caption(GridColumnParameterTypeCaption).Width(75));
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterValueDisplayText", 12).Caption(GridColumnParameterValueCaption).Width(75));
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputDescripton", 13).Caption(GridColumnDescriptionCaption).Width(75));
        }

        protected virtual string GetPropertyNameForLink()
        {
            return "OutputName";
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode == CommandCode.AccessPointOutputAdd)
            {
                if (AddButtonVisibility != BarItemVisibility.Always)
                {
                    return;
                }
                ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                barAdd.Enabled = IsEnabled(commandState);
                barAdd.Visibility = IsVisible(commandState);
                barAdd.Tag = (commandState != CommandState.Disabled);
                return;
            }
            else if (command.CommandCode == CommandCode.AccessPointOutputEdit)
            {
                if (EditButtonVisibility != BarItemVisibility.Always)
                {
                    return;
                }
                ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                barEdit.Enabled = IsEnabled(commandState);
                barEdit.Visibility = IsVisible(commandState);
                barEdit.Tag = (commandState != CommandState.Disabled);
                return;
            }
            else if (command.CommandCode == CommandCode.AccessPointOutputDelete)
            {
                if (DeleteButtonVisibility != BarItemVisibility.Always)
                {
                    return;
                }
                ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                barDelete.Enabled = IsEnabled(commandState);
                barDelete.Visibility = IsVisible(commandState);
                barDelete.Tag = (commandState != CommandState.Disabled);
                return;
            }
            else if (command.CommandCode == CommandCode.Add)
            {
                return;
            }
            base.SetCommandState(command, commandState);
        }
        public override object GetSelectedRowId()
        {
            if (FocusedRow is AccessPointOutput selectedAccessPointOutput)
            {
                return selectedAccessPointOutput.ID;
            }

            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }

            if (!(data is AccessPointOutput))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            var accessPointOutput = data as AccessPointOutput;
            _accessPointOutputCollection[_accessPointOutputCollection.IndexOf(_accessPointOutputCollection.Single(ap => ap.ID == accessPointOutput.ID))] = accessPointOutput;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessPointOutput))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            _accessPointOutputCollection.Add(data as AccessPointOutput);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _accessPointOutputCollection.Remove(FocusedRow as AccessPointOutput);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPointOutput).State = 4;
            _accessPointOutputCollection.ResetBindings();
        }

        #endregion

        #region Components Designer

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

        #endregion

        #region Properties

        public new IAccessPointOutputListViewEvents EventsHandler
        {
            get
            {
                return (IAccessPointOutputListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = (IListViewEvents)value;
            }
        }

        #endregion

        #region IAccessPointOutputListView implementation
        public void FillControls(AccessPointOutput[] accessPointOutputs)
        {
            _accessPointOutputCollection = new AccessPointOutputCollection(accessPointOutputs.ToList());
            DataSource = _accessPointOutputCollection;
        }
        public void FillOutputs(IList<Output> outputs)
        {
            OutputRepository.DataSource = outputs;
        }
        public void FillFunctions(IList<Domain.MainModule.Entities.Function> functions)
        {
            _functionRepository.DataSource = functions;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IOutputAssignedListViewLocalizableElements implementation

        public string GridColumnOutputCaption { get; set; }
        public string GridColumnOutputRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCode { get; set; }
        public string GridColumnPriorityCaption { get; set; }
        public string GridColumnTriggeringModeCaption { get; set; }
        public string GridColumnOutputTimerCaption { get; set; }
        public string GridColumnOutputTimerTimeUnitCaption { get; set; }
        public string GridColumnSwitchingFrequencyCaption { get; set; }
        public string GridColumnPatternCaption { get; set; }
        public string GridColumnNumberOfCyclesCaption { get; set; }
        public string GridColumnParameterTypeCaption { get; set; }
        public string GridColumnParameterValueCaption { get; set; }

        #endregion


    }
}

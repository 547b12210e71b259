/*
 * Shows VoIP account settings in a grid bound to a collection built in FillControls. It keeps that
 * collection in step as the presenter adds, replaces, removes or marks rows. Every row operation
 * works on the _voipAccountSettingCollection field, so FillControls must have been called before
 * any of them. The selected row comes from the base view's FocusedRow, and rows are matched to
 * entities by their ID.
 */
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class VoipAccountSettingListView : ListView, IVoipAccountSettingListView
    {
        /// <summary>
        /// Replaced on each FillControls call. Row operations change this instance, which is the
        /// grid's DataSource.
        /// </summary>
        private VoipAccountSettingCollection _voipAccountSettingCollection;

        public VoipAccountSettingListView()
        {
            InitializeComponent();
        }

        #region Implementation

        protected override void InitGridColumns()
        {
            // Six columns are added in the order ID, Name, AccountName, SipProxy, Domain, Login.
            // The ID caption is the literal "ID", while the others take their captions from the
            // caption properties.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Caption("ID").Width(20));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1).Width(200).Caption(GridColumnNameCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("AccountName", 3, false, 0, "", -1).Caption(GridColumnAccountNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("SipProxy", 4, false, 0, "", -1).Caption(GridColumnSipProxyCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Domain", 5, false, 0, "", -1).Caption(GridColumnDomainCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Login", 6, false, 0, "", -1).Caption(GridColumnLoginCaption).Width(200));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Same rule as the edit view: commands with CommandCode 1 never reach the base state
            // handling.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override object GetSelectedRowId()
        {
            // Returns the focused entity's ID, or -7000 when the focused row is null or not a
            // VoipAccountSetting.
            if (FocusedRow is VoipAccountSetting row)
            {
                return row.ID;
            }

            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is VoipAccountSetting))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var row = (data as VoipAccountSetting);
            // The row is found by ID, not by reference. Single throws if no row or more than one
            // row has that ID; otherwise the matching position is overwritten with the new
            // instance.
            _voipAccountSettingCollection[_voipAccountSettingCollection.IndexOf(_voipAccountSettingCollection.Single(p => p.ID == row.ID))] = row;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is VoipAccountSetting))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // The entity is added at the end so that SelectLastRow then lands on it.
            _voipAccountSettingCollection.Add(data as VoipAccountSetting);
            SelectLastRow();
        }

        public override void RemoveSelectedRow()
        {
            _voipAccountSettingCollection.Remove(FocusedRow as VoipAccountSetting);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var focusedRowAsAuditableEntity = FocusedRow as VoipAccountSetting;
            focusedRowAsAuditableEntity.ModificationInfo.Deleted = true;
            // ResetBindings refreshes the bound grid after the Deleted flag has been set on the
            // entity in place.
            _voipAccountSettingCollection.ResetBindings();
        }

        #endregion

        #region IVoipAccountSettingListView Members

        public new IVoipAccountSettingListViewEvents EventsHandler
        {
            get { return (IVoipAccountSettingListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(VoipAccountSetting[] smtpSettings)
        {
            // ToList copies the array, so later adds and removals change only the new collection,
            // not the caller's array.
            _voipAccountSettingCollection = new VoipAccountSettingCollection(smtpSettings.ToList());
            base.DataSource = _voipAccountSettingCollection;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        public string GridColumnIdCaption { get; set; }
        public string GridColumnAccountNameCaption { get; set; }
        public string GridColumnSipProxyCaption { get; set; }
        public string GridColumnDomainCaption { get; set; }
        public string GridColumnLoginCaption { get; set; }
    }
}

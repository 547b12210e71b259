/*
 * Runs a modal pick-one dialog over all networks. On load it fills the communication servers and
 * the network rows, and it keeps the confirm button enabled only while a real network row is
 * selected. On confirm it stores the row's id and closes with Ok. Cancel closes with Canceled, and
 * a load failure closes with Error, both leaving NetworkId unchanged.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that picks a network (a controller's new network): it lists the networks; OK is
    /// enabled on a network row and ends the dialog with EditViewDialogResult.Ok and NetworkId.
    /// </summary>
    [ViewPresenter]
    public class NetworkSelectViewPresenter : BaseViewPresenter<INetworkSelectView>, INetworkSelectViewPresenter, INetworkSelectViewEvents
    {
        public NetworkSelectViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        /// <summary>
        /// Stays -1 unless OnAssignCommand accepts a row, so callers should read it only after an
        /// Ok result.
        /// </summary>
        public int NetworkId { get; private set; } = -1;

        private INetworkSelectView SelectView
        {
            get { return View as INetworkSelectView; }
        }

        public override void OnLoaded()
        {
            try
            {
                SelectView.FillCommunicationServer(Services.GetService<IServerProxy>().GetService<ICommunicationServerProxyService>().GetAll());
                SelectView.FillControls(Services.GetService<IServerProxy>().GetService<INetworkProxyService>().GetAllListItems());
                // Sets the confirm button from whatever row the view selected while filling,
                // before the operator touches anything.
                OnSelectedRowChanged();
            }
            catch (Exception exception)
            {
                // A failure in either fill lands here. The error box appears only when a
                // ViewLoader exists, but the dialog closes with Error either way.
                LastException = exception;
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
                CloseDialog(EditViewDialogResult.Error);
            }
        }

        /// <summary>
        /// Matches the result OnCancelCommand passes, so a dialog the base reports as canceled
        /// looks the same to the caller.
        /// </summary>
        protected override object CanceledDialogResult
        {
            get { return EditViewDialogResult.Canceled; }
        }

        public void OnAssignCommand()
        {
            var rowId = SelectView.GetSelectedRowId();
            // A group row or an empty selection makes the command do nothing, so OK on a heading
            // leaves the dialog open.
            if (rowId == null || SelectView.IsSelectedRowGroupRow())
            {
                return;
            }
            // The row id comes back as an object and is converted here; a row id of "12" or 12
            // both give NetworkId 12.
            NetworkId = Convert.ToInt32(rowId);
            CloseDialog(EditViewDialogResult.Ok);
        }

        public void OnOkCommand()
        {
            OnAssignCommand();
        }

        public void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnDeselectAllCommand()
        {
            SelectView.DeselectAllRows();
        }

        public void OnSelectAllCommand()
        {
            SelectView.SelectAllRows();
        }

        public void OnSelectedRowChanged()
        {
            if (SelectView.GetSelectedRowId() == null || SelectView.IsSelectedRowGroupRow())
            {
                SelectView.DisableConfirmButton();
            }
            else
            {
                SelectView.EnableConfirmButton();
            }
        }
    }
}

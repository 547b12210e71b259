/*
 * Runs a batch key change over all access controllers. OnLoaded builds one ticked row per
 * controller, keeps the list in _rows and hands it to the view; a load failure is stored and shown
 * in an error box. OnSendKeyCommand validates the key against its confirmation, then walks the
 * ticked rows in order. It marks each row as executing, changes that controller's key, and marks
 * the row as changed or failed with the error text. A failing controller does not stop the rest,
 * and the OK command runs the same send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.DomainServices.CommunicationKeyChanger;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Lists the access controllers, each ticked; Send gives the new key, entered twice, to each ticked controller through its
    /// network's communication server and stores it with the controllers that took it, showing how each went.
    /// </summary>
    [ViewPresenter]
    public class AccessControllerChangeKeyListViewPresenter : BaseViewPresenter<IAccessControllerChangeKeyListView>,
        IAccessControllerChangeKeyListViewPresenter, IAccessControllerChangeKeyListViewEvents
    {
        /// <summary>
        /// One entry per controller, filled by OnLoaded; OnSendKeyCommand reads each entry's Enable
        /// flag and identifying fields from it.
        /// </summary>
        private List<ControllerChangeKeyViewData> _rows;

        public AccessControllerChangeKeyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(16, OnCancelCommand, () => CommandState.Enabled);
            BindCommand(1150, OnSendKeyCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        private IAccessControllerChangeKeyListView ListView
        {
            get { return View as IAccessControllerChangeKeyListView; }
        }

        private IAccessControllerProxyService AccessControllers
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>(); }
        }

        public override void OnLoaded()
        {
            try
            {
                _rows = AccessControllers.GetAll()
                    .Select(accessController => new ControllerChangeKeyViewData
                    {
                        ControllerID = accessController.ID, Enable = true, ControllerName = accessController.Name, ControllerAddress = accessController.Address
                    })
                    .ToList();
                ListView.FillData(_rows);
                ApplyCommandStatesToCommandSource();
            }
            catch (Exception exception)
            {
                LastException = exception;
                ViewLoader.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
            }
        }

        public void OnSendKeyCommand()
        {
            // The previous validation message is cleared first, so a key that now passes leaves no
            // stale error on screen.
            ListView.ClearCommunicationKeyValidationError();
            var validationResult = AccessControllerCommunicationKeys.Validate(ListView.CommunicationKey, ListView.CommunicationKeyConfirmation);
            if (validationResult.HasErrors())
            {
                ListView.ShowCommunicationKeyValidationError(validationResult);
                return;
            }
            var newKey = ListView.CommunicationKey;
            // Only rows whose Enable is true are sent to, and ToArray takes the selection before
            // any view update runs.
            foreach (var row in _rows.Where(row => row.Enable).ToArray())
            {
                ListView.UpdateData(new ControllerChangeKeyViewData
                {
                    ControllerID = row.ControllerID, Enable = true, ControllerName = row.ControllerName, ControllerAddress = row.ControllerAddress,
                    Status = KeyChangeResult.Executing
                });
                string error;
                try
                {
                    var accessController = AccessControllers.GetById(row.ControllerID);
                    // A controller that can no longer be found gets the generic data-retrieval
                    // error text and no call is made. A null result from Change counts as success,
                    // and a missing operator is passed as ID 0.
                    error = accessController == null ? StandardErrorMessages.GettingDataErrorText
                        : AccessControllerCommunicationKeys.Change(Services.GetService<IServerProxy>(), CurrentSessionToken, CurrentOperator?.ID ?? 0,
                            accessController, newKey);
                }
                catch (Exception exception)
                {
                    LastException = exception;
                    // An exception becomes that row's error text, and the loop moves on to the
                    // next controller.
                    error = exception.Message;
                }
                // For example, with controllers A and B ticked where B throws, A ends as
                // KeyChanged with no description and B ends as Error with the exception's message.
                ListView.UpdateData(new ControllerChangeKeyViewData
                {
                    ControllerID = row.ControllerID, Enable = true, ControllerName = row.ControllerName, ControllerAddress = row.ControllerAddress,
                    Status = error == null ? KeyChangeResult.KeyChanged : KeyChangeResult.Error, StatusDescription = error
                });
            }
        }

        public void OnOkCommand()
        {
            OnSendKeyCommand();
        }

        public void OnCancelCommand()
        {
            CloseDialog(null);
        }
    }
}

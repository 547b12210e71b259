/*
 * Edits an SMS gateway and holds the helpers that the add dialog reuses. GetEntity and
 * FillControls load the gateway and show it, along with the provider list and that provider's
 * parameter editor. ReadControls copies the dialog back onto the entity, and UpdateEntity sends it
 * to the gateway proxy. The concurrency factory supplies the SMS gateway concurrency dialog, and
 * the test command sends a message with the settings as they stand in the dialog, saved or not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Sms;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an SMS gateway: its provider, whose parameters the dialog shows, and those parameters;
    /// the test sends a message through the gateway as entered to the number the operator gives.
    /// </summary>
    [ViewPresenter]
    public class SmsGateEditViewPresenter : EntityEditViewPresenter<ISmsGateEditView, SmsGate>, ISmsGateEditViewEvents
    {
        public SmsGateEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Save runs the same handler as OK and is bound as always enabled.
            BindCommand(CommandCode.Save, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SmsGate;

        /// <summary>The providers the gateway factory sends through.</summary>
        internal static IList<ListItem> Providers
        {
            // Built anew on each read. Each ProviderNames entry becomes an item with its key as ID
            // and as Value text, and its name as Name; for example, key 1 named "X" gives ID 1,
            // Value "1" and Name "X".
            get { return SmsGate.ProviderNames.Select(p => new ListItem { ID = p.Key, Name = p.Value, Value = p.Key.ToString() }).ToList(); }
        }

        private IRacsSmsGateProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IRacsSmsGateProxyService>(); }
        }

        protected override SmsGate GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(SmsGate entity)
        {
            DialogView.FillSmsGateProviders(Providers);
            DialogView.SetEditValues(entity);
            // The entity's provider is cast to byte, the type the view's provider editor takes.
            DialogView.SetProviderEditControl((byte)entity.Provider);
        }

        protected override void ReadControls(SmsGate entity)
        {
            entity.Name = DialogView.ObjectName;
            entity.Provider = DialogView.Provider;
            entity.Description = DialogView.Description;
            // A new list from the view's parameters replaces whatever list the entity held.
            entity.Parameters = DialogView.GateParameters.ToList();
        }

        protected override void UpdateEntity(SmsGate original, SmsGate modified, bool clientWins)
        {
            Service.Update(original, modified, clientWins);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return new SmsGateOptimisticConcurrencyViewPresenter(Services, ViewRunParameters);
        }

        public void OnProviderChanged()
        {
            DialogView.SetProviderEditControl(DialogView.Provider);
        }

        public void OnSendSmsTestCommand()
        {
            if (DialogView.ShowSendTestSmsDialog())
            {
                SendTestSms(Services, ViewLoader, DialogView.Provider, DialogView.GateParameters, DialogView.ObjectName, DialogView.LastTestPhoneNumber);
            }
        }

        /// <summary>Sends a test message through the gateway; a failure is shown.</summary>
        internal static void SendTestSms(IServiceProvider services, IViewLoader viewLoader, byte provider, IList<SmsGateParameter> parameters,
            string text, string phoneNumber)
        {
            try
            {
                // The parameters become a name-to-value dictionary for the factory. Duplicate or
                // null names make ToDictionary throw, and that exception reaches the catch below
                // just like a send failure.
                services.GetService<IServerProxy>().GetService<ISmsGateFactory>()
                    .Create(provider, parameters.ToDictionary(p => p.Name, p => p.Value)).Send(phoneNumber, text);
            }
            catch (Exception e)
            {
                // Only the exception message is shown; with no view loader, the failure is not
                // reported.
                viewLoader?.ShowError(e.Message, StandardMessageBoxTitles.Error);
            }
        }
    }
}

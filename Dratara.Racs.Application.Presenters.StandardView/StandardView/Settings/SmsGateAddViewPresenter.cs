/*
 * Runs the add dialog for an SMS gateway. FillView loads the provider list shared with the edit
 * presenter, shows a new SmsGate's defaults and sets the parameter editor for provider 0; changing
 * the provider swaps the editor. ReadEntity builds the gateway from the dialog. The test command
 * can send a message with the entered settings before anything is saved, using the edit
 * presenter's static SendTestSms.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds an SMS gateway: its provider, whose parameters the dialog shows, and those parameters;
    /// the test sends a message through the gateway as entered.
    /// </summary>
    [ViewPresenter]
    public class SmsGateAddViewPresenter : EntityAddViewPresenter<ISmsGateAddView, SmsGate>, ISmsGateAddViewEvents
    {
        public SmsGateAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SmsGate;

        protected override bool FillView()
        {
            DialogView.FillSmsGateProviders(SmsGateEditViewPresenter.Providers);
            DialogView.SetDefaultValues(new SmsGate());
            DialogView.SetProviderEditControl(0);
            return true;
        }

        protected override SmsGate ReadEntity()
        {
            // Parameters is a new list built from the view's parameters, not the view's own
            // collection.
            return new SmsGate
            {
                Name = DialogView.ObjectName,
                Provider = DialogView.Provider,
                Description = DialogView.Description,
                Parameters = DialogView.GateParameters.ToList()
            };
        }

        protected override int InsertEntity(SmsGate entity)
        {
            return Services.GetService<IServerProxy>().GetService<IRacsSmsGateProxyService>().Insert(entity);
        }

        public void OnProviderChanged()
        {
            DialogView.SetProviderEditControl(DialogView.Provider);
        }

        public void OnSendSmsTestCommand()
        {
            if (DialogView.ShowSendTestSmsDialog())
            {
                // The gateway name entered in the dialog is sent as the message text, to the
                // view's LastTestPhoneNumber. Nothing is sent when the test dialog returns false.
                SmsGateEditViewPresenter.SendTestSms(Services, ViewLoader, DialogView.Provider, DialogView.GateParameters, DialogView.ObjectName,
                    DialogView.LastTestPhoneNumber);
            }
        }
    }
}

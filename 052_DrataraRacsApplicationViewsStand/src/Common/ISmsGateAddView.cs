/*
 * Add-screen contract for an SMS gate: the caller fills defaults and the provider list,
 * SetProviderEditControl takes the chosen provider as a byte, the getters return the entered
 * fields and gate parameters, and ShowSendTestSmsDialog reports the dialog result as a bool.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmsGateAddView : IAddView, ISmsGateAddViewLocalizableElements
	{
		ISmsGateAddViewEvents EventsHandler { get; set; }

		void SetDefaultValues(SmsGate smsGate);

		void FillSmsGateProviders(IList<ListItem> providers);

		void SetProviderEditControl(byte provider);

		string ObjectName { get; }

		byte Provider { get; }

		string Description { get; }

		string LastTestPhoneNumber { get; }

		IList<SmsGateParameter> GateParameters { get; }

		bool ShowSendTestSmsDialog();
	}
}

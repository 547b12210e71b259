/*
 * Details contract for one SMS gate: FillControls shows the entity, SetProviderEditControl takes
 * the provider as a byte, and the getters return the name, provider, description and gate
 * parameters on screen.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmsGateDetailsView : IDetailsView, ISmsGateDetailsViewLocalizableElements
	{
		ISmsGateDetailsViewEvents EventsHandler { get; set; }

		void FillControls(SmsGate smsGate);

		void SetProviderEditControl(byte provider);

		string ObjectName { get; }

		byte Provider { get; }

		string Description { get; }

		IList<SmsGateParameter> GateParameters { get; }
	}
}

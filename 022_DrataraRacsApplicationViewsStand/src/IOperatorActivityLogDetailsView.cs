/*
 * Contract for the details form of one operator activity log entry. The caller fills the
 * object-type and command choice lists and the entry itself, and the form's actions go to
 * EventsHandler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IOperatorActivityLogDetailsView: IDetailsView, IDetailsViewLocalizableElements, IOperatorActivityLogDetailsViewLocalizableElements
	{
		IOperatorActivityLogDetailsViewEvents EventsHandler
		{
			get;
			set;
		}
		
        /// <summary>
        /// The full namespace pins the parameter to the security entities' OperatorActivityLog,
        /// whatever else is imported.
        /// </summary>
        void FillControls(Dratara.Domain.Security.Entities.OperatorActivityLog operatorActivityLog);
		void FillObjectTypes(IList<SystemObject> objectTypes);
		void FillCommands(IList<Command> operationTypes);
	}
}

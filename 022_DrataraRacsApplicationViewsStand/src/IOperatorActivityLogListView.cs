/*
 * Contract for the list of operator activity log entries. The caller fills it with entries,
 * operators, system objects and commands, and reads back the chosen time range. Entries and
 * operators come as arrays, while objects and commands come as lists.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Domain.Security.Entities;
using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IOperatorActivityLogListView: IListView, IListViewLocalizableElements, IOperatorActivityLogListViewLocalizableElements
	{
		IOperatorActivityLogListViewEvents EventsHandler
		{
			get;
			set;
		}

		void FillControls(Dratara.Domain.Security.Entities.OperatorActivityLog[] operatorActivityLogs);
        void FillOperators(Operator[] operators);
        void FillSystemObjects(IList<SystemObject> systemObjects);
        void FillCommands(IList<Dratara.Domain.Security.Entities.Command> commands);
        /// <summary>
        /// Filter values read from the view; both dates are nullable, so either end of the range
        /// may be left unset.
        /// </summary>
        EventLogFilterTimeRangeType TimeRangeType { get; }
        DateTime? StartDate { get; }
        DateTime? EndDate { get; }
	}
}

/*
 * Event data for a map element command, carrying an optional action name and an optional numeric
 * sub-command code.
 */
using System;

namespace Dratara.Presentation.Components.Map
{
	public class MapElementCommandExecuteEventArgs : EventArgs
	{
		public MapElementCommandExecuteEventArgs(string actionName, int? subCommandCode = null)
		{
			this.ActionName = actionName;
			this.SubCommandCode = subCommandCode;
		}

		/// <summary>
		/// With this overload, ActionName stays null and only the sub-command code is set.
		/// </summary>
		public MapElementCommandExecuteEventArgs(int? subCommandCode)
		{
			this.SubCommandCode = subCommandCode;
		}

		public string ActionName { get; }

		public int? SubCommandCode { get; }
	}
}

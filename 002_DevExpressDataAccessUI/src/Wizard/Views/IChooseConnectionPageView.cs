/*
 * View for choosing between a new connection and a named existing one, and for listing and
 * preselecting connections.
 */
using System;
using System.Collections.Generic;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.UI.Native;

namespace DevExpress.DataAccess.UI.Wizard.Views {
	public interface IChooseConnectionPageView : IExceptionHandler {
		bool ShouldCreateNewConnection { get; }
		string ExistingConnectionName { get; }
		void SetConnections(IEnumerable<INamedItem> connections);
		void SetSelectedConnection(INamedItem connection);
		event EventHandler Changed;
	}
}

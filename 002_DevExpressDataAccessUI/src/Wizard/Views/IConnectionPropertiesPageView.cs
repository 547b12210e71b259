/*
 * View that edits a connection's name and parameters, lists existing connections, selects a
 * provider by name and initializes its controls.
 */
using System.Collections.Generic;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.UI.Native;

namespace DevExpress.DataAccess.UI.Wizard.Views {
	public interface IConnectionPropertiesPageView : IExceptionHandler {
		string ConnectionName { get; set; }
		DataConnectionParametersBase DataConnectionParameters { get; set; }
		void SetConnections(IEnumerable<INamedItem> connections);
		void SelectProvider(string provider);
		void InitControls();
	}
}

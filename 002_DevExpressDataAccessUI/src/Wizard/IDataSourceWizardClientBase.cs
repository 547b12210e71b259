/*
 * Services a data-source wizard gets from its host: a database schema provider, a parameter
 * service, and a factory that turns a finished wizard model into a data component.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.UI.Native;
using DevExpress.DataAccess.UI.Wizard;
using DevExpress.DataAccess.Design;
using DevExpress.DataAccess.Native.DB;
using NativeSR = DevExpress.DataAccess.UI.Native.SR;
using DevExpress.DataAccess.Native.Wpf.Wizard;

namespace DevExpress.DataAccess.UI.Wizard {
	public interface IDataSourceWizardClientBase {
		IDBSchemaProvider DBSchemaProvider { get; }
		IParameterService ParameterService { get; }
		IDataComponent CreateDataComponent(IDataComponentModel model);
	}
}

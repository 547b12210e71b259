/*
 * Narrows DataConnection and DataProvider to Entity Framework types with new members that hide the
 * base declarations.
 */
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.EntityFramework.Native;

namespace DevExpress.DataAccess.UI.Wizard {
	public interface IEFDataSourceModel : IDataComponentModel {
		EFDataConnection DataConnection { get; set; }
		EFDataProvider DataProvider { get; set; }
	}
}

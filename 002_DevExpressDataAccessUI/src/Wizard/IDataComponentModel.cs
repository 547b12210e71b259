/*
 * State that a data-source wizard holds: connection name and object, schema, data provider and a
 * read-only stored procedure provider, with cloning through ICloneable.
 */
using System;
using DevExpress.Utils.Design;
using DevExpress.Data.WizardFramework;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.Native;
using NativeSR = DevExpress.DataAccess.UI.Native.SR;

namespace DevExpress.DataAccess.UI.Wizard {
	public interface IDataComponentModel : IWizardModel, ICloneable {
		string ConnectionName { get; set; }
		DataConnectionBase DataConnection { get; set; }
		object DataSchema { get; set; }
		IDataProvider DataProvider { get; set; }
		IStoredProcProvider StoredProcProvider { get; }
	}
}

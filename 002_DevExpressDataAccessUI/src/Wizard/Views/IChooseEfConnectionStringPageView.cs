/*
 * View that is set up with a provider of connection strings and the current EF connection, and
 * raises Changed on edits.
 */
using System;
using DevExpress.Data.Entity;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.UI.Native;

namespace DevExpress.DataAccess.UI.Wizard.Views {
	public interface IChooseEfConnectionStringPageView : IExceptionHandler {
		void Initialize(IConnectionStringsProvider connectionStringsProvider, EFDataConnection dataConnection);
		event EventHandler Changed;
	}
}

/*
 * View that is set up with an EF data provider, exposes that provider, and reports changes to the
 * data member.
 */
using System;
using DevExpress.DataAccess.EntityFramework.Native;
using DevExpress.DataAccess.UI.Native;

namespace DevExpress.DataAccess.UI.Wizard.Views {
	public interface IConfigureEfDataProviderPageView : IExceptionHandler {
		EFDataProvider DataProvider { get; }
		void Initialize(EFDataProvider dataProvider);
		event EventHandler DataMemberChanged;
	}
}

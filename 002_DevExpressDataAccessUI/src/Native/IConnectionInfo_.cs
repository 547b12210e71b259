/*
 * Declares the contracts that the data-access UI uses to reach its host. They cover a delegate
 * that returns database names, a connection-parameters provider extended with an owner window and
 * a wait-form activator, wait-form commands, tooltips, creation of data-reference forms, a
 * parameter service, exception handling and error-form setup.
 */
using System;
using System.Collections.Generic;
using DevExpress.DB.Utils;
using DevExpress.Data;
using DevExpress.DataAccess;
using DevExpress.DataAccess.Native.DB;
using DevExpress.Xpo;
using DevExpress.DataAccess.Sql;
using System.CodeDom;
using DevExpress.Xpo.DB;
using DevExpress.DataAccess.Native.Data;
using DevExpress.DataAccess.Native;
using System.Windows.Forms;
using DevExpress.Utils.Localization;
using DevExpress.Accessibility;
using DevExpress.DataAccess.UI.Localization;

namespace DevExpress.DataAccess.UI.Native {
	/// <summary>
	/// Returns the database names as an array of strings.
	/// </summary>
	public delegate string[] GetDatabaseListDelegate();

	/// <summary>
	/// Adds a settable owner window and wait-form activator to the base provider, for dialogs and
	/// progress display.
	/// </summary>
	public interface IDataConnectionParametersProviderUI : IDataConnectionParametersProvider {
		IWin32Window OwnerForm { get; set; }
		IWaitFormActivator WaitFormActivator { get; set; }
	}

	/// <summary>
	/// Names the operations that can be sent to a wait form: set its object, enable its
	/// description, show or enable the cancel button, and set its position.
	/// </summary>
	public enum WaitFormCommand { SetWaitFormObject, EnableDescription, ShowCancelButton, SetPosition, EnableCancelButton }

	public interface ITooltipSupportedControl {
		void ShowTooltip(System.Drawing.Point toolTipLocation, string message);
	}

	/// <summary>
	/// Builds a data-references form for an action type and references, styled with the given
	/// look-and-feel.
	/// </summary>
	public interface IDataReferencesFormProvider {
		IDataReferencesForm CreateForm(Type actionType, DataReferences references, DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel);
	}
	public interface IDataReferencesForm : IDisposable {
		DataReferences GetReferences();
		void OnItemsChanged(List<ConditionControl> items);
	}

	/// <summary>
	/// Exposes the existing parameters, and lets callers create a new parameter and add one.
	/// </summary>
	public interface IParameterService {
		IEnumerable<IParameter> Parameters { get; }
		void AddParameter(IParameter parameter);
		IParameter CreateParameter();
	}

	public interface IExceptionHandler {
		void HandleException(Exception exception);
	}

	public interface IErrorHandlerForm : IErrorHandler {
		/// <summary>
		/// Receives the owner window and look-and-feel that the error form uses.
		/// </summary>
		void Initialize(IWin32Window owner, DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel);
	}
}

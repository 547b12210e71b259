/*
 * Loads data for one connection and data provider by evaluating parameters and handing everything
 * to a DataLoader, along with a wait-form activator and error handler tied to the parent form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.Native.Localization;
using DevExpress.DataAccess.Sql.Native;
using DevExpress.LookAndFeel;

namespace DevExpress.DataAccess.UI.Native {
    public static class DataSourceWizardHelper {
        public static void LoadData(Form parentForm, UserLookAndFeel lookAndFeel, DataConnectionBase dataConnectionBase, IDataProvider dataProvider, IEnumerable<IParameter> sourceParameters, IEnumerable<DataSourceParameterBase> parametersToEvaluate) {
            var waitFormActivator = new WaitFormActivator(parentForm, typeof(WaitFormWithCancel));
            var errorHandler = new ErrorHandler();
            errorHandler.Initialize(parentForm, lookAndFeel);
            var loader = new DataLoader(null, waitFormActivator, errorHandler);
            // The loader takes collections, so the single connection and provider are each wrapped
            // in a one-element array.
            var dataConnectionBases = new[] { dataConnectionBase };
            var dataSources = new[] { new DataSource { DataProvider = dataProvider } };
            // Parameters are evaluated before LoadData starts.
            loader.LoadData(dataConnectionBases, dataSources, ParametersEvaluator.EvaluateParameters(sourceParameters, parametersToEvaluate));
        }
    }
}

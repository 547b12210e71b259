/*
 * Fills a database drop-down for the connection wizard while a wait form is shown. The first
 * overload turns a provider factory and credentials into a sorted-list delegate and hands it to
 * the second. The second clears the combo box, runs the delegate synchronously, then either adds
 * the names or shows a localized error form.
 */
using System;
using System.Windows.Forms;
using DevExpress.DataAccess.Localization;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.Utils;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using Exception = System.Exception;

namespace DevExpress.DataAccess.UI.Native {
    public static class DbDataConnectionControlsHelper {
        public static void FillDataBasesList(XtraForm parentForm, ComboBoxEdit databaseList, ProviderFactory factory, bool windowAuth, string serverName, string userName, string password) {
            FillDataBasesList(parentForm, databaseList, () => {
                // With Windows authentication the user name and password are passed as empty
                // strings, so whatever was typed in those boxes is ignored.
                string[] databases = factory.GetDatabases(serverName, windowAuth ? string.Empty : userName, windowAuth ? string.Empty : password);
                // Sorts in place with the default string comparer, for example {"Sales",
                // "Archive"} becomes {"Archive", "Sales"}.
                Array.Sort(databases);
                return databases;
            });
        }
        public static void FillDataBasesList(XtraForm parentForm, ComboBoxEdit databaseList, GetDatabaseListDelegate getDatabases) {
            Guard.ArgumentNotNull(getDatabases, "getDatabase");
            // The list is cleared before fetching, so a failed fetch leaves it empty rather than
            // showing the previous names.
            databaseList.Properties.Items.Clear();
            WaitFormActivator splash = new WaitFormActivator(parentForm, typeof(DemoWaitForm));
            try {
                splash.ShowWaitForm(false, true);
                splash.SetWaitFormCaption(DataAccessLocalizer.GetString(DataAccessStringId.ConnectingToDatabaseServer));
                splash.SetWaitFormDescription(DataAccessLocalizer.GetString(DataAccessStringId.RetrievingDatabases));
                string[] databases = getDatabases();
                // Closed before the items are added; the catch block closes it as well because the
                // delegate may throw while the form is still showing.
                splash.CloseWaitForm();
                databaseList.Properties.Items.AddRange(databases);
            } catch(Exception e) {
                splash.CloseWaitForm();
                // When an inner exception exists, its message is shown instead of the outer
                // exception's message.
                Exception ie = e.InnerException;
                ErrorHandler eh = new ErrorHandler();
                eh.Initialize(parentForm, parentForm.LookAndFeel);
                eh.ShowErrorForm(
                    DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageBoxWarningTitle),
                    DataAccessUILocalizer.GetString(DataAccessUIStringId.WizardCannotRetrieveDatabasesMessage),
                    ie != null ? ie.Message : e.Message
                    );
            }
        }
    }
}

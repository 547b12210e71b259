/*
 * Reports a failed connection in a localized error form owned by the given window and styled with
 * the given look-and-feel. The detail text comes from the inner exception's message when there is
 * one. Otherwise it uses the exception's own message, looking only one level deep.
 */
using System;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.LookAndFeel;

namespace DevExpress.DataAccess.UI.Native {
    public static class UIConnectionExceptionHandler {
        public static void HandleException(Exception exception, System.Windows.Forms.IWin32Window win32Window, UserLookAndFeel lookAndFeel) {
            Exception innerException = exception.InnerException;
            string description = innerException != null ? innerException.Message : exception.Message;
            ErrorHandler errorHandler = new ErrorHandler();
            errorHandler.Initialize(win32Window, lookAndFeel);
            errorHandler.ShowErrorForm(DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageBoxWarningTitle), DataAccessUILocalizer.GetString(DataAccessUIStringId.WizardCannotConnectMessage), description);
        }
    }
}

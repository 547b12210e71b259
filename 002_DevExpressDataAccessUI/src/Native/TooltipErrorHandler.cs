/*
 * Shows validation errors as tooltips on a control, using a visitor over error kinds. HandleError
 * calls errorInfo.Visit(this), which routes to the matching Visit overload. TooltipErrorInfo gets
 * a localized message at its location and counts as Handled. Plain ErrorInfo is left to
 * DefaultBehavior. All instances share one static table that maps error types to string ids.
 */
using System.Collections.Generic;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.UI.Localization;

namespace DevExpress.DataAccess.UI.Native {
    public class TooltipErrorHandler : IDataAccessErrorHandler, IErrorInfoVisitor {
        static Dictionary<ErrorType, DataAccessUIStringId> CreateErrorDescriptionsTable() {
            var dictionary = new Dictionary<ErrorType, DataAccessUIStringId>();
            dictionary.Add(ErrorType.NameExists, DataAccessUIStringId.WizardDataSourceNameExistsMessage);
            dictionary.Add(ErrorType.EmptyName, DataAccessUIStringId.WizardDataSourceEmptyNameMessage);
            return dictionary;
        }
        /// <summary>
        /// Only NameExists and EmptyName are mapped. Because the property below exposes this same
        /// dictionary, adding to it changes the lookup for every handler.
        /// </summary>
        static Dictionary<ErrorType, DataAccessUIStringId> errorDescriptionsTable = CreateErrorDescriptionsTable();

        readonly ITooltipSupportedControl control;

        public TooltipErrorHandler(ITooltipSupportedControl control) {
            this.control = control;
        }

        #region IDataAccessErrorHandler Member

        public Dictionary<ErrorType, DataAccessUIStringId> ErrorDescriptionsTable { get { return errorDescriptionsTable; } }
        public ErrorHandlingResult HandleError(IErrorInfo errorInfo) {
            // A null error means nothing to show, so the caller's default handling applies.
            if(errorInfo == null)
                return ErrorHandlingResult.DefaultBehavior;
            return errorInfo.Visit(this);
        }

        #endregion

        #region IErrorInfoVisitor Member

        public ErrorHandlingResult Visit(TooltipErrorInfo info) {
            DataAccessUIStringId descriptionStringId = GetDescriptionStringId(info.ErrorType);

            control.ShowTooltip(info.ToolTipLocation, DataAccessUILocalizer.GetString(descriptionStringId));
            return ErrorHandlingResult.Handled;
        }

        public ErrorHandlingResult Visit(ErrorInfo info) {
            return ErrorHandlingResult.DefaultBehavior;
        }

        #endregion

        DataAccessUIStringId GetDescriptionStringId(ErrorType errorType) {
            // Uses the dictionary indexer, so an ErrorType that has no entry throws
            // KeyNotFoundException instead of showing a tooltip.
            return errorDescriptionsTable[errorType];
        }
    }
}

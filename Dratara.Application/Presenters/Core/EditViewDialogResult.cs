/*
 * Sorts an edit dialog's outcome into three values, and every other name is an alias that compares
 * equal to one of them.
 */
namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Result of an edit dialog.
    /// The callers name the same results under several names; each name is an alias of one of them.
    /// </summary>
    public enum EditViewDialogResult
    {
        /// <summary>
        /// Success is 1, so every alias down to Yes is also 1. A switch over this enum can take
        /// only one name per value, because the aliases are the same constant.
        /// </summary>
        Success = 1,
        Accepted = Success,
        Changed = Success,
        ClosedWithSuccess = Success,
        ConfirmChanges = Success,
        ConfirmSuccess = Success,
        Confirmed = Success,
        DataUpdated = Success,
        Done = Success,
        Edited = Success,
        EditingCompleted = Success,
        EntitySaved = Success,
        ModifiedPrimaryResultObtained = Success,
        OK = Success,
        OKResult = Success,
        ObjectUpdated = Success,
        Ok = Success,
        OperationSucceed = Success,
        Pass = Success,
        Positive = Success,
        RecordSaveSuccess = Success,
        SUCCESS = Success,
        Save = Success,
        SaveRowSucceeded = Success,
        Saved = Success,
        Succeed = Success,
        Succeeded = Success,
        Successful = Success,
        Successfull = Success,
        Update = Success,
        Updated = Success,
        Updating = Success,
        Yes = Success,

        /// <summary>
        /// Canceled is 0, the enum's default, so an unset EditViewDialogResult reads as Canceled.
        /// </summary>
        Canceled = 0,
        Cancel = Canceled,
        NoAction = Canceled,

        /// <summary>
        /// Error is 2. ToString of any value returns one of the names that share it, not always the
        /// name the caller wrote.
        /// </summary>
        Error = 2,
        ExceptionRaised = Error,
        Fault = Error
    }
}

/*
 * Defines three outcomes of an add dialog: Success = 1, Canceled = 0 and Error = 2. Every other
 * member is an alias of one of them, so a caller testing any name tests one of these three
 * numbers.
 */
namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Result of an add dialog.
    /// The callers name the same results under several names; each name is an alias of one of them.
    /// </summary>
    public enum AddViewDialogResult
    {
        Success = 1,
        AcceptChanges = Success,
        Accepted = Success,
        Add = Success,
        Added = Success,
        Adding = Success,
        AddingSuccess = Success,
        ClosedWithSuccess = Success,
        ConfirmSuccess = Success,
        Confirmed = Success,
        DataChanged = Success,
        Done = Success,
        EntitySaved = Success,
        IDCreated = Success,
        NewRecordAdded = Success,
        OK = Success,
        OKResult = Success,
        ObjectAdded = Success,
        Ok = Success,
        OperationSucceed = Success,
        Passed = Success,
        PrimaryResultObtained = Success,
        Proceed = Success,
        RecordSaveSuccess = Success,
        SUCCESS = Success,
        Save = Success,
        SaveRowSucceeded = Success,
        Saved = Success,
        Succeed = Success,
        Succeeded = Success,
        SuccessAdding = Success,
        SuccessNew = Success,
        Successful = Success,
        Successfull = Success,
        Yes = Success,

        /// <summary>
        /// Canceled is 0, the enum's default, so an unset result reads as Canceled, and so as
        /// NotSet or UserCanceled too.
        /// </summary>
        Canceled = 0,
        Cancel = Canceled,
        NewRowNotCreated = Canceled,
        NotAdded = Canceled,
        NotPerformed = Canceled,
        NotReady = Canceled,
        NotSet = Canceled,
        UserCanceled = Canceled,

        /// <summary>
        /// Error has its own value 2, so a caller comparing against Canceled alone won't catch a
        /// failure. Fail and Failed are the same value as Error.
        /// </summary>
        Error = 2,
        Fail = Error,
        Failed = Error
    }
}

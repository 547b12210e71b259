/*
 * Defines the answer to a confirmation question as two values, Yes = 1 and No = 0. Every other
 * member is an alias of one of them, so comparing any two names compares only these two numbers.
 */
namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Answer to a confirmation question.
    /// The callers name the same results under several names; each name is an alias of one of them.
    /// </summary>
    public enum AcceptQueryMessageDialogResult
    {
        Yes = 1,
        Accept = Yes,
        AcceptYes = Yes,
        Accepted = Yes,
        AcceptedOperation = Yes,
        ConfirmPositive = Yes,
        Confirmed = Yes,
        ContinueDeleting = Yes,
        DeleteConfirmed = Yes,
        OK = Yes,
        OKResult = Yes,
        Ok = Yes,
        OkPressed = Yes,
        Positive = Yes,
        QueryAccepted = Yes,
        Success = Yes,
        YES = Yes,
        YesResult = Yes,
        delete = Yes,

        /// <summary>
        /// Cancel refers to No before No is declared, which C# allows. Cancel and all its aliases
        /// equal 0, so a cancel can't be told apart from a No.
        /// </summary>
        Cancel = No,
        CancelOperation = Cancel,
        CancelPressed = Cancel,
        CancelResult = Cancel,
        Canceled = Cancel,
        Cancelled = Cancel,
        Cencel = Cancel,
        DeleteCancelled = Cancel,
        Fail = Cancel,

        /// <summary>
        /// No is 0, the enum's default value, so an unset result reads as No.
        /// </summary>
        No = 0,
        AcceptNo = No,
        CompleteNegative = No,
        Decline = No,
        Declined = No,
        Denied = No,
        NO = No,
        Negative = No,
        NoResult = No,
        NotAccepted = No,
        NotConfirmed = No,
        QueryRejected = No,
        Refused = No,
        Rejected = No,
        StopDeleting = No,
        UnAccept = No,
        doNotDelete = No
    }
}

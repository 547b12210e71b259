namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Result of an assign dialog.
    /// The callers name the same results under several names; each name is an alias of one of them.
    /// </summary>
    public enum AssignViewDialogResult
    {
        Success = 1,
        Accepted = Success,
        Assign = Success,
        Assigned = Success,
        Done = Success,
        OK = Success,
        Ok = Success,
        Passed = Success,
        Saved = Success,
        Select = Success,
        SelectionCompleted = Success,
        SuccessAssigned = Success,
        Successful = Success,
        Yes = Success,

        Canceled = 0,
        Abort = Canceled,
        Cancel = Canceled,
        Cancelled = Canceled,
        NotAssigned = Canceled,

        Error = 2,
        Failed = Error,
        Fault = Error,
        Faulted = Error
    }
}

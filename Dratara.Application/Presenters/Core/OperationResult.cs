namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Result of an operation run through a dialog.
    /// The callers name the same results under several names; each name is an alias of one of them.
    /// </summary>
    public enum OperationResult
    {
        Success = 1,
        OK = Success,
        Ok = Success,
        Succeeded = Success,

        Canceled = 0,
        Cancel = Canceled,
        NoSelected = Canceled,

        Error = 2,
        ERROR = Error,
        ExecutionError = Error,
        Fail = Error,
        Failed = Error,
        Fault = Error
    }
}

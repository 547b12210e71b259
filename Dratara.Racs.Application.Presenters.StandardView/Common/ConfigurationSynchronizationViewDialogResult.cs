namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// How the sending of a configuration to devices ended.
    /// The callers name the same results under several names; each name is an alias of one of them.
    /// </summary>
    public enum ConfigurationSynchronizationViewDialogResult
    {
        Success = 1,
        CommandSuccess = Success,
        None = Success,
        OK = Success,
        Ok = Success,
        Pass = Success,
        SUCCESS = Success,

        Cancel = 2,
        CANCEL = Cancel,
        Canceled = Cancel,
        CommandFail = Cancel,
        Skip = Cancel,

        Error = 3,
        ERROR = Error,
        ExceptionRaised = Error,
        Fail = Error,
        Failed = Error,
        Failure = Error,
        GeneralException = Error,
        UnhandledExceptionOccurred = Error,
        ViewError = Error
    }
}

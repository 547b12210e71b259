namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Result of removing the selected assignment from the data source.
    /// The callers name the same results under several names; each name is an alias of one of them.
    /// </summary>
    public enum RemoveSelectedRowAssignFromDatasourceResult
    {
        Success = 0,
        Completed = Success,
        Deleted = Success,
        NoError = Success,
        OK = Success,
        Ok = Success,
        Succeeded = Success,
        Successful = Success,
        Successfull = Success,
        Succsess = Success,

        Error = 1,
        CommunicationError = Error,
        DatasourceAccessFailed = Error,
        DeleteFailed = Error,
        ErrorOccurred = Error,
        Exception = Error,
        Fail = Error,
        Failed = Error,
        UnexpectedError = Error,
        UnknowError = Error
    }
}

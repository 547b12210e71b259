namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Result of a dialog that ends accepted, cancelled or with an error.
    /// The callers name the same results under several names; each name is an alias of one of them.
    /// </summary>
    public enum StandardDialogResult
    {
        Ok = 1,
        Success = Ok,

        Cancel = 2,
        Canceled = Cancel,

        Error = 3,
        Failure = Error
    }
}

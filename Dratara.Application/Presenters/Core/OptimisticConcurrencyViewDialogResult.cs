namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Choice made in the dialog shown when the object was changed or deleted by someone else meanwhile.
    /// The callers name the same results under several names; each name is an alias of one of them.
    /// </summary>
    public enum OptimisticConcurrencyViewDialogResult
    {
        Cancel = 0,
        Abort = Cancel,
        AbortOperation = Cancel,
        Close = Cancel,
        Discard = Cancel,
        DoNotReloadAndEditAgain = Cancel,
        Exit = Cancel,
        IgnoreChanges = Cancel,
        No = Cancel,

        Reload = 1,
        Continue = Reload,
        CupActual = Reload,
        Ok = Reload,
        Refresh = Reload,
        RefreshData = Reload,
        ReloadObject = Reload,
        ReloadObjectData = Reload,
        Reset = Reload,
        Retry = Reload,
        UpdateRow = Reload,

        Delete = 2,

        Error = 3,
        ConcurrencyException = Error,
        Failure = Error
    }
}

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What an edit dialog hands its concurrency dialog: the object as it was read and as the operator edited it
    /// (the concurrency dialog reads it as stored).
    /// </summary>
    public class CredentialsOptimisticConcurrencyViewParameters<TEntity>
    {
        public TEntity Original { get; set; }

        public TEntity Current { get; set; }
    }
}

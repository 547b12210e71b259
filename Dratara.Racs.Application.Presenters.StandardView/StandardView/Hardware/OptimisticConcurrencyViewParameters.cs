namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the concurrency dialog of an edit dialog shows: the object as the operator read it, as
    /// the operator edited it, and as another operator stored it meanwhile.
    /// </summary>
    public class OptimisticConcurrencyViewParameters<TEntity>
    {
        public TEntity Original { get; set; }

        public TEntity Current { get; set; }

        public TEntity Stored { get; set; }
    }
}

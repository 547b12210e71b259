namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Opens a concurrency dialog on an object as the operator read it, as he edited it and as it is
    /// stored now (null when another operator deleted it).
    /// </summary>
    public class OptimisticConcurrencyViewParameters<TEntity> where TEntity : class
    {
        public TEntity Original { get; set; }

        public TEntity Current { get; set; }

        public TEntity Stored { get; set; }
    }
}

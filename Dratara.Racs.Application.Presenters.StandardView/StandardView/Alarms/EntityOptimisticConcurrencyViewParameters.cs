namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Opens a concurrency dialog: the object as the edit dialog read it and as the operator edited it (the
    /// dialog reads the stored version itself).
    /// </summary>
    public class EntityOptimisticConcurrencyViewParameters<TEntity>
    {
        public EntityOptimisticConcurrencyViewParameters(TEntity original, TEntity current)
        {
            Original = original;
            Current = current;
        }

        public TEntity Original { get; }

        public TEntity Current { get; }
    }
}

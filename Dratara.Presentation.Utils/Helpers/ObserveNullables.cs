namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Which value a column or look-up shows as empty: none, or zero (an ID of 0 stands for no object).
    /// </summary>
    public enum ObserveNullables
    {
        None,
        Zero
    }
}

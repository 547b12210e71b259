namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// A person with the access rights the detailed users report lists.
    /// </summary>
    public class AccessUserPersonWithRightsViewData
    {
    }
}

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// A controller found by the discovery, which the operator checks to add it.
    /// </summary>
    public class CheckableAccessController
    {
    }
}

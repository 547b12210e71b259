namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// A credential and its anti-passback status, as the reset view lists it.
    /// </summary>
    public class AccessCredentialStatusViewData
    {
    }
}

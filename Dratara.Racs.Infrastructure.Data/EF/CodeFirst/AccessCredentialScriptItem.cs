namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst
{
    /// <summary>
    /// An access credential as a controller's configuration script holds it.
    /// </summary>
    public class AccessCredentialScriptItem
    {
    }
}

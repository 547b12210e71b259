namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The mail server settings (SMTP) the program sends mail through.
    /// </summary>
    public interface ISmtpSettingProxyService
    {
    }
}

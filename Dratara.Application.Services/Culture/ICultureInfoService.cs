namespace Dratara.Application.Services.Culture
{
    /// <summary>
    /// The program's cultures: the one its texts fall back to.
    /// </summary>
    public interface ICultureInfoService
    {
        /// <summary>
        /// The name of the culture the program's texts fall back to.
        /// </summary>
        string DefaultCultureName { get; }
    }
}

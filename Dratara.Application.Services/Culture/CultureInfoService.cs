namespace Dratara.Application.Services.Culture
{
    /// <summary>
    /// The program's cultures; a product names the culture its texts fall back to.
    /// </summary>
    public class CultureInfoService : ICultureInfoService
    {
        public virtual string DefaultCultureName => "en";
    }
}

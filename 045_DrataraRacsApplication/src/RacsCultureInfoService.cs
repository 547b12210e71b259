using Dratara.Application.Services.Culture;

namespace Dratara.Racs.Application
{
    /// <summary>
    /// Fixes the application's fallback UI culture to Polish.
    /// </summary>
    public class RacsCultureInfoService : CultureInfoService
    {
        /// <summary>
        /// Override only the default name; culture handling stays in CultureInfoService.
        /// </summary>
        public override string DefaultCultureName => "pl";
    }
} 

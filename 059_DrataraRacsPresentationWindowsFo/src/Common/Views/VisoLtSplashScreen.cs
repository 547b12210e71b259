/*
 * Reuses the RacsSplashScreen footers and command handling, and replaces only the title that the
 * base leaves empty.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class VisoLtSplashScreen : RacsSplashScreen
    {
        public VisoLtSplashScreen() : base()
        {
            Options.Title = "VISO LT";
        }
    }
}

/*
 * The title is set once here; ProcessCommand in the base class changes only the subtitle and
 * footers, never it.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class VisoStSplashScreen : RacsSplashScreen
    {
        public VisoStSplashScreen() : base()
        {
            Options.Title = "VISO ST";
        }
    }
}

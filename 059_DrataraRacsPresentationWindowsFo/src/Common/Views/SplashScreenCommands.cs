/*
 * Lists splash screen commands, each naming one text on the screen to change.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public enum SplashScreenCommands
    {
        ChangeInfoText,

        ChangeProductVersionText,

        ChangeReleaseVersionText,

        ChangeProductInfoText, 

        ChangeRegisteredForText,
    }
}

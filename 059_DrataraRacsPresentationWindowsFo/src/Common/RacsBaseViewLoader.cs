/*
 * Drives the startup splash screen and the application skin for the Racs Windows Forms views, as
 * overrides of BaseViewLoader. ShowSplashScreen opens RacsSplashScreen, and each Set method then
 * forwards one text to the open splash form as a SplashScreenCommands value. SetCurrentSkin maps a
 * skin name to a compact WXI palette.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Dratara.Infrastructure.Licensing;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Common
{
    public abstract class RacsBaseViewLoader : BaseViewLoader
    {
        public override void ShowSplashScreen(LicenseInfo licenseInfo)
        {
            SplashScreenManager.ShowForm(typeof(RacsSplashScreen));
        }

        public override void SetSplashScreenInfoText(string text)
        {
            // The command is sent only while SplashScreenManager.Default is set, so calling this
            // before ShowSplashScreen does nothing instead of throwing. The same guard is used by
            // every Set method below.
            if (SplashScreenManager.Default != null)
            {
                SplashScreenManager.Default.SendCommand(SplashScreenCommands.ChangeInfoText, text);
            }
        }

        public override void SetSplashScreenProductVersion(string productVersion)
        {
            if (SplashScreenManager.Default != null)
            {
                SplashScreenManager.Default.SendCommand(SplashScreenCommands.ChangeProductVersionText, productVersion);
            }
        }

        public override void SetSplashScreenRegisteredForInfo(string registeredFor)
        {
            if (SplashScreenManager.Default != null)
            {
                SplashScreenManager.Default.SendCommand(SplashScreenCommands.ChangeRegisteredForText, registeredFor);
            }
        }

        public override void SetSplashScreenProductInfo(string productInf)
        {
            if (SplashScreenManager.Default != null)
            {
                SplashScreenManager.Default.SendCommand(SplashScreenCommands.ChangeProductInfoText, productInf);
            }
        }

        public override void SetSplashScreenRelaseVersion(string configurationFormatVersion)
        {
            if (SplashScreenManager.Default != null)
            {
                SplashScreenManager.Default.SendCommand(SplashScreenCommands.ChangeReleaseVersionText,
                    configurationFormatVersion);
            }
        }

        public override void SetCurrentSkin(string skinName)
        {
            // Compact mode is switched on for both the look-and-feel and the global editor
            // settings, before the switch and whatever name is passed.
            UserLookAndFeel.Default.CompactUIMode = DefaultBoolean.True;
            WindowsFormsSettings.CompactUIMode = DefaultBoolean.True;
            // Matching is exact and case-sensitive. For example, "Dark" selects the OfficeDarkGray
            // palette, while "dark" or an unknown name matches no case and keeps the current skin.
            switch (skinName)
            {
                case "Black":
                    UserLookAndFeel.Default.SetSkinStyle(SkinStyle.WXICompact, SkinSvgPalette.WXICompact.Darkness);
                    break;
                case "Light":
                    UserLookAndFeel.Default.SetSkinStyle(SkinStyle.WXICompact, SkinSvgPalette.WXICompact.Default);
                    break;
                case "Dark":
                    UserLookAndFeel.Default.SetSkinStyle(SkinStyle.WXICompact, SkinSvgPalette.WXICompact.OfficeDarkGray);
                    break;
            }

            // This runs after the switch even when no case matched, so the compact mode set above
            // still takes effect.
            UserLookAndFeel.Default.UpdateStyleSettings();
            LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
        }
    }
}

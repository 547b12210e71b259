/*
 * Builds the Windows Forms view layer. A static callback records the service provider and then
 * constructs the loader, whose constructor picks the view factory and restyles the message-box
 * icons. The splash screen shown at startup depends on the license passed in. The active skin name
 * comes from the main view once it is set, otherwise from the application-wide default look and
 * feel.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Infrastructure.Licensing;
using Dratara.Racs.Application.Presenters;
using Dratara.Racs.Application.Presenters.NavigationView;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Actions = Dratara.Infrastructure.Actions;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.Colors;
using DevExpress.XtraEditors.Controls;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms
{
    public partial class ViewLoader : RacsBaseViewLoader
    {
        #region Private members

        protected IViewFactory ViewFactory;
        /// <summary>
        /// Static, so the provider stored by CreatorCallback is shared by every instance, and each
        /// call replaces it.
        /// </summary>
        protected static IServiceProvider Services;
        private ISystemImageService _imageService;
        #endregion

        public static IViewLoader CreatorCallback(IServiceProvider services)
        {
            // Assigned before construction, so the provider is already in place while the
            // constructor and its virtual calls run.
            Services = services;

            return new ViewLoader();
        }

        /// <summary>
        /// Starts as the empty license rather than null.
        /// </summary>
        protected LicenseInfo LicenceInfo = LicenseInfo.Empty();

        protected ViewLoader()
        {
            // Called from the constructor, so an override in a derived class runs before that
            // class's own constructor body and cannot rely on fields it sets.
            CreateViewFactory();

            SetXtraMessageBoxIcons();
        }

        private void SetXtraMessageBoxIcons()
        {
            // XtraMessageBox.Icons is static, so these replacements affect every later message
            // box. Each SVG status image is rendered at 32x32 and wrapped as an icon: Asterisk
            // gets Information, Exclamation gets Warning and Hand gets Error.
            XtraMessageBox.Icons[System.Windows.Forms.MessageBoxIcon.Asterisk] = System.Drawing.Icon.FromHandle(ViewServicesCache.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Information).ToBitmap(new System.Drawing.Size(32, 32)).GetHicon());
            XtraMessageBox.Icons[System.Windows.Forms.MessageBoxIcon.Exclamation] = System.Drawing.Icon.FromHandle(ViewServicesCache.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning).ToBitmap(new System.Drawing.Size(32, 32)).GetHicon());
            XtraMessageBox.Icons[System.Windows.Forms.MessageBoxIcon.Hand] = System.Drawing.Icon.FromHandle(ViewServicesCache.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error).ToBitmap(new System.Drawing.Size(32, 32)).GetHicon());
        }

        protected virtual void CreateViewFactory()
        {
            ViewFactory = new StandardDocumentViewFactory();
        }

        public override void ShowSplashScreen(LicenseInfo licenceInfo)
        {
            switch (licenceInfo)
            {
                // The empty property pattern matches any non-null license. A null license, or one
                // with neither flag, falls through to the standard splash, while a trial license,
                // for example, shows the extended one.
                case { } licenseInfo when licenseInfo.IsExtendedLicense || licenseInfo.IsSubscriptionOrTrialLicense:
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(VisoExSplashScreen));
                    break;

                default:
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(VisoStSplashScreen));
                    break;
            }
        }

        public MainView MainView { get; protected set; }

        public string ActiveSkinName
        {
            get
            {
                // MainView stays null until it is assigned, so before then the skin name falls
                // back to the default look and feel.
                if (MainView != null)
                    return MainView.LookAndFeel.ActiveSkinName;
                else
                    return DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
            }
        }
    }
}

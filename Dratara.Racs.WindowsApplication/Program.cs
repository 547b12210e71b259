using System;
using System.Windows.Forms;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Presentation.WindowsForms;

namespace Dratara.Racs.WindowsApplication
{
    /// <summary>
    /// The program's start: the services the views read while they are built (the presenters read the image and
    /// colour services from the application's container too), the application object with the
    /// WinForms view loader, the licence check, init and run (database, splash, login, main window), then the
    /// main window's message loop; an exception nobody handled goes to the application.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            ViewServicesCache.LookAndFeelService = new LookAndFeelService();
            ViewServicesCache.SystemImageService = new VisoImageService(ViewServicesCache.LookAndFeelService);
            ViewServicesCache.SystemColorService = new SystemColorService();
            RacsSystemColors.ColorService = ViewServicesCache.SystemColorService;

            IApp app = App.CreateNewApp(ViewLoader.CreatorCallback);
            app.ServiceContainer.AddService<Dratara.Application.Services.Images.ISystemImageService>(ViewServicesCache.SystemImageService);
            app.ServiceContainer.AddService<Dratara.Application.Services.Colors.ISystemColorService>(ViewServicesCache.SystemColorService);
            System.Windows.Forms.Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            System.Windows.Forms.Application.ThreadException += (sender, e) =>
            {
                app.LastException = e.Exception;
                if (!(app.UnhandledExceptionOccured() is true))
                    System.Windows.Forms.Application.Exit();
            };

            try
            {
                if (!app.CheckLicense() || !app.Init() || !app.Run())
                    return 1;

                var viewLoader = (ViewLoader)app.ServiceContainer.GetService<IViewLoader>();
                System.Windows.Forms.Application.Run(viewLoader.MainView);
                return 0;
            }
            finally
            {
                app.Close();
            }
        }
    }
}

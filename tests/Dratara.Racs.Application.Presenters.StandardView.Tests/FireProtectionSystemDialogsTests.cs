using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The fire protection terminals' screens, opened through the presenter manager and the program's view loader.
    /// </summary>
    public class FireProtectionSystemDialogsTests : RegisteredScreensTests
    {
        public FireProtectionSystemDialogsTests(MigratedDatabase database) : base(database)
        {
        }

        [Fact]
        public void The_terminals_document_shows_the_focused_terminal_in_its_details_control()
        {
            var controller = new VirtualController { Name = "Fire controller", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Fire server" } };
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(new FpsEsserVirtualTerminal { Name = "Esser 1", Description = "Hall panel", VirtualController = controller });
                context.SaveChanges();
            }
            ViewServicesCache.LookAndFeelService = ViewServicesCache.LookAndFeelService ?? new LookAndFeelService();
            ViewServicesCache.SystemImageService = ViewServicesCache.SystemImageService ?? new VisoImageService(ViewServicesCache.LookAndFeelService);

            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IFpsEsserVirtualTerminalMasterDetailsViewPresenter>(controller.ID + "_FpsEsserVirtualTerminals");
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ForControllers, Id = controller.ID });
            var view = (Control)presenter.View;
            System.Windows.Forms.Application.DoEvents();

            Assert.Equal("Esser 1", Find<TextEdit>(view, "txtName").Text);
            Assert.Equal("Hall panel", Find<MemoEdit>(view, "txtDescription").Text);
            view.FindForm().Close();
        }
    }
}

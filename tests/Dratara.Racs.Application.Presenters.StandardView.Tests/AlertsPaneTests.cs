using System.Windows.Forms;
using Castle.DynamicProxy;
using Dratara.Application;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Services.Images;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The alerts pane: an entry the operator flagged becomes an alert, and one whose event requires
    /// confirmation keeps the pane from closing until it is confirmed.
    /// </summary>
    public class AlertsPaneTests
    {
        internal class LoggedIn : IInterceptor
        {
            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? new Operator { ID = 7 } : null;
            }
        }

        [Fact]
        public void AFlaggedEntryThatRequiresConfirmationKeepsThePaneUntilConfirmed()
        {
            ViewServicesCache.LookAndFeelService = ViewServicesCache.LookAndFeelService ?? new LookAndFeelService();
            ViewServicesCache.SystemImageService = ViewServicesCache.SystemImageService ?? new VisoImageService(ViewServicesCache.LookAndFeelService);
            var services = new ServiceContainer();
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            var pane = new AlertMasterDetailsViewPresenter(services, null);
            var arrived = 0;
            pane.AlertArrived += (s, e) => arrived++;
            var view = new AlertMasterDetailsView();
            var handle = view.Handle;
            pane.View = view;
            var list = (AlertListViewPresenter)pane.ListPresenter;

            list.Update(new[]
            {
                new EventLogEntry { ID = 1, Event = new Event { ConfirmationRequired = true }, Flags = new[] { new EventLogEntryFlag { OperatorID = 8 } } },
                new EventLogEntry { ID = 2, Event = new Event { ConfirmationRequired = true }, Flags = new[] { new EventLogEntryFlag { OperatorID = 7 } } }
            });

            Assert.Equal(1, arrived);
            Assert.Null(list.GetAlert(1));
            Assert.True(pane.IsAnyNotConfirmedAlert());
            list.OnConfirmAllCommand();
            Assert.False(pane.IsAnyNotConfirmedAlert());
            view.Dispose();
            pane.Dispose();
        }
    }
}

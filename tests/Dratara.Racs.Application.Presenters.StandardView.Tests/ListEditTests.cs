/*
 * Runs the network, OTIS terminal, DOP, composite command and perimeter zone documents on a
 * migrated database, drives their list commands and add or edit dialogs through ScreensHost, and
 * checks what is shown, what is stored and which errors are reported. An IApp proxy built with
 * Castle DynamicProxy answers as a logged-in operator with ID 1, so stored changes can be checked
 * against that operator. Each dialog is handled inside a RunDialog callback that fills in the
 * name, raises OK and closes the dialog. Documents are closed in finally so that none stays open
 * after its test.
 */
using System.Linq;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraEditors;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>A list's edit as the document shows it, and who the stored objects say changed them.</summary>
    public class ListEditTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Answers every IApp call without a target object: the CurrentOperator getter, compiled as
        /// get_CurrentOperator, returns an operator with ID 1, and every other member returns null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? new Operator { ID = 1 } : null;
            }
        }

        /// <summary>
        /// One migrated database serves all tests of the class, while xUnit builds the class anew
        /// for each test, so _services and the errors read from it belong to a single test.
        /// </summary>
        private readonly MigratedDatabase _database;
        private readonly ServiceContainer _services;

        public ListEditTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
            // Registers the proxy as IApp, and the last test reads that operator's ID back from
            // UpdatedBy.
            _services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
        }

        private INetworkProxyService Networks => _services.GetService<IServerProxy>().GetService<INetworkProxyService>();

        [Fact]
        public void The_details_show_what_the_lists_edit_saved()
        {
            var server = new CommunicationServer { Name = "Edit server", ServiceAddress = "127.0.0.1", ServicePort = 1 };
            _database.Save(server);
            var network = new Network { Name = "North LAN", CommunicationServerID = server.ID };
            _database.Save(network);
            var document = new NetworkMasterDetailsViewPresenter(_services, null);
            // The document is opened with Id parameters that carry the server's id, not the
            // network's.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = server.ID });
            ScreensHost.Pump();
            try
            {
                // The list presenter's edit command opens the edit dialog, and inside it the name
                // is changed and OK is raised on the dialog view's events handler.
                Assert.True(ScreensHost.RunDialog(((IListViewEvents)document.ListPresenter).OnEditCommand, dialog =>
                {
                    ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "South LAN";
                    ((IEditViewEvents)ScreensHost.Find<BaseView>(dialog).EventsHandler).OnOkCommand();
                    dialog.Close();
                }));

                // The details view's name box is read after the dialog has closed and must show
                // the edited name.
                Assert.Equal("South LAN", ScreensHost.Find<TextEdit>((Control)document.DetailsPresenter.View, "txtName").Text);
            }
            finally
            {
                ((Control)document.View).FindForm().Close();
            }
        }

        [Fact]
        public void A_network_added_from_the_list_of_all_belongs_to_the_focused_networks_server()
        {
            var server = new CommunicationServer { Name = "Ribbon server", ServiceAddress = "127.0.0.1", ServicePort = 1 };
            _database.Save(server);
            _database.Save(new Network { Name = "Ribbon LAN", CommunicationServerID = server.ID });
            var document = new NetworkMasterDetailsViewPresenter(_services, null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            try
            {
                var list = document.ListPresenter;
                // The focused row's server is taken before the add, from the stored network whose
                // id is the list's selected row id.
                var focusedServer = Networks.GetById(System.Convert.ToInt32(list.SelectedRowId)).CommunicationServerID;
                Assert.True(ScreensHost.RunDialog(((IListViewEvents)list).OnAddCommand, dialog =>
                {
                    ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Added LAN";
                    ((IAddViewEvents)ScreensHost.Find<BaseView>(dialog).EventsHandler).OnOkCommand();
                    dialog.Close();
                }));

                // No error may be recorded, the focused network must have a server, and the new
                // network must carry that same server.
                Assert.Empty(ScreensHost.Errors(_services));
                Assert.NotNull(focusedServer);
                Assert.Equal(focusedServer, Networks.GetAllListItems().Single(n => n.Name == "Added LAN").CommunicationServerID);
            }
            finally
            {
                ((Control)document.View).FindForm().Close();
            }
        }

        [Fact]
        public void An_empty_list_of_all_otis_terminals_refuses_an_add_that_would_name_no_controller()
        {
            // Expects the list of all OTIS terminals to be empty, since no test of this class
            // stores one.
            var document = new OtisVirtualTerminalMasterDetailsViewPresenter(_services, null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            try
            {
                // The callback only closes a dialog if one opens, and RunDialog must report false
                // here.
                Assert.False(ScreensHost.RunDialog(((IListViewEvents)document.ListPresenter).OnAddCommand, dialog => dialog.Close()));

                // Exactly one error, the standard adding error text, is recorded, and no terminal
                // is stored.
                Assert.Equal(new[] { StandardErrorMessages.AddingErrorText }, ScreensHost.Errors(_services));
                Assert.Empty(_services.GetService<IServerProxy>().GetService<IOtisVirtualTerminalProxyService>().GetAll());
            }
            finally
            {
                ((Control)document.View).FindForm().Close();
            }
        }

        [Fact]
        public void Empty_lists_of_all_dops_composite_commands_and_perimeter_zones_refuse_an_add_that_would_name_no_parent()
        {
            // Opens the document with all rows, runs its add command and returns RunDialog's
            // result, closing the document's form even when the run throws.
            bool Added<T>(MasterDetailsViewPresenter<T> document) where T : class, IMasterDetailsView
            {
                document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
                ScreensHost.Pump();
                try
                {
                    return ScreensHost.RunDialog(((IListViewEvents)document.ListPresenter).OnAddCommand, dialog => dialog.Close());
                }
                finally
                {
                    ((Control)document.View).FindForm().Close();
                }
            }

            // Each of the three documents must refuse the add, and since the errors build up in
            // this test's services, the adding error text appears three times.
            Assert.False(Added(new KoneGroupControllerDopMasterDetailsViewPresenter(_services, null)));
            Assert.False(Added(new CompositeCommandMasterDetailsViewPresenter(_services, null)));
            Assert.False(Added(new PerimeterZoneMasterDetailsViewPresenter(_services, null)));
            Assert.Equal(Enumerable.Repeat(StandardErrorMessages.AddingErrorText, 3), ScreensHost.Errors(_services));
        }

        [Fact]
        public void A_network_added_is_stored_as_changed_by_the_operator()
        {
            var server = new CommunicationServer { Name = "Stamp server", ServiceAddress = "127.0.0.1", ServicePort = 1 };
            _database.Save(server);
            var network = new NetworkAddViewPresenter(_services, null);
            // The add dialog is opened directly with the server's id as its parameters, and its
            // result callback does nothing.
            ScreensHost.RunDialog(() => network.ShowDialog(r => { }, new AddViewParameters { Id = server.ID }), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Stamped LAN";
                ((IAddViewEvents)network).OnOkCommand();
                dialog.Close();
            });
            // (unlicensed, the controllers' add is refused: their dialog stamps them alike)
            Assert.Empty(ScreensHost.Errors(_services));
            // AddedRowId identifies the stored network, and UpdatedBy must be the ID 1 that the
            // LoggedIn proxy returns as the current operator.
            Assert.Equal(1, Networks.GetById(network.AddedRowId).ModificationInfo.UpdatedBy);
        }
    }
}

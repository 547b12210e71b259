/*
 * Drives the composite command's remote-command add and edit dialogs on data stored through the
 * AutomationScreensFixture, then checks the stored row and the tree node built from it. The add
 * dialog takes a door of a controller whose network sits on the composite command's communication
 * server, a function whose parameter is a door, and two door values; the stored FunctionParameter
 * packs both door IDs into one number. A tree node presenter then reads the command back for the
 * composite command, and the edit dialog changes only RaiseEvents, leaving the object and the
 * packed parameter as stored. RunDialog and Find come from the fixture's static members.
 */
using System.Linq;
using DevExpress.XtraEditors;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Tests;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The remote commands of a composite command, added and changed in their dialogs.</summary>
    public class CompositeCommandRemoteCommandsPresenterTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// Shared by the class's tests; Store saves an entity and returns it with its ID set.
        /// </summary>
        private readonly AutomationScreensFixture _fixture;

        public CompositeCommandRemoteCommandsPresenterTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void A_remote_command_acts_on_a_door_of_the_composite_commands_server_and_keeps_a_delay_switchs_two_values()
        {
            var server = _fixture.Store(new CommunicationServer { Name = "Remote server" });
            // The network puts the controller on the composite command's server, so the add dialog
            // for that server can offer its doors.
            var controller = _fixture.Store(new AccessController { Name = "Gate controller", Network = new Network { Name = "WAN", CommunicationServerID = server.ID } });
            var gate = _fixture.Store(new AccessDoor { Name = "Gate", AccessControllerID = controller.ID });
            var barrier = _fixture.Store(new AccessDoor { Name = "Barrier", AccessControllerID = controller.ID });
            // ParameterType AccessDoor makes the function take doors as its parameters, which is
            // why both parameter lookups below receive door IDs.
            _fixture.Store(new Function { Code = 167, CodeAndName = "167 Delay switch on", DisplayName = "Delay switch on", ParameterType = ParameterType.AccessDoor });
            var composite = _fixture.Store(new CompositeCommand { Name = "Open all", CommunicationServerID = server.ID });
            var commands = _fixture.ServerProxy.GetService<ICompositeCommandProxyService>();

            var add = new CompositeCommandRemoteCommandAddViewPresenter(_fixture.Services(), null);
            var added = RunDialog(add, new CompositeCommandsRemoteCommandAddViewParameters { Id = composite.ID, CommunicationServerId = server.ID }, view =>
            {
                Find<LookUpEdit>(view, "lueObject").EditValue = barrier.ID;
                Find<LookUpEdit>(view, "lueFunction").EditValue = 167;
                // The parameter lookups take their values as text, unlike the object and function
                // lookups.
                Find<LookUpEdit>(view, "lueFunctionParameterValue").EditValue = gate.ID.ToString();
                Find<LookUpEdit>(view, "lueFunctionParameter2Value").EditValue = barrier.ID.ToString();
                Find<SimpleButton>(view, "btnOK").PerformClick();
            });

            Assert.Equal(AddViewDialogResult.Success, added);
            var stored = commands.GetRemoteCommandById(add.AddedRowId);
            // The first parameter lands in the low 16 bits and the second above them: with gate ID
            // 5 and barrier ID 6 the stored text is (6 << 16 | 5) = "393221".
            Assert.Equal(new object[] { composite.ID, (short)RacsSystemObjectCodes.AccessDoor, barrier.ID, 167, ((uint)barrier.ID << 16 | (uint)gate.ID).ToString() },
                new object[] { stored.CompositeCommandID, stored.ObjectType, stored.ObjectID, stored.FunctionCode, stored.FunctionParameter });
            // its node under the composite command's remote commands, named as their list names it
            var services = _fixture.Services();
            // The tree node presenter needs an image service and a command manager beyond what the
            // fixture's services hold.
            services.AddService<ISystemImageService>(ViewServicesCache.SystemImageService);
            services.AddService<ICommandManager>(new CommandManager(services));
            var folder = new CompositeCommandRemoteCommandsTreeNodeViewPresenter(services, null)
                { View = new CompositeCommandRemoteCommandsTreeNodeView(new RecordingTreeView { CurrentNodeId = composite.ID }) };
            folder.GetChildNodesDataFromDatasource();
            // The caption joins the function's CodeAndName and the object's name with " - ".
            Assert.Equal("167 Delay switch on - Barrier", folder.ChildNodesData.Single().Caption);

            var edited = RunDialog(new CompositeCommandRemoteCommandEditViewPresenter(_fixture.Services(), null),
                new CompositeCommandsRemoteCommandEditViewParameters { Id = stored.ID, CommunicationServerId = server.ID }, view =>
                {
                    // Flipping RaiseEvents from its stored value makes a change whatever the add
                    // dialog stored.
                    Find<CheckEdit>(view, "checkRaiseEvents").Checked = !stored.RaiseEvents;
                    Find<SimpleButton>(view, "btnOK").PerformClick();
                });

            Assert.Equal(EditViewDialogResult.Success, edited);
            var changed = commands.GetRemoteCommandById(stored.ID);
            // The object and the packed parameter must come back unchanged from an edit that only
            // touched RaiseEvents.
            Assert.Equal(new object[] { !stored.RaiseEvents, barrier.ID, stored.FunctionParameter }, new object[] { changed.RaiseEvents, changed.ObjectID, changed.FunctionParameter });
        }
    }
}

/*
 * Records which system objects the person and group documents ask permissions on. AskedPermissions
 * wraps the application's command permission manager: it logs each ApplyPermission call's object
 * and command codes, then delegates. The local objects function returns the distinct object codes
 * asked since its last call and clears the log, so each assertion sees only the document just
 * opened. Open creates and shows a document, focuses its first grid row so the focused row's tabs
 * ask too, pumps, and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandPermissionManager;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    public partial class OperatorPermissionsTests
    {
        /// <summary>
        /// Passes every call on to the wrapped manager, so permissions are decided exactly as
        /// before while the asked codes are recorded.
        /// </summary>
        private class AskedPermissions : ICommandPermissionManager
        {
            private readonly ICommandPermissionManager _manager;
            public readonly List<(short Object, short Command)> Asked = new List<(short, short)>();

            public AskedPermissions(ICommandPermissionManager manager) => _manager = manager;

            /// <summary>
            /// Not recorded: only ApplyPermission calls show up in Asked.
            /// </summary>
            public CommandState GetCommandPermission(short systemObjectCode, short commandCode) => _manager.GetCommandPermission(systemObjectCode, commandCode);

            public CommandState ApplyPermission(short systemObjectCode, short commandCode, CommandState commandState)
            {
                Asked.Add((systemObjectCode, commandCode));
                return _manager.ApplyPermission(systemObjectCode, commandCode, commandState);
            }
        }

        /// <summary>
        /// The documents of persons and groups (and the tabs of the focused row) ask the operator's permission for their commands on their own object: no licence
        /// here, so every command of these objects stays refused, whatever a role grants (the licence is asked first).
        /// </summary>
        [Fact]
        public void The_persons_documents_and_their_tabs_ask_the_operators_permissions_on_their_own_objects()
        {
            var group = new AccessUserGroup { Name = "Staff" };
            _database.Save(group);
            _database.Save(new AccessUserPerson { Name = "Ann Lee", GroupID = group.ID });
            LogIn("Admin", "Admin");
            var asked = new AskedPermissions(_app.ServiceContainer.GetService<ICommandPermissionManager>());
            // Replaces the manager in the service container after the login, ahead of the
            // documents that are expected to reach it.
            _app.ServiceContainer.AddService<ICommandPermissionManager>(asked);
            Func<short[]> objects = () =>
            {
                // Distinct keeps one code per object however many commands asked on it.
                var codes = asked.Asked.Select(a => a.Object).Distinct().ToArray();
                asked.Asked.Clear();
                return codes;
            };
            void Open<T>() where T : class, IMasterDetailsViewPresenter
            {
                var (list, _) = OpenAll<T>();
                // Row 0 is focused so that the tabs of the focused row load and ask as well.
                Grid(list).FocusedRowHandle = 0;
                ScreensHost.Pump();
                list.FindForm().Close();
            }

            Open<IAccessUserPersonMasterDetailsViewPresenter>();
            // The persons document and its tabs must ask on 1027 alone; any other code asked would
            // make the arrays differ.
            Assert.Equal(new short[] { 1027 }, objects());
            Open<IAccessUserGroupMasterDetailsViewPresenter>();
            // objects() cleared the log after the persons check, so these codes come from the
            // groups document only.
            Assert.Equal(new short[] { 1026 }, objects());
            Assert.Empty(_loader.Errors);
        }
    }
}

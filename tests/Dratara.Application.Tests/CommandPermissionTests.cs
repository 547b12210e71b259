/*
 * Checks how VisoCommandPermissionManager decides a command's state from an operator's role grants
 * and from the licence. Security answers as the authorization, operator and role services at once,
 * with one operator, one role and one grant. The test fills CommandPermissionCache with that
 * operator first. It then builds the manager over a licence validator whose file is not expected
 * to exist, and reads states for two system objects.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.AuthorizationService.Impl;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Licensing;
using Dratara.Racs.Application.Commands;
using Dratara.Racs.Infrastructure.Licensing;
using Xunit;

namespace Dratara.Application.Tests
{
    public class CommandPermissionTests
    {
        /// <summary>An operator with one role that grants adding (3) on object 2100.</summary>
        private class Security : IAuthorizationService, IOperatorProxyService, IRoleProxyService
        {
            /// <summary>
            /// CurrentOperator returns this same instance, and the test passes it to
            /// CommandPermissionCache.Init.
            /// </summary>
            public readonly Operator Operator = new Operator { ID = 4, Name = "clerk", Scope = 0 };
            /// <summary>
            /// Handlers added to OperatorLogin are dropped; the event is never raised.
            /// </summary>
            public event EventHandler<OperatorLoginEventArgs> OperatorLogin { add { } remove { } }
            public Operator CurrentOperator => Operator;
            public Guid CurrentSessionToken => Guid.Empty;
            /// <summary>
            /// GetOperator, Login and Logout throw NotSupportedException, as do all the operator
            /// and role members below except GetRoles and GetGrants; a call to any of them fails
            /// the test.
            /// </summary>
            public Operator GetOperator(string login, string password) => throw new NotSupportedException();
            public void Login(Operator @operator) => throw new NotSupportedException();
            public void Logout() => throw new NotSupportedException();

            /// <summary>
            /// Every operator id yields the single role 9, and every role id yields the one grant
            /// (2100, 3), so the operator's rights are exactly command 3 on object 2100.
            /// </summary>
            public IList<Role> GetRoles(int operatorId) => new List<Role> { new Role { ID = 9, Name = "clerks" } };
            public IList<KeyValuePair<short, short>> GetGrants(int roleId) => new[] { new KeyValuePair<short, short>(2100, 3) };

            /// <summary>
            /// Explicit implementations keep apart the members both proxy interfaces declare with
            /// the same name and parameters, such as GetAll, GetById and Count, one per interface.
            /// </summary>
            IList<Operator> IOperatorProxyService.GetAll() => throw new NotSupportedException();
            IList<Operator> IOperatorProxyService.GetAllListItems() => throw new NotSupportedException();
            public IList<Operator> GetAllTreeListItems() => throw new NotSupportedException();
            Operator IOperatorProxyService.GetById(int id) => throw new NotSupportedException();
            Operator IOperatorProxyService.GetListItemById(int id) => throw new NotSupportedException();
            public Operator GetTreeListItemById(int id) => throw new NotSupportedException();
            int IOperatorProxyService.Count() => throw new NotSupportedException();
            public int Insert(Operator entity) => throw new NotSupportedException();
            public void Update(Operator orginal, Operator modified, bool clientWins) => throw new NotSupportedException();
            public void Delete(Operator entity, bool autoUnlinkRelatedObjects, bool clientWins) => throw new NotSupportedException();
            public void AssignToRoles(int operatorId, int[] roleIds) => throw new NotSupportedException();
            IList<Role> IRoleProxyService.GetAll() => throw new NotSupportedException();
            IList<Role> IRoleProxyService.GetAllListItems() => throw new NotSupportedException();
            Role IRoleProxyService.GetById(int id) => throw new NotSupportedException();
            Role IRoleProxyService.GetListItemById(int id) => throw new NotSupportedException();
            int IRoleProxyService.Count() => throw new NotSupportedException();
            public int Insert(Role entity) => throw new NotSupportedException();
            public void Update(Role orginal, Role modified, bool clientWins) => throw new NotSupportedException();
            public void Delete(Role entity, bool autoUnlinkRelatedObjects, bool clientWins) => throw new NotSupportedException();
            public void Grant(int roleId, short systemObjectCode, short commandCode) => throw new NotSupportedException();
            public void Revoke(int roleId, short systemObjectCode, short commandCode) => throw new NotSupportedException();
        }

        [Fact]
        public void The_operator_gets_only_the_granted_commands_and_no_licence_hides_the_licence_checked_ones()
        {
            var security = new Security();
            // The cache is filled before the manager is built and queried; security serves as both
            // the operator and the role service.
            CommandPermissionCache.Init(security.Operator, security, security);
            // The licence is looked up in the temp folder under a name the test expects to be
            // absent, so the validator finds no licence.
            var unlicensed = new RacsLicenseValidator(new X509SignedLicensingService(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "no-licence-here.lic")));
            var manager = new VisoCommandPermissionManager(unlicensed, security);

            // object 1054 asks object 2100 for these commands, before the licence is asked
            Assert.Equal(CommandState.Enabled, manager.GetCommandPermission(1054, 3));
            // Command 4 has no grant on 2100, so 1054 gets Disabled, not Hidden.
            Assert.Equal(CommandState.Disabled, manager.GetCommandPermission(1054, 4));
            // the same grant on an object the licence decides: hidden without a licence
            Assert.Equal(CommandState.Hidden, manager.GetCommandPermission(2100, 3));
            // the view's own state is narrowed by the permission
            Assert.Equal(CommandState.Disabled, manager.ApplyPermission(1054, 4, CommandState.Enabled));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Data.Cache;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The command permissions of a role, the roles' document's tab: every command of the system on
    /// every kind of system object (and what the role is granted beyond them), each marked whether the
    /// role may run it. Assign grants the selected rows' commands, remove-assignment revokes them, where
    /// the operator may grant or revoke roles' permissions (as the role import asks); the names are
    /// those the permission caches read at start.
    /// </summary>
    public class RacsCommandPermissionAssignedListViewPresenter : EntityAssignedListViewPresenter<ICommandPermissionAssignedListView, CommandPermission>
    {
        public RacsCommandPermissionAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private IRoleProxyService Roles
        {
            get { return GetProxyService<IRoleProxyService>(); }
        }

        protected override IEnumerable<CommandPermission> GetAssigned(int roleId)
        {
            var grants = Roles.GetGrants(roleId);
            var commands = GetProxyService<ICommandsService>().GetAll().Select(c => (short)c.Code).Distinct().ToList();
            var pairs = GetProxyService<ISystemObjectsService>().GetAll().Select(o => (short)o.Code).Distinct()
                .SelectMany(o => commands.Select(c => new KeyValuePair<short, short>(o, c)))
                .Union(grants);
            return pairs.OrderBy(p => p.Key).ThenBy(p => p.Value).Select(p => new CommandPermission
            {
                SystemObjectCode = p.Key,
                CommandCode = p.Value,
                HasPermission = grants.Contains(p)
            });
        }

        /// <summary>A row is known by its index in the list.</summary>
        protected override int GetId(CommandPermission item)
        {
            return Array.IndexOf(Items, item);
        }

        protected override void FillControls(CommandPermission[] items)
        {
            AssignedListView.FillSystemObjects(SystemObjectCache.Instance.Names);
            AssignedListView.FillCommands(CommandCache.Instance.Names.Select(n => new Command { Code = n.Key, Name = n.Value }).ToList());
            AssignedListView.FillControls(items);
        }

        /// <summary>Allows the role the selected rows' commands.</summary>
        public override void OnAssignCommand()
        {
            SetPermissions(true, StandardCommands.Grant, StandardErrorMessages.AssigningErrorText);
        }

        /// <summary>Denies the role the selected rows' commands.</summary>
        public override void OnRemoveAssignCommand()
        {
            SetPermissions(false, StandardCommands.Revoke, StandardErrorMessages.RemovingAssignErrorText);
        }

        private void SetPermissions(bool allowed, StandardCommands command, string errorText)
        {
            var selected = AssignedListView.GetSelectedRowsIds();
            if (MasterId == 0 || Items == null || selected == null || selected.Length == 0)
            {
                return;
            }
            if (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.Role, (short)command) != CommandState.Enabled)
            {
                ViewLoader?.ShowError(errorText, StandardMessageBoxTitles.Error);
                return;
            }
            try
            {
                foreach (var permission in selected.Select(index => Items[index]))
                {
                    if (allowed)
                    {
                        Roles.Grant(MasterId, permission.SystemObjectCode, permission.CommandCode);
                    }
                    else
                    {
                        Roles.Revoke(MasterId, permission.SystemObjectCode, permission.CommandCode);
                    }
                }
            }
            catch (Exception exception)
            {
                LastException = exception;
                Logger?.Error(exception, exception.Message);
                ViewLoader?.ShowError(errorText, StandardMessageBoxTitles.Error);
            }
            RefreshView();
            Notify(MasterId, ObservableEventType.Updated);
        }
    }
}

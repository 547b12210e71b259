using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandPermissionManager;
using Dratara.Application.Commands.CommandSourceManager;
using Dratara.Application.Commands.CommandTargetBindings;
using Dratara.Application.Commands.CommandTargetManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Domain.Security.Entities;
using NLog;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// What every presenter has: the services, its command bindings (as a command target) and the
    /// commands it shows on its view (as a command source adapter), the system object code the
    /// operator's permissions are checked against, and the observer notifications of its objects.
    /// </summary>
    public abstract class BasePresenter : ICommandTarget, ISystemObject, IObserver, IDisposable
    {
        private Logger _logger;

        protected BasePresenter(IServiceProvider services, string viewRunParameters)
        {
            Services = services;
            ViewRunParameters = viewRunParameters;
            CommandTargetBindings = new CommandTargetBindingList(this, GetCommandState);
            CommandSourceAdapter = new CommandSourceAdapter();
        }

        public IServiceProvider Services { get; }

        public string ViewRunParameters { get; protected set; }

        public CommandTargetBindingList CommandTargetBindings { get; }

        public CommandSourceAdapter CommandSourceAdapter { get; }

        public Exception LastException { get; set; }

        protected Logger Logger
        {
            get { return _logger ?? (_logger = LogManager.GetLogger(GetType().FullName)); }
        }

        /// <summary>The operator logged in, or null.</summary>
        public Operator CurrentOperator
        {
            get { return Services?.GetService<IApp>()?.CurrentOperator; }
        }

        /// <summary>The token of the operator's session (empty when no one is logged in).</summary>
        public Guid CurrentSessionToken
        {
            get
            {
                var authorizationService = Services?.GetService<IServerProxy>()?.GetService<IAuthorizationService>();
                return authorizationService == null ? Guid.Empty : authorizationService.CurrentSessionToken;
            }
        }

        public virtual short SystemObjectCode
        {
            get { return 0; }
        }

        /// <summary>The view the commands are shown on.</summary>
        protected abstract ICommandSource CommandSource { get; }

        /// <summary>
        /// The state of a command: what this presenter's bindings answer, narrowed by the current
        /// operator's permission on this presenter's system object (or the one its binding names).
        /// </summary>
        public virtual CommandState GetCommandState(ICommand command)
        {
            var state = CommandTargetBindings.QueryState(command) ?? UnboundCommandState(command);
            var permissionManager = Services?.GetService<ICommandPermissionManager>();
            return permissionManager == null
                ? state
                : permissionManager.ApplyPermission(CommandTargetBindings.SystemObjectCodeOf(command) ?? SystemObjectCode, command.CommandCode, state);
        }

        /// <summary>Binds a command this presenter executes and shows on its view.</summary>
        protected void BindCommand(ICommand command, Action execute, Func<CommandState> state)
        {
            CommandTargetBindings.AddBinding(command, (s, e) => { execute(); e.Handled = true; },
                (s, e) => { e.CommandState = state(); e.Handled = true; });
            CommandSourceAdapter.AddBinding(command);
        }

        /// <summary>Binds the command of this code (the codes a view's <c>SetCommandState</c> reads).</summary>
        protected void BindCommand(short commandCode, Action execute, Func<CommandState> state)
        {
            var command = Services?.GetService<ICommandManager>()?.GetCommand(commandCode);
            if (command != null)
            {
                BindCommand(command, execute, state);
            }
        }

        /// <summary>
        /// False when the command of this code is refused now: this presenter runs it and doesn't give it the state Enabled
        /// (the permission manager's answer included). A command its view raises itself, from a button or menu item whose
        /// state the view may not have applied, runs past this check alone, as the command manager runs it.
        /// </summary>
        protected bool MayExecute(short commandCode)
        {
            var command = Services?.GetService<ICommandManager>()?.GetCommand(commandCode);
            return command == null || !CommandTargetBindings.Refuses(command);
        }

        /// <summary>The state of a command the view shows that this presenter doesn't bind.</summary>
        protected virtual CommandState UnboundCommandState(ICommand command)
        {
            return CommandState.Hidden;
        }

        /// <summary>
        /// Tells the view the state of every command it shows.
        /// </summary>
        public virtual void ApplyCommandStatesToCommandSource()
        {
            CommandSourceAdapter.ApplyCommandStates(CommandSource, GetCommandState);
        }

        /// <summary>
        /// Makes this presenter the first target of the commands routed by the command manager.
        /// </summary>
        public virtual void Activate()
        {
            Services?.GetService<ICommandTargetManager>()?.Activate(this);
        }

        /// <summary>
        /// Tells the other observers of this presenter's system object what happened to an object.
        /// </summary>
        protected void Notify(int key, ObservableEventType observableEventType)
        {
            Services?.GetService<IObservableMappingManager>()?.Notify(SystemObjectCode, key, observableEventType, this);
        }

        public virtual void Update(int key, ObservableEventType observableEventType)
        {
        }

        public virtual void Dispose()
        {
            Services?.GetService<ICommandTargetManager>()?.Remove(this);
            Services?.GetService<IObservableMappingManager>()?.Unregister(this);
        }
    }
}

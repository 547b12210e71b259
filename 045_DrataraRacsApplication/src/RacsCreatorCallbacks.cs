using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.ObservableManagerService;
using IApplicationController = Dratara.Application.Process.Core.IApplicationController;
using Dratara.Application.Commands.CommandPermissionManager;
using Dratara.Application.Commands.CommandTargetManager;

namespace Dratara.Racs.Application
{
    /// <summary>
    /// Delegat zwracający implementację <see cref="ICommandTargetManager"/>.
    /// </summary>
    /// <param name="serviceProvider">Klasa tworząca obiekty usług.</param>
    public delegate ICommandTargetManager ActiveViewManagerCreatorCallback( IServiceProvider serviceProvider );

    /// <summary>
    /// Delegat tworzący implementację menadżera komend (<see cref="ICommandManager"/>).
    /// </summary>
    /// <param name="serviceProvider">Klasa reprezentująca fabrykę usług.</param>
    /// <returns>Implementację menadżera komend (<see cref="ICommandManager"/>).</returns>
    public delegate ICommandManager CommandManagerCreatorCallback( IServiceProvider serviceProvider );

    /// <summary>
    /// Delegat zwracający implementację interfejsu <see cref="IApplicationController"/>.
    /// </summary>
    /// <param name="serviceProvider">Container aplikacji zwracający usługi.</param>
    public delegate IApplicationController ApplicationControllerCreatorCallback( IServiceProvider serviceProvider );

    /// <summary>
    /// Delegat zwracający implementację interfejsu <see cref="IServerProxy"/>.
    /// </summary>
    public delegate IServerProxy ServerProxyCreatorCallback();

    /// <summary>
    /// Delegat zwracający implementację interfejsu <see cref="IViewPresenterManager"/>.
    /// </summary>
    /// <param name="serviceProvider">Container aplikacji zwracający usługi.</param>
    /// <param name="observableMappingManager">Menedżer odpowiedzialny za zarządzanie obiektami obserwowalnymi.</param>
    public delegate IViewPresenterManager ViewControllerManagerCreatorCallback( IServiceProvider serviceProvider,
                                                                                IObservableMappingManager observableMappingManager );

    /// <summary>
    /// Delegat zwracający implementację interfejsu <see cref="IViewLoader"/>.
    /// </summary>
    /// <param name="serviceProvider">Container aplikacji, który zwraca usługi.</param>
    public delegate IViewLoader ViewLoaderCreatorCallback( IServiceProvider serviceProvider );
    /// <summary>
    /// Delegat zwracający implementację menadżera uprawnień.
    /// </summary>
    /// <param name="serviceProvider">Container aplikacji, który zwraca usługi.</param>
    /// <returns>Instancja menadżera uprawnień.</returns>
    public delegate ICommandPermissionManager PermissionManagerCreatorCallback( IServiceProvider serviceProvider );
}

/*
 * Lists the terminals of kind TTerminal for a document and opens their dialogs. GetEntities picks
 * its rows from MasterDetailsViewParameters.Id and OfController. The same OfController test
 * decides two more things: whether FillControls shows the controller column, and which controller
 * CreateAddViewParameters gives a new terminal. Add and edit dialogs are chosen per terminal make:
 * the add dialog by the name of TTerminal, the edit dialog by the runtime type of the terminal
 * loaded for the ID, and a kind not matched gives null. A row command opens the initialization
 * dialog for the selected terminal.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The fire protection system terminals of one kind: all of them (no ID given), those of the virtual controller
    /// whose terminals node opened the view (its key ends with "VirtualTerminals"), or the one terminal opened; the
    /// focused one can be deleted.
    /// </summary>
    public class FireProtectionSystemVirtualTerminalListViewPresenter<TTerminal> : EntityListViewPresenter<IFireProtectionSystemVirtualTerminalListView, FireProtectionSystemVirtualTerminal>,
        IFireProtectionSystemVirtualTerminalListViewEvents
        where TTerminal : FireProtectionSystemVirtualTerminal
    {
        public FireProtectionSystemVirtualTerminalListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds the numbered command to OnShowTerminalInitializeViewCommand, and
            // RowCommandState decides the command's state.
            BindCommand(1065, OnShowTerminalInitializeViewCommand, RowCommandState);
        }

        /// <summary>The view builds its columns when it loads: it is told of no parameter columns first.</summary>
        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            ListView.AddParameterColumns(new FireProtectionSystemParameter[0]);
        }

        /// <summary>
        /// Looked up through GetProxyService each time it is read, not stored in a field.
        /// </summary>
        private IFireProtectionSystemVirtualTerminalProxyService Terminals => GetProxyService<IFireProtectionSystemVirtualTerminalProxyService>();

        /// <summary>
        /// True only when run parameters are present and end with this exact suffix. Null
        /// parameters mean the list was not opened from a controller's terminals node, so
        /// GetEntities then reads a nonzero ID as a terminal ID.
        /// </summary>
        private bool OfController => ViewRunParameters != null && ViewRunParameters.EndsWith("VirtualTerminals");

        protected override IEnumerable<FireProtectionSystemVirtualTerminal> GetEntities()
        {
            // Missing MasterDetailsViewParameters count as ID 0.
            var id = MasterDetailsViewParameters?.Id ?? 0;
            // 0 means no node narrowed the list, so every terminal of the kind is returned.
            if (id == 0)
            {
                return Terminals.GetAllListItems<TTerminal>();
            }
            // With ID 7 and parameters ending in VirtualTerminals, 7 is a controller ID and that
            // controller's terminals are returned. With other parameters, only the terminal whose
            // ID is 7 is returned.
            if (OfController)
            {
                return Terminals.GetByControllerId<TTerminal>(id);
            }
            // Loads all terminals of the kind and filters them, which gives an empty list when
            // none has the ID.
            return Terminals.GetAllListItems<TTerminal>().Where(t => t.ID == id);
        }

        protected override FireProtectionSystemVirtualTerminal GetEntity(int id)
        {
            return Terminals.GetById(id);
        }

        protected override void FillControls(FireProtectionSystemVirtualTerminal[] terminals)
        {
            if (OfController)
            {
                // Every row then belongs to the one controller, so its column would repeat a
                // single value.
                ListView.HideVirtualControllerColumn();
            }
            else
            {
                ListView.ShowVirtualControllerColumn();
            }
            // Rows are filled after the column has been shown or hidden.
            ListView.FillControls(terminals);
        }

        protected override void DeleteEntity(FireProtectionSystemVirtualTerminal entity)
        {
            Terminals.Delete(entity, false, false);
        }

        /// <summary>The add dialog of the list's kind, on the controller whose terminals are listed.</summary>
        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // nameof gives the bare class name, so TTerminal is matched by its simple name. Any
            // other type, including FireProtectionSystemVirtualTerminal itself, falls to the null
            // default.
            switch (typeof(TTerminal).Name)
            {
                case nameof(FpsIxdalinVirtualTerminal):
                    return PresenterManager.CreatePresenterInstance<IFpsIxdalinVirtualTerminalAddViewPresenter>();
                case nameof(FpsSiemensVirtualTerminal):
                    return PresenterManager.CreatePresenterInstance<IFpsSiemensVirtualTerminalAddViewPresenter>();
                case nameof(FpsEsserVirtualTerminal):
                    return PresenterManager.CreatePresenterInstance<IFpsEsserVirtualTerminalAddViewPresenter>();
                case nameof(FpsSchrackVirtualTerminal):
                    return PresenterManager.CreatePresenterInstance<IFpsSchrackVirtualTerminalAddViewPresenter>();
                case nameof(FpsPolon6000VirtualTerminal):
                    return PresenterManager.CreatePresenterInstance<IFpsPolon6000VirtualTerminalAddViewPresenter>();
                case nameof(FpsPolon4000VirtualTerminal):
                    return PresenterManager.CreatePresenterInstance<IFpsPolon4000VirtualTerminalAddViewPresenter>();
                default:
                    return null;
            }
        }

        protected override object CreateAddViewParameters()
        {
            // Inside a controller's node, the new terminal gets that controller's ID; elsewhere 0
            // is passed.
            return new AddViewParameters { Id = OfController ? MasterDetailsViewParameters.Id : 0 };
        }

        /// <summary>The edit dialog of the terminal's kind.</summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The ID goes to the chosen presenter as its string key, so 12 becomes "12".
            var key = id.ToString();
            // Switches on the runtime type of the terminal loaded again by ID. A null result
            // matches no type pattern, so it ends in the default and returns null.
            switch (GetEntity(id))
            {
                case FpsIxdalinVirtualTerminal _:
                    return PresenterManager.CreatePresenterInstance<IFpsIxdalinVirtualTerminalEditViewPresenter>(key);
                case FpsSiemensVirtualTerminal _:
                    return PresenterManager.CreatePresenterInstance<IFpsSiemensVirtualTerminalEditViewPresenter>(key);
                case FpsEsserVirtualTerminal _:
                    return PresenterManager.CreatePresenterInstance<IFpsEsserVirtualTerminalEditViewPresenter>(key);
                case FpsSchrackVirtualTerminal _:
                    return PresenterManager.CreatePresenterInstance<IFpsSchrackVirtualTerminalEditViewPresenter>(key);
                case FpsPolon6000VirtualTerminal _:
                    return PresenterManager.CreatePresenterInstance<IFpsPolon6000VirtualTerminalEditViewPresenter>(key);
                case FpsPolon4000VirtualTerminal _:
                    return PresenterManager.CreatePresenterInstance<IFpsPolon4000VirtualTerminalEditViewPresenter>(key);
                default:
                    return null;
            }
        }

        public void OnShowTerminalInitializeViewCommand()
        {
            // With no row selected, the command does nothing.
            if (SelectedRowId != null)
            {
                // The nullable row ID is cast to int for the parameters, and the dialog's result
                // is ignored by the empty callback.
                PresenterManager.CreatePresenterInstance<IFireProtectionSystemTerminalInitializationViewPresenter>()
                    .ShowDialog(result => { }, new FireProtectionSystemTerminalInitializationViewParameters((int)SelectedRowId));
            }
        }
    }
}

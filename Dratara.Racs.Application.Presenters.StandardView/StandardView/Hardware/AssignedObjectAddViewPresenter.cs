using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the add dialogs that give an object (AddViewParameters.Id: a door, an access point, a
    /// zone, a main board, a power supply) one of its controller's inputs, outputs or function keys
    /// with a function: the subclass fills the lists, builds the assignment from the view and stores it.
    /// </summary>
    public abstract class AssignedObjectAddViewPresenter<TView, TAssigned> : AddViewPresenter<TView>
        where TView : class, IAddView
        where TAssigned : class
    {
        protected AssignedObjectAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected int OwnerId
        {
            get { return AddViewParameters?.Id ?? 0; }
        }

        protected T GetProxyService<T>()
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        /// <summary>Fills the lists the operator chooses from.</summary>
        protected abstract void Fill();

        protected abstract TAssigned ReadView();

        /// <summary>Stores the assignment and returns its ID.</summary>
        protected abstract int Assign(TAssigned assigned);

        protected override bool FillView()
        {
            try
            {
                Fill();
                return true;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return false;
            }
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            addedRowId = 0;
            try
            {
                addedRowId = Assign(ReadView());
                return AddViewDialogResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return AddViewDialogResult.Error;
            }
        }

        /// <summary>
        /// Opens the controller's add (id null) or edit dialog of an input, output or function key; the
        /// ID of the object added or edited, or null when the dialog was cancelled.
        /// </summary>
        protected int? ShowObjectDialog<TAdd, TEdit>(int? accessControllerId, int? id)
            where TAdd : class, IAddViewPresenter
            where TEdit : class, IEditViewPresenter
        {
            return AssignedObjectDialogs.Show<TAdd, TEdit>(Services, View, accessControllerId, id);
        }

        public virtual void OnTestCommand()
        {
        }
    }
}

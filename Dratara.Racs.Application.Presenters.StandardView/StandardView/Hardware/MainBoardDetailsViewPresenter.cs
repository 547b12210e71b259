using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of a controller's main board (which is not deleted on its own); in the controllers document's main board
    /// tab, that of the focused controller (ShowForMaster).
    /// </summary>
    [ViewPresenter]
    public class MainBoardDetailsViewPresenter : EntityDetailsViewPresenter<IMainBoardDetailsView, MainBoard>, IMainBoardDetailsViewEvents, IMasterObjectPanePresenter
    {
        public MainBoardDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.MainBoard;

        public void ShowForMaster(int masterId)
        {
            ShowDetails(GetProxyService<IMainBoardProxyService>().GetByControllerId(masterId)?.ID);
        }

        protected override MainBoard GetEntity(int id)
        {
            return GetProxyService<IMainBoardProxyService>().GetById(id);
        }

        protected override void FillControls(MainBoard mainBoard)
        {
            DetailsView.FillControls(mainBoard);
            DetailsView.SetUnactiveDeleteButton();
        }
    }
}

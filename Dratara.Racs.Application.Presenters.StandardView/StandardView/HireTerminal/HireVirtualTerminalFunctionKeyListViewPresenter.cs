/*
 * Lists the function keys of the hire terminal selected as master. Loading by terminal, fetching
 * one by ID and deleting go through the terminal proxy service. The master handling, the empty
 * list when no terminal is set, and the add and edit dialogs come from
 * HireVirtualTerminalPartListViewPresenter.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The function keys of the hire terminal the list's master-details parameters name.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalFunctionKeyListViewPresenter
        : HireVirtualTerminalPartListViewPresenter<IVirtualTerminalFunctionKeyListView, VirtualTerminalFunctionKey, IHireVirtualTerminalFunctionKeyAddViewPresenter, IHireVirtualTerminalFunctionKeyEditViewPresenter>,
            IVirtualTerminalFunctionKeyListViewEvents
    {
        public HireVirtualTerminalFunctionKeyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The add, edit and delete command codes are overridden for this list only; the input and
        /// output lists keep the base class's codes.
        /// </summary>
        protected override short AddCommandCode => 1130;

        protected override short EditCommandCode => 1131;

        protected override short DeleteCommandCode => 1132;

        protected override IList<VirtualTerminalFunctionKey> ReadParts(int terminalId) => Terminals.GetFunctionKeys(terminalId);

        protected override VirtualTerminalFunctionKey GetEntity(int id) => Terminals.GetFunctionKeyById(id);

        protected override void FillControls(VirtualTerminalFunctionKey[] rows) => ListView.FillControls(rows);

        /// <summary>
        /// Only the row's ID reaches the service, not the entity object.
        /// </summary>
        protected override void DeleteEntity(VirtualTerminalFunctionKey entity) => Terminals.DeleteFunctionKey(entity.ID);
    }
}

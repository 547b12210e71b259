/*
 * Edit form for one VirtualTerminalFunctionKey. FillControls loads the key, FillFunctionKeyCodes
 * receives the codes already in use, FillFunctions loads the functions, and the getters return the
 * edited values.
 */
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualTerminalFunctionKeyEditView : IEditView, IVirtualTerminalFunctionKeyEditViewLocalizableElements
    {
        new IVirtualTerminalFunctionKeyEditViewEvents EventsHandler { get; set; }
        void FillControls(VirtualTerminalFunctionKey virtualTerminalFunctionKey);
        void FillFunctionKeyCodes(int[] alreadyUsedFunctionKeys);
        void FillFunctions(IList<Function> functions);
        /// <summary>
        /// Returned as short, while the codes already in use arrive as int.
        /// </summary>
        short KeyCode { get; }
        int FunctionCode { get; }
        string Description { get; }
    }
}

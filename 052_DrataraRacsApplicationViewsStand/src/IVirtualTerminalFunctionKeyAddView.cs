/*
 * Add form for a virtual terminal function key. FillFunctionKeyCodes receives the codes already in
 * use, FillFunctions loads the functions, and the getters return the chosen key code, function
 * code and description.
 */
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualTerminalFunctionKeyAddView : IAddView, IVirtualTerminalFunctionKeyAddViewLocalizableElements
   {
       new IVirtualTerminalFunctionKeyAddViewEvents EventsHandler { get; set; }
       void FillFunctionKeyCodes(int[] alreadyUsedVirtualTerminalFunctionKeys);
       void FillFunctions(IList<Function> functions);
       short KeyCode { get; }
       int FunctionCode { get; }
       string Description { get; }
   }
}

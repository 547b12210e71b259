using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The virtual terminals of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IVirtualTerminalProxyService
    {
        void DeleteFunctionKey(int id);

        void DeleteInput(int virtualTerminalInputId);

        void DeleteOutput(int virtualTerminalOutputTreeNodeViewId);

        IList<VirtualTerminal> GetAllListItems();

        VirtualTerminalFunctionKey GetFunctionKeyById(int id);

        IList<VirtualTerminalFunctionKey> GetFunctionKeys(int virtualTerminalId);

        int GetFunctionKeysCount(int id);

        VirtualTerminalInput GetInputById(int virtualTerminalInputId);

        IList<VirtualTerminalInput> GetInputs(int virtualTerminalId);

        int GetInputsCount(int id);

        VirtualTerminalOutput GetOutputById(int virtualTerminalOutputTreeNodeViewId);

        IList<VirtualTerminalOutput> GetOutputs(int virtualTerminalId);

        int GetOutputsCount(int id);

        /// <summary>
        /// Stores a new function key, input or output of the terminal its VirtualTerminalID names and returns its ID.
        /// </summary>
        int AddFunctionKey(VirtualTerminalFunctionKey functionKey);

        void UpdateFunctionKey(VirtualTerminalFunctionKey original, VirtualTerminalFunctionKey modified, bool clientWins);

        int AddInput(VirtualTerminalInput input);

        void UpdateInput(VirtualTerminalInput original, VirtualTerminalInput modified, bool clientWins);

        int AddOutput(VirtualTerminalOutput output);

        void UpdateOutput(VirtualTerminalOutput original, VirtualTerminalOutput modified, bool clientWins);
    }
}

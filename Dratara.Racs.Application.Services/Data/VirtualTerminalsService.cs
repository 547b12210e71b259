using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The function keys, inputs and outputs of the virtual terminals.
    /// </summary>
    public class VirtualTerminalsService : DataService<VirtualTerminal>, IVirtualTerminalProxyService
    {
        public VirtualTerminalsService(IVirtualTerminalRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        private const string TerminalKey = "VirtualTerminalID";

        public VirtualTerminalFunctionKey GetFunctionKeyById(int id)
        {
            return Part<VirtualTerminalFunctionKey>(id);
        }

        public IList<VirtualTerminalFunctionKey> GetFunctionKeys(int virtualTerminalId)
        {
            return PartsOf<VirtualTerminalFunctionKey>(TerminalKey, virtualTerminalId);
        }

        public int GetFunctionKeysCount(int id)
        {
            return Store<VirtualTerminalFunctionKey>().CountBy(TerminalKey, id);
        }

        public void DeleteFunctionKey(int id)
        {
            RemovePart<VirtualTerminalFunctionKey>(id);
        }

        public VirtualTerminalInput GetInputById(int virtualTerminalInputId)
        {
            return Part<VirtualTerminalInput>(virtualTerminalInputId);
        }

        public IList<VirtualTerminalInput> GetInputs(int virtualTerminalId)
        {
            return PartsOf<VirtualTerminalInput>(TerminalKey, virtualTerminalId);
        }

        public int GetInputsCount(int id)
        {
            return Store<VirtualTerminalInput>().CountBy(TerminalKey, id);
        }

        public void DeleteInput(int virtualTerminalInputId)
        {
            RemovePart<VirtualTerminalInput>(virtualTerminalInputId);
        }

        public VirtualTerminalOutput GetOutputById(int virtualTerminalOutputTreeNodeViewId)
        {
            return Part<VirtualTerminalOutput>(virtualTerminalOutputTreeNodeViewId);
        }

        public IList<VirtualTerminalOutput> GetOutputs(int virtualTerminalId)
        {
            return PartsOf<VirtualTerminalOutput>(TerminalKey, virtualTerminalId);
        }

        public int GetOutputsCount(int id)
        {
            return Store<VirtualTerminalOutput>().CountBy(TerminalKey, id);
        }

        public void DeleteOutput(int virtualTerminalOutputTreeNodeViewId)
        {
            RemovePart<VirtualTerminalOutput>(virtualTerminalOutputTreeNodeViewId);
        }

        public int AddFunctionKey(VirtualTerminalFunctionKey functionKey)
        {
            return AddPart(TerminalKey, functionKey.VirtualTerminalID, functionKey);
        }

        public void UpdateFunctionKey(VirtualTerminalFunctionKey original, VirtualTerminalFunctionKey modified, bool clientWins)
        {
            UpdatePart(original, modified, clientWins);
        }

        public int AddInput(VirtualTerminalInput input)
        {
            return AddPart(TerminalKey, input.VirtualTerminalID, input);
        }

        public void UpdateInput(VirtualTerminalInput original, VirtualTerminalInput modified, bool clientWins)
        {
            UpdatePart(original, modified, clientWins);
        }

        public int AddOutput(VirtualTerminalOutput output)
        {
            return AddPart(TerminalKey, output.VirtualTerminalID, output);
        }

        public void UpdateOutput(VirtualTerminalOutput original, VirtualTerminalOutput modified, bool clientWins)
        {
            UpdatePart(original, modified, clientWins);
        }
    }
}

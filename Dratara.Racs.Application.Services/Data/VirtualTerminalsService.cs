/*
 * Manages the function keys, inputs and outputs of a virtual terminal. Each is stored as a part
 * row keyed by VirtualTerminalID through the base part helpers. Reads attach the Function found by
 * the item's FunctionCode. Adds take the owning terminal from the item itself, and updates and
 * removals go straight to the base helpers.
 */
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

        /// <summary>
        /// Column that ties each key, input and output row to its terminal; used when listing,
        /// counting and adding.
        /// </summary>
        private const string TerminalKey = "VirtualTerminalID";

        /// <summary>The function of a key, input or output by its code (their tree nodes show its name).</summary>
        private Function FunctionOf(int code)
        {
            // Finds the Function whose Code matches; when none does, the item's Function is set to
            // null.
            return Store<Function>().FindBy("Code", code).FirstOrDefault();
        }

        public VirtualTerminalFunctionKey GetFunctionKeyById(int id)
        {
            // A null result for an unknown ID is returned as is; only a key that was found gets
            // its Function filled.
            var functionKey = Part<VirtualTerminalFunctionKey>(id);
            if (functionKey != null)
                functionKey.Function = FunctionOf(functionKey.FunctionCode);
            return functionKey;
        }

        public IList<VirtualTerminalFunctionKey> GetFunctionKeys(int virtualTerminalId)
        {
            var functionKeys = PartsOf<VirtualTerminalFunctionKey>(TerminalKey, virtualTerminalId);
            // One function lookup per key: a terminal with 8 keys costs 8 lookups after the list
            // query.
            foreach (var functionKey in functionKeys)
                functionKey.Function = FunctionOf(functionKey.FunctionCode);
            return functionKeys;
        }

        public int GetFunctionKeysCount(int id)
        {
            // id is the terminal's ID, matched against VirtualTerminalID, not a key's ID.
            return Store<VirtualTerminalFunctionKey>().CountBy(TerminalKey, id);
        }

        public void DeleteFunctionKey(int id)
        {
            RemovePart<VirtualTerminalFunctionKey>(id);
        }

        public VirtualTerminalInput GetInputById(int virtualTerminalInputId)
        {
            // Same fill-in as for function keys, using the input's FunctionCode.
            var input = Part<VirtualTerminalInput>(virtualTerminalInputId);
            if (input != null)
                input.Function = FunctionOf(input.FunctionCode);
            return input;
        }

        public IList<VirtualTerminalInput> GetInputs(int virtualTerminalId)
        {
            var inputs = PartsOf<VirtualTerminalInput>(TerminalKey, virtualTerminalId);
            foreach (var input in inputs)
                input.Function = FunctionOf(input.FunctionCode);
            return inputs;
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
            // The value is used as the output's own ID in Part; a missing output is returned as
            // null without a lookup.
            var output = Part<VirtualTerminalOutput>(virtualTerminalOutputTreeNodeViewId);
            if (output != null)
                output.Function = FunctionOf(output.FunctionCode);
            return output;
        }

        public IList<VirtualTerminalOutput> GetOutputs(int virtualTerminalId)
        {
            var outputs = PartsOf<VirtualTerminalOutput>(TerminalKey, virtualTerminalId);
            foreach (var output in outputs)
                output.Function = FunctionOf(output.FunctionCode);
            return outputs;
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
            // The owning terminal comes from the key's own VirtualTerminalID, so that must be set
            // before the call.
            return AddPart(TerminalKey, functionKey.VirtualTerminalID, functionKey);
        }

        public void UpdateFunctionKey(VirtualTerminalFunctionKey original, VirtualTerminalFunctionKey modified, bool clientWins)
        {
            // Both versions and the clientWins flag go straight to UpdatePart.
            UpdatePart(original, modified, clientWins);
        }

        public int AddInput(VirtualTerminalInput input)
        {
            // As with function keys, the input's VirtualTerminalID names its owner and must be set
            // first.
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

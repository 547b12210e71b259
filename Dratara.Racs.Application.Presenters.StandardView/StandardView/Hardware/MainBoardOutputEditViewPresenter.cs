/*
 * Edits one output assignment of a main board. FillControls loads the outputs still available to
 * the board and keeps the assigned output among them. It then fills the functions of the board's
 * access controller, caches them in _functions and runs OnFunctionChanged, so the parameter
 * settings match the loaded function. ReadControls copies every field back from the dialog, and
 * UpdateEntity hands both copies to the main board service. The output add and edit buttons open
 * the output dialogs and feed their result back into the output combo.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The edit dialog of one of the outputs a main board uses: the output, its function and parameter.</summary>
    [ViewPresenter]
    public class MainBoardOutputEditViewPresenter : EntityEditViewPresenter<IMainBoardOutputEditView, MainBoardOutput>, IMainBoardOutputEditViewPresenter, IMainBoardOutputEditViewEvents
    {
        /// <summary>
        /// The functions of the board's controller. FillControls fills this list, and every later
        /// OnFunctionChanged reads it, so that handler depends on FillControls having run.
        /// </summary>
        private IList<Function> _functions;

        public MainBoardOutputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.MainBoard;

        private IMainBoardProxyService Owners
        {
            get { return GetProxyService<IMainBoardProxyService>(); }
        }

        private IAccessControllerProxyService Controllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        private int AccessControllerId
        {
            // Looked up from the main board on each read; it is 0 when the board of Original is
            // not found.
            get { return Owners.GetById(Original.MainBoardID)?.AccessControllerID ?? 0; }
        }

        protected override MainBoardOutput GetEntity(int id)
        {
            return Owners.GetMainBoardOutputById(id);
        }

        protected override void FillControls(MainBoardOutput assigned)
        {
            var accessControllerId = AccessControllerId;
            var objects = Controllers.GetOutputsAvaliableForMainBoard(assigned.MainBoardID).ToList();
            var own = Controllers.GetOutputById(assigned.OutputID);
            // The available list leaves out the output this entry already holds, so that output is
            // put first to stay selectable. With available outputs 5 and 7 and own output 3, the
            // combo gets 3, 5, 7; with own output 5 the list stays as it is.
            if (own != null && objects.All(o => o.ID != own.ID))
            {
                objects.Insert(0, own);
            }
            DialogView.FillOutputs(objects);
            // The result is stored in _functions before the combo is filled, so OnFunctionChanged
            // below sees the same list.
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetMainBoardOutputFunctionsByController(accessControllerId));
            DialogView.FillControls(assigned, new List<ListItem>());
            // Runs once after the controls hold the entity, so the parameter settings follow its
            // stored function code.
            OnFunctionChanged();
        }

        protected override void ReadControls(MainBoardOutput assigned)
        {
            assigned.OutputID = DialogView.OutputID;
            assigned.FunctionCode = DialogView.FunctionCode;
            assigned.Priority = DialogView.Priority;
            assigned.TriggeringMode = DialogView.TriggeringMode;
            assigned.OutputTimer = DialogView.OutputTimmer;
            assigned.OutputTimerTimeUnit = DialogView.OutputTimmerTimeUnit;
            assigned.SignalType = DialogView.SignalType;
            assigned.SwitchingFrequency = DialogView.SwitchingFrequency;
            assigned.Pattern = DialogView.Pattern;
            assigned.NumberOfCycles = DialogView.NumberOfCycles;
            assigned.ParameterValue = DialogView.ParameterValue;
        }

        protected override void UpdateEntity(MainBoardOutput original, MainBoardOutput modified, bool clientWins)
        {
            Owners.UpdateMainBoardOutput(original, modified);
        }

        public void OnTestCommand()
        {
        }

        public void OnTriggeringModeChanged()
        {
        }

        public void OnTriggeringTimeChanged()
        {
        }

        public void OnTriggeringTimeUnitChanged()
        {
        }

        public void OnSignalTypeChanged()
        {
        }

        public void OnModulationParameterChanged()
        {
        }

        public void OnOutputChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // The first two slots get actions that do nothing. The view callbacks enable, clear,
            // label and fill the parameter settings for the function that DialogView.FunctionCode
            // selects in _functions.
            new FunctionAssignSettings(() => { }, () => { }, DialogView.EnableComboParameterSettings,
                DialogView.ClearAndDisableAllParameterSettings, DialogView.SetComboParameterLabel, DialogView.FillParameterValues)
                .Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        public void OnShowOutputAddView()
        {
            // Opens the output add dialog for this board's controller. A returned id means an
            // output was stored; it is loaded, added to the combo and selected.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddOutputAndSelectIt(Controllers.GetOutputById(id.Value));
            }
        }

        public void OnShowOutputEditView()
        {
            // Opens the output dialog for the selected output, with no controller; on return only
            // that combo entry's name is refreshed.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, null, DialogView.OutputID);
            if (id.HasValue)
            {
                DialogView.SetOutputName(id.Value, Controllers.GetOutputById(id.Value).Name);
            }
        }
    }
}

using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The edit dialog of a display's line: what the line shows, the kind of object (the function
    /// code) and the object (the parameter).
    /// </summary>
    [ViewPresenter]
    public class DisplayLineEditViewPresenter : EntityEditViewPresenter<IDisplayLineEditView, DisplayLine>, IDisplayLineEditViewPresenter,
        IDisplayLineEditViewEvents
    {
        public DisplayLineEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjectCodes.DisplayLine;

        protected override DisplayLine GetEntity(int id)
        {
            return GetProxyService<IAccessControllerProxyService>().GetDisplayLineById(id);
        }

        protected override void FillControls(DisplayLine displayLine)
        {
            DialogView.FillFunctions(new DisplayFunction[0]);
            DialogView.FillControls(displayLine);
        }

        protected override void ReadControls(DisplayLine displayLine)
        {
            displayLine.ObjectType = (short)DialogView.FunctionCode;
            displayLine.ObjectID = DialogView.ParameterValue;
        }

        protected override void UpdateEntity(DisplayLine original, DisplayLine modified, bool clientWins)
        {
            GetProxyService<IAccessControllerProxyService>().UpdateDisplayLine(original, modified);
        }

        public void OnTestCommand()
        {
        }

        /// <summary>Another kind of object: the object chosen for the former one no more applies.</summary>
        public void OnFunctionChanged()
        {
            DialogView.ClearParameterValue();
        }
    }
}

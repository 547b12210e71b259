using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneInputAddView
    /// </summary>
    public interface IAccessZoneInputAddView : IAddView, IInputAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        IAccessZoneInputAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the inputs.
        /// </summary>
        /// <param name="inputs">The inputs.</param>
        void FillInputs(List<Dratara.Racs.Domain.MainModule.Entities.Input> inputs);

        /// <summary>
        /// Fills the functions.
        /// </summary>
        /// <param name="functions">The functions.</param>
        void FillFunctions(IList<Dratara.Racs.Domain.MainModule.Entities.Function> functions);

        /// <summary>
        /// Fills the schedules.
        /// </summary>
        /// <param name="schedules">The schedules.</param>
        void FillSchedules(IList<Schedule> schedules);

        /// <summary>
        /// Fills the points.
        /// </summary>
        /// <param name="points">The points.</param>
        void FillPoints(IList<AccessPoint> points);

        /// <summary>
        /// Sets the function.
        /// </summary>
        /// <param name="functionId">The function id.</param>
        void SetFunction(int? functionId);

        /// <summary>
        /// Gets the input ID.
        /// </summary>
        /// <value>The input ID.</value>
        int InputID { get; }

        /// <summary>
        /// Gets the function code.
        /// </summary>
        /// <value>The function code.</value>
        int FunctionCode { get; }

        /// <summary>
        /// Sets the name of the input.
        /// </summary>
        /// <param name="inputId">The input id.</param>
        /// <param name="inputName">Name of the input.</param>
        void SetInputName(int inputId, string inputName);

        /// <summary>
        /// Gets a value indicating whether [raise events].
        /// </summary>
        /// <value><c>true</c> if [raise events]; otherwise, <c>false</c>.</value>
        bool RaiseEvents { get; }

        /// <summary>
        /// Gets a value indicating whether [authorization required].
        /// </summary>
        /// <value><c>true</c> if [authorization required]; otherwise, <c>false</c>.</value>
        bool AuthorizationRequired { get; }

        /// <summary>
        /// Gets a value indicating whether [authentication required].
        /// </summary>
        /// <value><c>true</c> if [authentication required]; otherwise, <c>false</c>.</value>
        bool AuthenticationRequired { get; }

        /// <summary>
        /// Gets a value indicating whether [check autorisation for requested action].
        /// </summary>
        /// <value><c>true</c> if [check autorisation for requested action]; otherwise, <c>false</c>.</value>
        bool CheckAutorisationForRequestedAction { get; }

        /// <summary>
        /// Gets a value indicating whether [check autorisation for controlled object].
        /// </summary>
        /// <value><c>true</c> if [check autorisation for controlled object]; otherwise, <c>false</c>.</value>
        bool CheckAutorisationForTheControlledObject { get; }

        /// <summary>
        /// Gets to logic function.
        /// </summary>
        byte GetLogicFunction { get; }

        /// <summary>
        /// Gets the parameter value.
        /// </summary>
        /// <value>The parameter value.</value>
        int? ParameterValue { get; }

        /// <summary>
        /// Enables the authorization settings.
        /// </summary>
        void EnableAuthorizationSettings();

        /// <summary>
        /// Disables the authorization settings.
        /// </summary>
        void DisableAuthorizationSettings();

        /// <summary>
        /// Sets the parameter label.
        /// </summary>
        /// <param name="s">The caption.</param>
        void SetParameterLabel(string s);

        /// <summary>
        /// Adds the input and select it.
        /// </summary>
        /// <param name="input">The input.</param>
        void AddInputAndSelectIt(Dratara.Racs.Domain.MainModule.Entities.Input input);

        /// <summary>
        /// Fills the logic functions.
        /// </summary>
        /// <param name="listFunctions">The list functions.</param>
        void FillLogicFunctions(IList<ListItem> listFunctions);

        /// <summary>
        /// Enables the parameter settings.
        /// </summary>
        void EnableParameterSettings();

        /// <summary>
        /// Clears the and disable parameter settings.
        /// </summary>
        void ClearAndDisableParameterSettings();

        /// <summary>
        /// Fills the parameter values.
        /// </summary>
        /// <param name="values">The values.</param>
        void FillParameterValues(IEnumerable<ParameterValue> values);
    }

}

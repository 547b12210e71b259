using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneFunctionKeyEditView
    /// </summary>
    public interface IAccessZoneFunctionKeyEditView : IEditView, IFunctionKeyAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        IAccessZoneFunctionKeyEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="pointFunctionKey">The point function key.</param>
        void FillControls(AccessZoneFunctionKey pointFunctionKey);

        /// <summary>
        /// Fills the function keys.
        /// </summary>
        /// <param name="functionKeys">The function keys.</param>
        void FillFunctionKeys(List<FunctionKey> functionKeys);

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
        /// <param name="functionID">The function ID.</param>
        void SetFunction(int? functionID);

        /// <summary>
        /// Gets the function key ID.
        /// </summary>
        /// <value>The function key ID.</value>
        int FunctionKeyID { get; }

        /// <summary>
        /// Gets the function code.
        /// </summary>
        /// <value>The function code.</value>
        int FunctionCode { get; }

        /// <summary>
        /// Sets the name of the function key.
        /// </summary>
        /// <param name="functionKeyId">The function key id.</param>
        /// <param name="functionKeyName">Name of the function key.</param>
        void SetFunctionKeyName(int functionKeyId, string functionKeyName);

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
        /// Adds the function key and select it.
        /// </summary>
        /// <param name="functionKey">The function key.</param>
        void AddFunctionKeyAndSelectIt(FunctionKey functionKey);

        /// <summary>
        /// Fills the logic functions.
        /// </summary>
        /// <param name="listLogicFunctions">The list logic functions.</param>
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
    }
}

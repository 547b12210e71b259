/*
 * Defines the screen that creates an automation point group. FillControls supplies the existing
 * groups, and SetDefaultValues and SetParentGroup preset the form. GroupName, ParentId and
 * Description read the input back.
 */
#region Usings

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    public partial interface IAutomationPointGroupAddView : IAddView, IAutomationPointGroupAddViewLocalizableElements
    {
        IAutomationPointGroupAddViewEvents EventsHandler { get; set; }
        void FillControls(AutomationPointGroup[] groups);
        void SetDefaultValues(AutomationPointGroup automationPointGroup);
        void SetParentGroup(int groupId);

        string GroupName { get; }
        /// <summary>
        /// Nullable, though SetParentGroup takes a plain int.
        /// </summary>
        int? ParentId { get; }
        string Description { get; }
    }
}

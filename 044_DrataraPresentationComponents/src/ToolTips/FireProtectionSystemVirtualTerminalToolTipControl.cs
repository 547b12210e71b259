/*
 * Supplies the base tooltip with the state of its owner, a virtual terminal map pointer element,
 * through GetOwnerState.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Presentation.Components.ToolTips
{
    internal class FireProtectionSystemVirtualTerminalToolTipControl:BaseFireProtectionSystemObjectToolTipControl
    {
        public FireProtectionSystemVirtualTerminalToolTipControl(MapLocalizationTool mapLocalizationTool)
            :base(mapLocalizationTool)
        {
           
        }

        /// <summary>
        /// Hides the base Owner; the as-cast gives null for other owner types, and GetOwnerState
        /// would then throw.
        /// </summary>
        protected new FireProtectionSystemVirtualTerminalMapPointerElement Owner =>
            base.Owner as FireProtectionSystemVirtualTerminalMapPointerElement;

        protected override FireProtectionSystemObjectState GetOwnerState()
        {
            return Owner.GetState();
        }

    }
}

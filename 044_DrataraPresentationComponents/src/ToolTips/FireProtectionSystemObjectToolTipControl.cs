/*
 * Supplies the base tooltip with the state of its owner, a fire protection system object pointer
 * element, by overriding GetOwnerState.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Presentation.Components.ToolTips
{
    internal class FireProtectionSystemObjectToolTipControl : BaseFireProtectionSystemObjectToolTipControl
    {
        public FireProtectionSystemObjectToolTipControl(MapLocalizationTool mapLocalizationTool)
          :base(mapLocalizationTool)
        {
          
        }

        /// <summary>
        /// The as-cast yields null for any other owner type, so GetOwnerState then throws.
        /// </summary>
        protected new FireProtectionSystemObjectPointerMapElement Owner => base.Owner as FireProtectionSystemObjectPointerMapElement;

        protected override FireProtectionSystemObjectState GetOwnerState()
        { 
            return Owner.GetState();
        }

    }
}

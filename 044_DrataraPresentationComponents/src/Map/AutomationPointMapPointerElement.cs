/*
 * A map pointer for an automation point whose icon follows its switching state.
 * UpdateStateInternal stores the switching state from incoming object states. The icon overrides
 * then ask the shared image cache for that state's picture, either at size 0 or at a requested
 * size.
 */
using DevExpress.Data.Internal;
using DevExpress.Map;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using SkiaSharp;
using System;

namespace Dratara.Presentation.Components.Map
{
    public class AutomationPointMapPointerElement : StatePointerMapElement
    {
        private AutomationPointSwitchingState _switchingState;

        public AutomationPointMapPointerElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location,double mapCurrentZoomLevel) : 
            base(objectMapElement, icon, location, mapCurrentZoomLevel, false)
        {
               
        }

        protected override void UpdateStateInternal(IObjectState objectState)
        {
            AutomationPointObjectState data = objectState as AutomationPointObjectState;
            // States of any other type are ignored, and the previous switching state is kept.
            // Before any update, the state is the enum's zero value.
            if (data == null) return;
            _switchingState = (AutomationPointSwitchingState)data.SwitchingState;
        }

        protected override SKBitmap GetCurrentStateDefaultIcon()
        {
            return MapSkImagesCache.Instance.GetDefaultAutomationPointImage(_switchingState, 0);
        }

        protected override SKBitmap GetObjectResizedDefaultIcon(int size)
        {
            return MapSkImagesCache.Instance.GetDefaultAutomationPointImage(_switchingState, size);
        }

        protected override Type GetStateEnumType()
        {
            return typeof(AutomationPointSwitchingState);
        }
        /// <summary>
        /// Exposes the stored state as its integer value, which matches the enum type that
        /// GetStateEnumType reports.
        /// </summary>
        public override int CurrentStateValue => (int) _switchingState;

        public AutomationPointSwitchingState GetSwitchingStateValue()
        {
            return _switchingState;
        }
    }
}

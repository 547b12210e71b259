using DevExpress.Map;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Components.Map;
using Dratara.Racs.Domain.MainModule.Entities;
using SkiaSharp;
using System;

namespace Dratara.Presentation.Components
{
    /// <summary>
    /// Represents the FireProtectionSystemVirtualTerminal pointer element in the map
    /// </summary>
    public class FireProtectionSystemVirtualTerminalMapPointerElement : StatePointerMapElement, IFireProtectionSystemMapElement
    {
        /// <summary>
        /// Until the first state update, _isOnline is false, so the offline icon and the offline
        /// value are used.
        /// </summary>
        private FireProtectionSystemObjectState _terminalState;
        private bool _isOnline;
        /// <summary>
        /// Create a new instance of FireProtectionSystemVirtualTerminalMapPointerElement
        /// </summary>
        /// <param name="currentZoomLevel">Current zoom level</param>
        /// <param name="isHotelRoom">The map element is a hotel room</param>
        public FireProtectionSystemVirtualTerminalMapPointerElement(
            ObjectMapElement objectMapElement,
            CoordPoint location,
            double currentZoomLevel,
            bool isHotelRoom = false) : base(objectMapElement, location, currentZoomLevel, isHotelRoom)
        {
        }

        /// <summary>
        /// Create a new instance of FireProtectionSystemVirtualTerminalMapPointerElement
        /// </summary>
        /// <param name="icon">Custom icon</param>
        /// <param name="currentZoomLevel">Current zoom level</param>
        /// <param name="isHotelRoom">The map element is a hotel room</param>
        public FireProtectionSystemVirtualTerminalMapPointerElement(
            ObjectMapElement objectMapElement,
            SKBitmap icon,
            CoordPoint location,
            double currentZoomLevel,
            bool isHotelRoom = false) : base(objectMapElement, icon, location, currentZoomLevel, isHotelRoom)
        {
        }

        /// <summary>
        /// Update the real state of the map element
        /// </summary>
        protected override void UpdateStateInternal(IObjectState objectState)
        {
            // Other state types are ignored, and the last known values are kept.
            if (objectState is FireProtectionSystemVirtualTerminal state)
            {
                _isOnline = state.IsOnline == true;
                _terminalState = (FireProtectionSystemObjectState)state.FireProtectionSystemState;
            }
        }
        
        /// <summary>
        /// Get the default icon based on the current map element state
        /// </summary>
        /// <returns>Current default icon based on the map element state</returns>
        protected override SKBitmap GetCurrentStateDefaultIcon()
        {
            // When offline, the offline icon is shown whatever the terminal state is.
            if(!_isOnline)
                return MapSkImagesCache.Instance.GetObjectDefaultOfflineStateImage((int)DefaultIconIdEnum.FireProtectionSystemVirtualTerminal);

            return MapSkImagesCache.Instance.GetObjectDefaultImage((int)DefaultIconIdEnum.FireProtectionSystemVirtualTerminal);
        }

        /// <summary>
        /// Returns the type of the state as enum type
        /// </summary>
        /// <returns>The state type</returns>
        protected override Type GetStateEnumType()
        {
            // Must be the same enum that GetState returns.
            return typeof(FireProtectionSystemObjectState);
        }
        /// <summary>
        /// Gets the current value of the state
        /// </summary>
        public override int CurrentStateValue => (int)GetState();

        /// <summary>
        /// Return FireProtectionSystemObjectState state
        /// </summary>
        public FireProtectionSystemObjectState GetState()
        {
            // While offline the stored terminal state is ignored and Int32.MaxValue is returned in
            // its place. CurrentStateValue then reads int.MaxValue instead of the last known
            // state.
            return _isOnline ? _terminalState : (FireProtectionSystemObjectState)Int32.MaxValue;
        }

        public string GetVendorMessage()
        {
            // This terminal has no vendor message, so the result is always empty.
            return string.Empty;
        }
    }
}

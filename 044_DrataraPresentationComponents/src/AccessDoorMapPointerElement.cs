/*
 * Tracks an access door on the map by caching the latest open state and lock mode taken from
 * incoming object states. The icon is chosen from both values, while only the open state is
 * reported as the numeric state value.
 */
using System;
using SkiaSharp;
using Dratara.Presentation.Components.Map;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using DevExpress.Map;

namespace Dratara.Presentation.Components
{
    public class AccessDoorMapPointerElement : StatePointerMapElement
    {
        public AccessDoorMapPointerElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location, double mapCurrentZoomLevel) 
            : base(objectMapElement, icon, location, mapCurrentZoomLevel, false)
        {
        }

        /// <summary>
        /// Starts as Unknown until a matching state object arrives; CurrentStateValue returns this
        /// value cast to int.
        /// </summary>
        DoorOpenState _doorOpenStateCurrentValue = DoorOpenState.Unknown;

        DoorLockMode _doorLockModeCurrentValue = DoorLockMode.Unknown;

        protected override void UpdateStateInternal(IObjectState objectState)
        {
            // Any other state type, or null, is ignored and the last cached values are kept.
            var relayObjectState = objectState as AccessDoorObjectState;
            if (relayObjectState == null)
                return;

            _doorOpenStateCurrentValue = relayObjectState.DoorOpenState;
            _doorLockModeCurrentValue = relayObjectState.DoorLockMode;
        }

        protected override SKBitmap GetCurrentStateDefaultIcon()
        {
            // The image is picked by lock mode plus a plain open/closed flag, so several open
            // states share one image.
            return MapSkImagesCache.Instance.GetDefaultAccessDoorImage(_doorLockModeCurrentValue, IsDoorOpen());
        }

        protected override SKBitmap GetObjectResizedDefaultIcon(int size)
        {
            return MapSkImagesCache.Instance.GetDefaultAccessDoorImage(_doorLockModeCurrentValue, IsDoorOpen(), size);
        }

        protected override Type GetStateEnumType()
        {
            // Names the enum that CurrentStateValue values belong to, which is the open state and
            // not the lock mode.
            return typeof(DoorOpenState);
        }

        private bool IsDoorOpen()
        {
            // ForcedOpen counts as open, so it gets the same image as Open; Unknown and every
            // other value are drawn as closed.
            return _doorOpenStateCurrentValue == DoorOpenState.Open || _doorOpenStateCurrentValue == DoorOpenState.ForcedOpen;
        }

        public override int CurrentStateValue
        {
            get
            {
                return (int)_doorOpenStateCurrentValue;
            }
        }

        public DoorOpenState GetDoorOpenStateCurrentValue()
        {
            return _doorOpenStateCurrentValue;
        }

        public DoorLockMode GetDoorLockModeCurrentValue()
        {
            return _doorLockModeCurrentValue;
        }
    }
}

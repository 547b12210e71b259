/*
 * Shares state handling between fire protection system map pointers. The abstract base stores the
 * object's FireProtectionSystemState as a FireProtectionSystemObjectState and, for inputs, also
 * keeps the vendor message, while subclasses only choose the default icon for a state.
 * UpdateStateInternal writes the protected State field, which CurrentStateValue, GetState and
 * GetCurrentStateDefaultIcon all read. FireProtectionSystemInputMapPointerElement is the concrete
 * pointer for fire protection inputs.
 */
using DevExpress.Map;
using DevExpress.XtraMap;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Components.Map;
using Dratara.Presentation.Utils.UIAssistance;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using SkiaSharp;
using System;

namespace Dratara.Presentation.Components
{
	public abstract class FireProtectionSystemObjectPointerMapElement : StatePointerMapElement
	{
		#region Fields

		/// <summary>
		/// Set only when the update is a FireProtectionSystemInput; other updates leave the last
		/// message in place, and it is null before any input arrives.
		/// </summary>
		private string _vendorMessage;

		/// <summary>
		/// Starts as Unknown and returns to Unknown whenever an update is not a
		/// FireProtectionSystemObject.
		/// </summary>
		protected FireProtectionSystemObjectState State = FireProtectionSystemObjectState.Unknown;

		/// <summary>
		/// Implemented by each subclass to map a state to its full-size default icon;
		/// GetCurrentStateDefaultIcon calls it with the current State.
		/// </summary>
		protected abstract SKBitmap GetDefaultIcon(FireProtectionSystemObjectState objectState);

		#endregion

		#region Constructor

		protected FireProtectionSystemObjectPointerMapElement(ObjectMapElement objectMapElement, SKBitmap icon,
			CoordPoint location, double mapCurrentZoomLevel)
			: base(objectMapElement, icon, location, mapCurrentZoomLevel, false)
		{
		}

		#endregion

		#region Methods

		protected override void UpdateStateInternal(IObjectState objectState)
		{
			if (!(objectState is FireProtectionSystemObject fireProtectionSystemObject))
			{
				State = FireProtectionSystemObjectState.Unknown;
			}
			else
			{
				// The raw state is cast straight to the enumeration, so any integer is stored
				// unchanged.
				State = (FireProtectionSystemObjectState)fireProtectionSystemObject.FireProtectionSystemState;
				if (objectState is FireProtectionSystemInput fireProtectionSystemInput)
				{
					_vendorMessage = fireProtectionSystemInput.VendorMessage;
				}
			}
		}

		protected override SKBitmap GetCurrentStateDefaultIcon()
		{
			return GetDefaultIcon(State);
		}

		protected override Type GetStateEnumType()
		{
			return typeof(FireProtectionSystemObjectState);
		}

		#endregion

		#region Properties

		public override int CurrentStateValue
		{
			get { return (int)this.State; }
		}

		#endregion

		#region Public Methods

		public FireProtectionSystemObjectState GetState()
		{
			return this.State;
		}

		public string GetVendorMessage()
		{
			return _vendorMessage;
		}

		#endregion
	}

	public class FireProtectionSystemInputMapPointerElement : FireProtectionSystemObjectPointerMapElement,
		IFireProtectionSystemMapElement
	{

		#region Constructor

		public FireProtectionSystemInputMapPointerElement(ObjectMapElement objectMapElement, SKBitmap icon,
			CoordPoint location, double mapCurrentZoomLevel)
			: base(objectMapElement, icon, location, mapCurrentZoomLevel)
		{
		}
		#endregion

		#region Methods

		/// <summary>
		/// Unknown gets the unknown-state input image; every other state gets the normal one.
		/// </summary>
		protected override SKBitmap GetDefaultIcon(FireProtectionSystemObjectState objectState)
		{
			if (objectState == FireProtectionSystemObjectState.Unknown) return MapSkImagesCache.Instance.GetObjectDefaultUnknownStateImage(MAP_IMAGE.FIRE_PROTECTION_SYSTEM_INPUT_ICON); 
			return MapSkImagesCache.Instance.GetObjectDefaultImage(MAP_IMAGE.FIRE_PROTECTION_SYSTEM_INPUT_ICON);
		}

	    protected override SKBitmap GetObjectResizedDefaultIcon(int size)
	    {
            // Unlike GetDefaultIcon, this compares the integer state value with 8 to choose the
            // unknown-state image, and fetches either image at the requested size.
            if (CurrentStateValue == 8) return MapSkImagesCache.Instance.GetObjectDefaultUnknownStateImage(MAP_IMAGE.FIRE_PROTECTION_SYSTEM_INPUT_ICON, size);
            return MapSkImagesCache.Instance.GetObjectDefaultImage(MAP_IMAGE.FIRE_PROTECTION_SYSTEM_INPUT_ICON, size);
        }
        #endregion

    }
}

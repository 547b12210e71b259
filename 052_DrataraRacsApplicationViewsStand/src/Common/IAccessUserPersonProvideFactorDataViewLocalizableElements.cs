/*
 * Declares write-only captions for the factor dialog's three groups and its action tiles, in
 * addition to the dialog texts inherited from IDialogLocalizableElements.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonProvideFactorDataViewLocalizableElements: IDialogLocalizableElements
	{
		string GroupPinFactorCaption { set; }
		string GroupMobileFactorCaption { set; }
		string GroupBarCodeFactorCaption { set; }

		/// <summary>
		/// Each tile caption here has a similarly named callback in
		/// IAccessUserPersonProvideFactorDataViewEvents.
		/// </summary>
		string TileSendPinViaSmsCaption { set; }
		string TileSendPinViaMailCaption { set;  }
		string TileGenerateMobileFactorQRCodeCaption { set;  }

		string TileSendMobileFactorPinViaSmsCaption { set;  }
		string TileSendMobileFactorPinViaMailCaption { set;  }
		string TileSendMobileFactorViaMailCaption { set;  }
		string TileShowBarcodeCaption { set;  }
		string TileSendBarcodeViaMailCaption { set;  }
	}
}

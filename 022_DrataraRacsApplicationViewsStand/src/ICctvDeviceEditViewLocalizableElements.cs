/*
 * Declares the text slots of the device edit form. Each property pairs a LocalizableText key with
 * a write-only string, so callers can push captions into the view but never read them back. Every
 * key in this interface equals its property's name.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	/// <summary>
	/// The Localizable mark sits on the interface, and the keys sit on each property. Any view that
	/// implements this interface must supply a setter for every member below.
	/// </summary>
	[Localizable]
	public interface ICctvDeviceEditViewLocalizableElements
	{
		[LocalizableText("LabelViewInfo")]
		string LabelViewInfo { set; }

		[LocalizableText("LabelProvider")]
		string LabelProvider { set; }

		[LocalizableText("LabelName")]
		string LabelName { set; }

		[LocalizableText("LabelDescription")]
		string LabelDescription { set; }

		[LocalizableText("LabelAddress")]
		string LabelAddress { set; }

		[LocalizableText("LabelPort")]
		string LabelPort { set; }

		[LocalizableText("LabelRtspPort")]
		string LabelRtspPort { set; }

		[LocalizableText("LabelEnableSsl")]
		string LabelEnableSsl { set; }

		[LocalizableText("LabelAdditionalParameters")]
		string LabelAdditionalParameters { set; }

		[LocalizableText("LabelRtspAddress")]
		string LabelRtspAddress { set; }

		[LocalizableText("LabelUser")]
		string LabelUser { set; }

		[LocalizableText("LabelPassword")]
		string LabelPassword { set; }

		[LocalizableText("LabelAuthentication")]
		string LabelAuthentication { set; }

		[LocalizableText("LabelSdkPath")]
		string LabelSdkPath { set; }

		/// <summary>
		/// Button and group captions follow the field labels, and the last entry is the help
		/// tooltip for the path field.
		/// </summary>
		[LocalizableText("ButtonTestDriverText")]
		string ButtonTestDriverText { set; }

		[LocalizableText("ButtonDiscoveryText")]
		string ButtonDiscoveryText { set; }

		[LocalizableText("GroupAuthorizationInfoText")]
		string GroupAuthorizationInfoText { set; }

		[LocalizableText("SdkFilePathHelpTooltipText")]
		string SdkFilePathHelpTooltipText { set; }
	}
}

/*
 * Write-only translated texts for the output assignment view, grouped by where they appear: four
 * group headers, ten field labels, four placeholder and message texts, four lookup column captions
 * and five grid column captions.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IOutputAssignViewLocalizableElements
	{
		string GroupGeneralText { set; }
		string GroupFunctionText { set; }
		string GroupAdvancedSettingsText { set; }
		string GroupModulationSettingsText { set; }

		string LabelOutpuNumber { set; }
		string LabelOutpuFunction { set; }
		string LabelPriority { set; }
		string LabelTriggeringMode { set; }
		string LabelOutputTimer { set; }
		string LabelOutputTimeUnit { set; }
		string LabelSignalType { set; }
		string LabelSwitchingFrequency { set; }
		string LabelPattern { set; }
		string LabelNumberOfCycles { set; }

		string EmptyOutpuText { set; }
		string EmptyFunctionText { set; }
		string NotApplicableText { set; }
		string TooLargeNumberOfCyclesText { set; }

		string ComboBoxOutputColumnNameCaption { set; }
		string ComboBoxFunctionColumnNameCaption { set; }
		string ComboBoxFunctionColumnCodeCaption { set; }
		string ComboBoxOutputColumnUsageLimitCaption { set; }

		string GridColumnDeviceCaption { set; }
		string GridColumnObjectTypeCaption { set; }
		string GridColumnRsAddressCaption { set; }
		string GridColumnDescriptionCaption { set; }
		string GridColumnCommentCaption { set; }

		/// <summary>
		/// Texts for the lookup editor's clear button and for the title and description of its edit
		/// button tooltip.
		/// </summary>
		string LueClearButtonText { set; }
		string LueEditButtonTooltipTitleText { set; }
		string LueEditButtonToolTipDesc { set; }
	}
}

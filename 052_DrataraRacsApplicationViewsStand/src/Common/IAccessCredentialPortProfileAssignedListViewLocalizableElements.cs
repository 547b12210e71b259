/*
 * Read-write captions for the port profile grid: profile name, inherited-from, enable, and
 * inherited-from object type. OwnProfileCaption holds the text used for a profile that belongs to
 * the credential itself.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialPortProfileAssignedListViewLocalizableElements
	{
		string GridColumnPortProfileNameCaption { get; set; }
		string GridColumnInheritedFromCaption { get; set; }
		string GridColumnEnableCaption { get; set; }
		string GridColumnInheritedFromObjectTypeCaption { get; set; }
		string OwnProfileCaption { get; set; }
	}
}

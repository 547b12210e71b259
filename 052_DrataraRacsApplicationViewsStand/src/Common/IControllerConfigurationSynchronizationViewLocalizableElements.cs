/*
 * Defines the captions for the controller synchronization view. They cover the controller details,
 * the synchronization settings and status groups, and the start and abort buttons. Only
 * ControllerPortNullText can also be read, so code can get that text back after setting it.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IControllerConfigurationSynchronizationViewLocalizableElements
	{
        string GroupAccessControllerDetailsText { set; }
		string LabelAccessControllerName { set; }
		string LabelAccessControllerAddress { set; }        
        string LabelSynchronizationMode { set; }
		string LabelCopyDynamicDataFromOldConfiguration { set; }
		string LabelPreserveStatesOfObjects { set; }
        string GroupSynchronizationSettingsText { set; }
		string GroupSynchronizationStatusText { set; }
		string ButtonStartText { set; }
		string ButtonAbortText { set; }
		string ControllerPortNullText { get; set; }
	}
}

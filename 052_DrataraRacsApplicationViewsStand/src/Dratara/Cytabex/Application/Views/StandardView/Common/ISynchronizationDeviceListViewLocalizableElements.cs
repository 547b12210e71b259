/*
 * Captions for the synchronization device list, all readable and writable: three button texts,
 * three option labels and six grid column texts.
 */
namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISynchronizationDeviceListViewLocalizableElements
    {
        string ButtonStartText 
        {
            get; set;
        }

        string ButtonSelectAllText 
        {
            get; set;
        }

        string ButtonUnselectAllText 
        {
            get; set;
        }

		/// <summary>
		/// These three labels match by name the SynchronizationMode,
		/// CopyDynamicDataFromOldConfiguration and PreserveStatesOfObjects getters on the list
		/// view.
		/// </summary>
		string LabelSynchronizationMode
		{
			get; set;
		}

		string LabelCopyDynamicDataFromOldConfiguration
		{
			get; set;
		}

		string LabelPreserveStatesOfObjects
		{
			get; set;
		}


        /// <summary>
        /// Six grid column texts covering device type, name, address, port, synchronization status
        /// and progress.
        /// </summary>
        string GridColumnDeviceTypeText
        {
            get; set;
        }

        string GridColumnDeviceNameText
        {
            get; set;
        }

        string GridColumnDeviceAddressText
        {
            get; set;
        }

        string GridColumnDevicePortText
        {
            get; set;
        }

        string GridColumnSynchronizationStatusText
        {
            get; set;
        }

        string GridColumnSynchronizationProgress
        {
            get; set;
        }
    }
}

using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to Define specific behavior of DirectoryServiceAttributeOptimisticConcurrencyView View Events
	/// </summary>
	public partial interface IDirectoryServiceAttributeOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents, IDialogEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************
		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
		#endregion
		#endregion
		
	} // end of partial interface IDirectoryServiceAttributeOptimisticConcurrencyViewEvents 

	/// <summary>
	/// Caption set for the attribute concurrency dialog. Only GroupGeneralText is write-only.
	/// </summary>
	public interface IDirectoryServiceAttributeOptimisticConcurrencyViewLocalizableElements
	{
        string GridColumnRacsAttributeCaption { get; set; }
        string GridColumnCustomFieldIDCaption { get; set; }
        string GridColumnGroupNullText { get; set; }
        string GridColumnDescription { get; set; }
        string GridColumnAttributeName { get; set; }
        string GroupGeneralText { set; }
	} // end of interface IDirectoryServiceAttributeOptimisticConcurrencyViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common

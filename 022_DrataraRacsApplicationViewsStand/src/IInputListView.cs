using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;

using Dratara.Domain.Core.Entities;

using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom ListView interface for Input.
	/// </summary>
	public interface IInputListView : IListView, IInputListViewLocalizableElements 
	{		
		/// <summary>
		/// Gets or sets the events handler.
		/// </summary>
		/// <value>The events handler.</value>
		new IInputListViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="inputs">Domain object to file controls UI with.</param>
		void FillControls(Input[] inputs);

        /// <summary>
        /// Fills the keypad shortcuts.
        /// </summary>
        /// <param name="keypadShorcutValues"></param>
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
    }
}

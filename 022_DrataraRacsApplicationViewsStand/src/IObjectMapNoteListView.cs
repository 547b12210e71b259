/*
 * Contract for the grid of map notes. It is filled with notes, operators and importance choices,
 * and it lets the caller read the focused note, find a row by note id, update a row, or remove a
 * row by object type, id and tag.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapNoteListView: IListView,  IListViewLocalizableElements, IObjectMapNoteListViewLocalizableElements
    {
		IObjectMapNoteListViewEvents EventsHandler
		{
			get;
			set;
		}

		void InvokeOnViewLoaded();

        void FillNoteImportancesList(IList<ListItem> items);
        void FillOperators(IList<Operator> operators);
        
		void FillControls(ObjectMapNote[] objectMapNotes);

        ObjectMapNote GetFocusedNote();

        ObjectMapNote GetRowById(int noteID);

        /// <summary>
        /// Takes the same short, int and string triple that keys the notes dictionary passed to
        /// FillMapElements on the monitoring view.
        /// </summary>
        void RemoveNoteRowByParameters(short objectType, int objectId, string tag);

        void UpdateRow(ObjectMapNote note);
    }
}

/*
 * Contract for a dialog that creates a map note. The caller fills the importance choices and seeds
 * defaults from an ObjectMapNote. It then reads the note back as an always-visible flag, a byte
 * importance, and the text in RTF, HTML and plain form.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapNoteAddView: IAddView,IDialogLocalizableElements, IAddViewLocalizableElements, IObjectMapNoteAddViewLocalizableElements
    {
		IObjectMapNoteAddViewEvents EventsHandler
		{
			get;
			set;
		}

        void FillNoteImportancesList(IList<ListItem> items);


        void SetDefaultValues(ObjectMapNote objectMapNote);
        bool AlwaysVisible { get; }
        byte Importance { get; }
        string RtfFormattedNote { get; }
        string HtmlFormattedNote { get; }
        string NotePlain { get; }
    }
}

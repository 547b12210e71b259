/*
 * Undo record for ordinary typing, where the caret moves past inserted text. Undoing it deletes
 * Text.Length characters at Position. A keystroke merges with the previous one when it starts
 * where that one ended, and its reverse is an UndoDeleteBefore.
 */
using System;
using System.Windows;
using DevExpress.CodeView;
using System.Diagnostics;
namespace DevExpress.Xpf.CodeView.Editing {
	[DebuggerDisplay("InsertBefore: {Position}->{RestoredPosition}, {SavedSelection} {Text}")]
	public class UndoInsertBefore : IUndoInsert {
		public IEditableDocument Document { get; private set; }
		public int Position { get; private set; }
		public string Text { get; private set; }
		public int RestoredPosition { get { return Position + Text.Length; } }
		public Span SavedSelection { get; set; }
		public UndoInsertBefore(IEditableDocument document, int pos, string text)
			: base() {
			Document = document;
			Position = pos;
			Text = text;
		}
		public bool CanMerge(IUndoUnit unit) {
			UndoInsertBefore insert = unit as UndoInsertBefore;
			if (insert != null)
				if (insert.RestoredPosition == Position)
					return true;
			return false;
		}
		public IUndoUnit Merge(IUndoUnit unit) {
			UndoInsertBefore insert = unit as UndoInsertBefore;
			if (insert != null)
				if (insert.RestoredPosition == Position)
					return new UndoInsertBefore(Document, insert.Position, insert.Text + Text) { SavedSelection = this.SavedSelection };
			return unit;
		}
		public IUndoUnit Reversed() {
			return new UndoDeleteBefore(Document, Position, Text) { SavedSelection = this.SavedSelection } ;
		}
		public void Execute() {
			ChangeProcessor process = new ChangeProcessor(Document, null);
			process.Delete(Position, Text.Length);
		}
	}
}

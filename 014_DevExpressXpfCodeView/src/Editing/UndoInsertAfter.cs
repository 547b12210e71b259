/*
 * Undo record for text inserted in front of a caret that does not move. Undoing it deletes
 * Text.Length characters at Position. Inserts at the same offset merge, and its reverse is an
 * UndoDeleteAfter.
 */
using System;
using System.Windows;
using DevExpress.CodeView;
using System.Diagnostics;
namespace DevExpress.Xpf.CodeView.Editing {
	[DebuggerDisplay("InsertAfter: {Position}->{RestoredPosition}, {SavedSelection} {Text}")]
	public class UndoInsertAfter : IUndoInsert {
		public IEditableDocument Document { get; private set; }
		public int Position { get; private set; }
		public string Text { get; private set; }
		public int RestoredPosition { get { return Position; } }
		public Span SavedSelection { get; set; }
		public UndoInsertAfter(IEditableDocument document, int pos, string text)
			: base() {
			Document = document;
			Position = pos;
			Text = text;
		}
		/// <summary>
		/// Merges only when the older record on the stack was inserted at the same offset.
		/// </summary>
		public bool CanMerge(IUndoUnit unit) {
			UndoInsertAfter insert = unit as UndoInsertAfter;
			if (insert != null)
				if (insert.Position == Position)
					return true;
			return false;
		}
		public IUndoUnit Merge(IUndoUnit unit) {
			UndoInsertAfter insert = unit as UndoInsertAfter;
			if (insert != null)
				if (insert.Position == Position)
					return new UndoInsertAfter(Document, Position, Text + insert.Text) { SavedSelection = this.SavedSelection };
			return unit;
		}
		public IUndoUnit Reversed() {
			return new UndoDeleteAfter(Document, Position, Text) { SavedSelection = this.SavedSelection };
		}
		public void Execute() {
			ChangeProcessor process = new ChangeProcessor(Document, null);
			process.Delete(Position, Text.Length);
		}
	}
}

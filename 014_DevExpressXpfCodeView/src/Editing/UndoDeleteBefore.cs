/*
 * Undo record for text removed behind the caret, like repeated backspace. Undoing it puts Text
 * back at Position. Backward runs merge while each new delete ends where the older one began. Its
 * reverse is an UndoInsertBefore.
 */
using System;
using System.Windows;
using DevExpress.CodeView;
using System.Diagnostics;
namespace DevExpress.Xpf.CodeView.Editing {
	[DebuggerDisplay("DeleteBefore: {Position}->{RestoredPosition}, {SavedSelection} {Text}")]
	public class UndoDeleteBefore : IUndoDelete {
		public IEditableDocument Document { get; private set; }
		public int Position { get; private set; }
		/// <summary>
		/// Places the caret after the restored text. Restoring "ab" at 6 gives 8.
		/// </summary>
		public int RestoredPosition { get { return Position + Text.Length; } }
		public Span SavedSelection { get; set; }
		public string Text { get; private set; }
		public UndoDeleteBefore(IEditableDocument document, int pos, string text)
			: base() {
			Document = document;
			Position = pos;
			Text = text;
		}
		/// <summary>
		/// The older record must start exactly where this one's text ends. Removing "c" at 7 and
		/// then "b" at 6 (6 + 1 = 7) qualifies.
		/// </summary>
		public bool CanMerge(IUndoUnit unit) {
			UndoDeleteBefore delete = unit as UndoDeleteBefore;
			if (delete != null)
				if (delete.Position == Position + Text.Length)
					return true;
			return false;
		}
		public void Execute() {
			ChangeProcessor process = new ChangeProcessor(Document, null);
			process.Insert(Text, Position);
		}
		public IUndoUnit Merge(IUndoUnit unit) {
			UndoDeleteBefore delete = unit as UndoDeleteBefore;
			if (delete != null)
				if (delete.Position == Position + Text.Length)
					return new UndoDeleteBefore(Document, Position, Text + delete.Text) { SavedSelection = this.SavedSelection };
			return unit;
		}
		public IUndoUnit Reversed() {
			return new UndoInsertBefore(Document, Position, Text) { SavedSelection = this.SavedSelection } ;
		}
	}
}

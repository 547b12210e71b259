/*
 * Hosts a SQL syntax editor that turns a dropped table into a formatted SELECT query. A DBTable or
 * DBTableWithAlias can be dropped while the provider is in custom SQL mode. The handler then
 * confirms overwriting any existing query and builds a DataSelection with all of the table's
 * columns. It generates SQL with SelectSqlGeneratorWithAlias and passes the result through
 * AutoSqlTextWrap before setting Text. DataProvider must be set before a drop, and it is also
 * handed to the syntax helper. Content changes are raised again as CustomContentChanged.
 */
using System;
using System.Windows.Forms;
using DevExpress.CodeParser;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.SyntaxEdit;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
namespace DevExpress.DataAccess.UI.Native {
	[System.ComponentModel.ToolboxItem(false)]
	public class SqlRichEditControl : DevExpress.XtraRichEdit.SyntaxEdit.SyntaxEditControl {
		DataProviderBase dataProvider;
		/// <summary>
		/// Tokenizes the query with CommonSqlScanner, then rebuilds it token by token in
		/// accumulator. It flushes to res before statement keywords, adding a newline and a space,
		/// and at WHERE, ORDER, GROUP and the token after FROM. If the counter plus the pending
		/// text would pass 110 characters, the flush starts a new line indented six spaces.
		/// Example: with the counter at 100 and a 15-character pending clause, 115 &gt; 110, so the
		/// clause moves to a new line and the counter becomes 7 + 15 = 22.
		/// </summary>
		static internal string AutoSqlTextWrap(string query) {
			if(query == null)
				return null;
			TokenCollection t = new TokenCollection();
			using(SourceStringReader reader = new SourceStringReader(query)) {
				CommonSqlScanner scanner = new CommonSqlScanner(reader);
				Token token = scanner.Scan();
				while(token.Type != TokenType.EOF) {
					t.Add(token);
					token = scanner.Scan();
				}
			}
			int linePositionCounter = 0;
			string res = string.Empty;
			string accumulator = string.Empty;
			for(int i = 0; i < t.Count; i++) {
				// A SQL token ends formatting: the rest of the original query from that token's
				// start is appended verbatim and returned.
				if(t[i].Type == TokenType.SQL) {
					if(linePositionCounter + accumulator.Length > 110)
						res += string.Format("\n{0}{1}{2}\n {3}", "      ", accumulator, string.Empty, query.Substring(t[i].StartPosition));
					else
						res += string.Format("{0}{1}{2}\n {3}", accumulator, string.Empty, string.Empty, query.Substring(t[i].StartPosition));
					return res;
				}

				if(t[i].Type == TokenType.SELECT || t[i].Type == TokenType.UPDATE || t[i].Type == TokenType.DELETE || t[i].Type == TokenType.INSERT || t[i].Type == TokenType.WITH || t[i].Type == TokenType.INTO || t[i].Type == TokenType.UNION) {
					// A keyword directly after INSERT, WITH, INTO, DELETE or UNION stays on the
					// same line, so INSERT INTO and UNION SELECT are not split.
					if(i > 0 && t[i - 1].Type != TokenType.INSERT && t[i - 1].Type != TokenType.WITH && t[i - 1].Type != TokenType.INTO && t[i - 1].Type != TokenType.DELETE && t[i - 1].Type != TokenType.UNION) {
						if(linePositionCounter + accumulator.Length > 110) {
							res += string.Format("\n{0}{1}{2}\n ", "      ", accumulator, string.Empty);
							linePositionCounter = 1;
						} else {
							res += string.Format("{0}{1}{2}\n ", accumulator, string.Empty, string.Empty);
							linePositionCounter = 1;
						}
						accumulator = string.Empty;
					}
				}
				if((i > 0 && t[i - 1].Type == TokenType.FROM) || (t[i].Type == TokenType.WHERE || t[i].Type == TokenType.ORDER || t[i].Type == TokenType.GROUP)) {
					if(linePositionCounter + accumulator.Length > 110) {
						res += string.Format("\n{0}{1}{2}", "      ", accumulator, string.Empty);
						linePositionCounter = 7 + accumulator.Length;
					} else {
						res += string.Format("{0}{1}{2}", accumulator, string.Empty, string.Empty);
						linePositionCounter += accumulator.Length;
					}
					accumulator = string.Empty;
				}
				// A space goes before every token except the first one, FROM, closing brackets and
				// dots, and tokens after an opening bracket or dot. No space goes between a
				// backtick and an adjacent identifier.
				if(".)}]".IndexOf(t[i].Value) < 0 && t[i].Type != TokenType.FROM && i > 0 && ".({[".IndexOf(t[i - 1].Value) < 0) {
					if(!(t[i - 1].Value == "`" && t[i].Type == TokenType.IDENTITY)) {
						if(!(t[i].Value == "`" && t[i - 1].Type == TokenType.IDENTITY)) {
							accumulator += " ";
						}
					}
				}
				accumulator += t[i].Value;
			}
			if(linePositionCounter + accumulator.Length > 110)
				res += string.Format("\n{0}{1}{2}", "      ", accumulator, string.Empty);
			else
				res += string.Format("{0}{1}{2}", accumulator, string.Empty, string.Empty);
			return res;
		}
		public override string Text {
			get { return base.Text; }
			set { base.Text = value; }
		}

		public DataProviderBase DataProvider {
			get { return dataProvider; }
			set {
				dataProvider = value;
				((SyntaxHelper)base.SyntaxHelper).DataProvider = dataProvider;
			}
		}
		public SqlRichEditControl(SqlSyntaxColors syntaxColors) : base(syntaxColors) {
			this.DragDrop += new DragEventHandler(SqlRichEditControl_DragDrop);
			this.DragOver += new DragEventHandler(SqlRichEditControl_DragOver);
		}
		public new SqlSyntaxColors SyntaxColors {
			get { return (SqlSyntaxColors)base.SyntaxColors; }
		}
		EventHandler onCustomContentChanged;
		public event EventHandler CustomContentChanged {
			add { onCustomContentChanged += value; }
			remove { onCustomContentChanged -= value; }
		}

		protected override void RaiseDeferredEvents(DevExpress.XtraRichEdit.Model.DocumentModelChangeActions changeActions) {
			// Custom listeners are notified before the base class raises its own deferred events.
			if((changeActions & DevExpress.XtraRichEdit.Model.DocumentModelChangeActions.RaiseContentChanged) != 0)
				RaiseCustomContentChanged();
			base.RaiseDeferredEvents(changeActions);
		}
		protected internal virtual void RaiseCustomContentChanged() {
			if(onCustomContentChanged != null)
				onCustomContentChanged(this, EventArgs.Empty);
		}

		private void SqlRichEditControl_DragDrop(object sender, DragEventArgs e) {
			if(!this.ReadOnly) {
				DBTable table = null;
				if(e.Data.GetDataPresent(typeof(DBTable))) {
					table = e.Data.GetData(typeof(DBTable)) as DBTable;
				} else if(e.Data.GetDataPresent(typeof(DBTableWithAlias))) {
					table = e.Data.GetData(typeof(DBTableWithAlias)) as DBTable;
				}
				if(table != null && dataProvider.IsCustomSql) {
					// The prompt appears only when a non-blank query already exists, and answering
					// No leaves the text unchanged.
					bool noAnswered =
					!string.IsNullOrWhiteSpace(dataProvider.SqlQuery) &&
					XtraMessageBox.Show(
						this.LookAndFeel,
						this.FindForm(),
						DataAccessUILocalizer.GetString(DataAccessUIStringId.QueryDesignControlExpressionChanged),
						DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageBoxWarningTitle),
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Warning) == DialogResult.No;
					if(noAnswered)
						return;
					DataSelection selection = new DataSelection(dataProvider);
					selection.AddTable(table).SetAllColumnsSelection(true);
					SelectStatement selectStatement = selection.CreateSelectStatement();
					SelectSqlGeneratorWithAlias sqlGenerator = new SelectSqlGeneratorWithAlias(selection, dataProvider.DataConnection.SqlGeneratorFormatter, dataProvider.AliasPatcher);
					Query query = sqlGenerator.GenerateSql(selectStatement);
					this.Text = AutoSqlTextWrap(query.Sql);
				}
			}
		}

		private void SqlRichEditControl_DragOver(object sender, DragEventArgs e) {
			if(!this.ReadOnly) {
				// Copy matches the effect that DataTablesControl passes to DoDragDrop when a table
				// cell is dragged.
				e.Effect = e.Data.GetDataPresent(typeof(DBTable)) ||
							e.Data.GetDataPresent(typeof(DBTableWithAlias))
							? DragDropEffects.Copy : DragDropEffects.None;
			}
		}
	}
}

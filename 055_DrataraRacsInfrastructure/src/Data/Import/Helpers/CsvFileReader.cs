/*
 * Reads a delimited text file into trimmed string arrays, one per record, and keeps only the rows
 * a subclass accepts. ReadRows loads the whole file as text first and then parses it from memory.
 * It asks the subclass both whether quoted fields apply and which rows to keep.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic.FileIO;

namespace Dratara.Racs.Infrastructure.Data.Import.Helpers {
	public abstract class CsvFileReader {

		public IList<string[]> ReadRows(string filePath, string delimiter) {
			var rows = new List<string[]>();
			var fileContent = UTF8StringCreator.ReadFile(filePath);

			using (TextReader textReader = new StringReader(fileContent)) {
				using (var textFieldParser = new TextFieldParser(textReader)) {
					textFieldParser.TextFieldType = FieldType.Delimited;
					textFieldParser.SetDelimiters(delimiter);
					textFieldParser.HasFieldsEnclosedInQuotes = HasFieldsEnclosedInQuotes();
	
					while (!textFieldParser.EndOfData) {
						var row = textFieldParser.ReadFields();
						// A null or empty row skips trimming but still goes to IsValidRow, so an
						// override has to cope with null.
						if (row != null && row.Any()) {
							// Trimming happens before validation, so IsValidRow sees " x " as "x".
							row = row.Select(field => field.Trim()).ToArray();
						}
	
						if (IsValidRow(row)) {
							rows.Add(row);
						}
					}
				}
			}
	
			return rows;
		}
		
		private string DetermineDelimiter(string fileContent) {
			var line = GetFirstLine(fileContent);
			var semiColonCount = line.Count(x => x == ';');
			var commaCount = line.Count(x => x == ',');

			return semiColonCount > commaCount ? ";" : ",";
		}

		private string GetFirstLine(string fileContent) {
			var indexOfNewLine = fileContent.IndexOf(System.Environment.NewLine);
			return indexOfNewLine == -1 ? fileContent : fileContent.Substring(0, indexOfNewLine);
		}

		protected abstract bool IsValidRow(string[] fields);

		protected abstract bool HasFieldsEnclosedInQuotes();
	}
}

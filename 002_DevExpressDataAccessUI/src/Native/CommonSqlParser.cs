/*
 * A minimal parser on the shared generated-parser base: parsing expects one fixed token kind, and
 * its set table has a single row with only the first entry set.
 */
using DevExpress.CodeParser;

namespace DevExpress.DataAccess.UI.Native {
	internal class CommonSqlParser : GeneratedParserBase {
		public override string Language {
			get {
				return "";
			}
		}
		protected override void HandlePragmas() {
		}


		void Parser() {
			Expect(154);
		}

		void Parse() {
			Parser();
		}
		protected override bool[,] CreateSetArray() {
			bool[,] resultArray = new bool[1, 191];

			resultArray[0,0] = true;			
			return resultArray;
		}
	}
}

/*
 * Reads a whole file into a string using the system default encoding, unless the reader finds
 * another from a byte order mark. Text in any encoding other than UTF-8 then passes through a byte
 * conversion to UTF-8.
 */
using System.IO;
using System.Text;
namespace Dratara.Racs.Infrastructure.Data.Import.Helpers {
	static class UTF8StringCreator {
		public static string ReadFile(string fileName) {

			System.Text.Encoding encoding = Encoding.Default;
            string str = string.Empty;
            using (StreamReader sr = new StreamReader(fileName, Encoding.Default)) {
                
                str = sr.ReadToEnd();
                // CurrentEncoding is read after ReadToEnd because byte order mark detection only
                // happens once reading has begun.
                encoding = sr.CurrentEncoding;

                sr.Close();
            }
            if (encoding == System.Text.Encoding.UTF8)
                return str;
            byte[] encodedBytes = encoding.GetBytes(str);
            byte[] encodedUnicode = System.Text.Encoding.Convert(encoding, System.Text.Encoding.UTF8, encodedBytes);
            return System.Text.Encoding.UTF8.GetString(encodedUnicode);
		}
	}
}

/*
 * Provides one shared, lazily created instance that queues log lines only while Enabled is true.
 * Callers take the lines out one at a time with Get.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Dratara.Infrastructure.Communication.QuateLio {
	class Logger {
		private static Logger instance;
		private Queue<string> buffer;
		public static Logger Instance() {
			if (instance == null) {
				instance = new Logger();
			}
			return instance;
		}

		public bool Enabled { get; set; }

		private Logger() {
			buffer = new Queue<string>();
		}

		public void WriteLineWithDataBytes(string text, byte[] data) {
			if (!this.Enabled) {
				return;
			}
			// Writers lock the queue so that lines from several threads can be added at once.
			lock (buffer) {
				StringBuilder b = new StringBuilder();
				b.Append(text);
				if (data != null) {
					b.Append(";");
					foreach (byte i in data) {
						// Each byte is written as two lowercase hex digits after the semicolon, so
						// "rx" with bytes 0x0A and 0xFF gives "rx;0aff".
						b.AppendFormat("{0:x2}", i);
					}
				}
				buffer.Enqueue(b.ToString());
			}
		}

		public void WriteLine(string text) {
			this.WriteLineWithDataBytes(text, null);
		}

		public void WriteLine(string text, params object[] args) {
			this.WriteLine(string.Format(text, args));
		}

		/// <summary>
		/// When the queue is empty, Get returns false and leaves data as the empty string.
		/// </summary>
		public bool Get(out string data) {
			data = string.Empty;
			if (buffer.Count>0) {
				data = buffer.Dequeue();
				return true;
			}
			return false;
		}
	}
}

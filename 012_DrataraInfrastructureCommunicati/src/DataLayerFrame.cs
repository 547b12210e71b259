/*
 * Splits a received buffer into a 2-byte CS header and its payload, or builds that buffer from a
 * CS and data. Both constructors leave CS, Data and Buffer describing the same bytes, with CS in
 * BitConverter's native byte order.
 */
using System;
using System.Text;

namespace Dratara.Infrastructure.Communication.QuateLio {
	class DataLayerFrame {
		private ushort _cs;
		private byte[] _data;
		private byte[] _buffer;
		public DataLayerFrame(byte[] buffer) {
			_buffer = buffer;
			byte[] csTmp = new byte[2];
			// A buffer shorter than 2 bytes makes this copy throw.
			Array.Copy(buffer, 0, csTmp, 0, 2);
			_cs = BitConverter.ToUInt16(csTmp, 0);
			// A buffer of exactly 2 bytes gives null Data, not an empty array.
			if (buffer.Length - 2 == 0) {
				_data = null;
			} else {
				_data = new byte[buffer.Length - 2];
				Array.Copy(buffer, 2, _data, 0, _data.Length);
			}
		}

		public DataLayerFrame(ushort cs, byte[] data) {
			byte[] csTmp = BitConverter.GetBytes(cs);
			_cs = cs;
			_data = data;
			if (data == null) {
				_buffer = new byte[2];
			} else {
				_buffer = new byte[2 + data.Length];
			}
			Array.Copy(csTmp, 0, _buffer, 0, 2);
			if (data != null) {
				Array.Copy(data, 0, _buffer, 2, data.Length);
			}
		}

		public byte[] Data { get { return _data; } }
		public byte[] Buffer { get { return _buffer; } }
		public ushort CS { get { return _cs; } }
	}
}

/*
 * Builds the outgoing TransportLayerFrame for each protocol command. Request, accept, reject and
 * release all use the udpcmdQUATELIOInit type with counter 0, so only their payload text tells
 * them apart. Synchro, data, control and ack frames carry the caller's transport counter tc. The
 * ack payload is a DataLayerFrame that holds only the two-byte CS value.
 */
using System;
using System.Text;
using System.Net;

namespace Dratara.Infrastructure.Communication.QuateLio {
	class DataLayer {
		public static TransportLayerFrame PrepareRequestSessionCommand(IPAddress localIP, int localPort, string localName) {
			string data = string.Format("I am {0} at {1}:{2} prot {3}", localName, localIP, localPort, QuateLioManager.ProtocolVersion);
			// The request payload has a fixed length of 128 bytes, and any bytes after the text
			// stay zero.
			byte[] tmp = new byte[128];
			for (int i = 0; i < 128; i++) {
				tmp[i] = 0;
			}
			// If the UTF-8 form of the text is longer than 128 bytes, Array.Copy throws instead of
			// cutting the text short.
			Array.Copy(Encoding.UTF8.GetBytes(data), tmp, Encoding.UTF8.GetByteCount(data));
			TransportLayerFrame result = new TransportLayerFrame(0, TransportLayerFrame.FrameDataTypes.udpcmdQUATELIOInit, tmp);
			return result;
		}

		public static TransportLayerFrame PrepareAcceptSessionCommand() {
			TransportLayerFrame result = new TransportLayerFrame(0, TransportLayerFrame.FrameDataTypes.udpcmdQUATELIOInit, Encoding.ASCII.GetBytes("ACCEPTED"));
			return result;
		}

		public static TransportLayerFrame PrepareRejectSessionCommand(int errorCode) {
			// The error code follows the colon in decimal, so errorCode 3 gives the ASCII payload
			// "REJECTED:3".
			TransportLayerFrame result = new TransportLayerFrame(0, TransportLayerFrame.FrameDataTypes.udpcmdQUATELIOInit, Encoding.ASCII.GetBytes("REJECTED:"+errorCode));
			return result;
		}

		public static TransportLayerFrame PrepareReleaseSessionCommand(int handle) {
			TransportLayerFrame result = new TransportLayerFrame(0, TransportLayerFrame.FrameDataTypes.udpcmdQUATELIOInit, Encoding.ASCII.GetBytes("RELEASED"));
			return result;
		}

		public static TransportLayerFrame PrepareConfirmSynchroCommand(uint tc, byte[] randomReceived) {
			TransportLayerFrame result = new TransportLayerFrame(tc, TransportLayerFrame.FrameDataTypes.udpcmdConfirmSynchro, randomReceived);
			return result;
		}

		public static TransportLayerFrame PrepareAskSynchroCommand(uint tc, uint randomSent) {
			// BitConverter gives 4 bytes in the machine's native byte order.
			TransportLayerFrame result = new TransportLayerFrame(tc, TransportLayerFrame.FrameDataTypes.udpcmdAskSynchro, BitConverter.GetBytes(randomSent));
			return result;
		}

		public static TransportLayerFrame PrepareDataCommand(uint tc, byte[] data) {
			TransportLayerFrame result = new TransportLayerFrame(tc, TransportLayerFrame.FrameDataTypes.udpcmdQUATELIOData, data);
			return result;
		}

		public static TransportLayerFrame PrepareControlCommand(uint tc, byte[] data) {
			TransportLayerFrame result = new TransportLayerFrame(tc, TransportLayerFrame.FrameDataTypes.udpcmdQUATELIOControl, data);
			return result;
		}

		public static TransportLayerFrame PrepareAckCommand(ushort cs, uint tc) {
			// Passing null data makes frame.Buffer exactly the 2 CS bytes.
			DataLayerFrame frame = new DataLayerFrame(cs, null);
			TransportLayerFrame result = new TransportLayerFrame(tc, TransportLayerFrame.FrameDataTypes.udpcmdQUATELIOAck, frame.Buffer);
			return result;
		}
	}
}

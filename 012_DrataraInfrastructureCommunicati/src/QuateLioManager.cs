/*
 * Offers a handle-based session API on top of a session layer and a transport layer. The API
 * covers listen slots, session request, accept, reject and release, and sending data or control
 * payloads. Each outgoing payload is wrapped with a CS counter in a DataLayerFrame, then with a TC
 * counter in a TransportLayerFrame, and sent to the gate and remote endpoints stored for the
 * session. Inbound packets arrive through PacketReceived, are dispatched by frame type, and are
 * checked against session state and counters; they are acknowledged where required and surfaced as
 * events. Session-layer timer callbacks drive retransmission, resync retries and failure events.
 * All per-session state lives in the session layer and is reached by int handle, where an endpoint
 * lookup returns -1 for an unknown peer.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Text;

#endregion

namespace Dratara.Infrastructure.Communication.QuateLio {
	/// <summary>
	/// Implements both observer interfaces so that each layer can call back into this object; the
	/// constructor attaches it to both layers, and Dispose detaches it.
	/// </summary>
	public class QuateLioManager : ISessionLayerObserver, ITransportLayerObserver, IDisposable {
		public static readonly int ProtocolVersion = 1;

		/// <summary>
		/// Holds every piece of per-session state (state, CS/TC/RCS/LTC counters, last payload
		/// sent, random, timers); no session data is kept in this class itself.
		/// </summary>
		private SessionLayer _sessionLayer;
		/// <summary>
		/// Sends and receives raw frames and holds the local identity, the listen slot and the AES
		/// key.
		/// </summary>
		private TransportLayer _transportLayer;

		/// <summary>
		/// Reads and writes the Enabled flag of the object returned by Logger.Instance(), the same
		/// object that every log call in this class writes to.
		/// </summary>
		public bool LoggerEnabled {
			set { Logger.Instance().Enabled = value; }
			get { return Logger.Instance().Enabled; }
		}

		/// <summary>
		/// Checks all three arguments for null before creating anything. It then builds both layers
		/// and attaches itself to each, so that their callbacks land here. Type, firmware and
		/// parameters are stored on the transport layer; LocalType is later placed in the session
		/// request frame built by RequestSession.
		/// </summary>
		public QuateLioManager(string type, string firmware, List<string> parameters) {
			if (type == null) {
				throw new ArgumentNullException("localType");
			}
			if (firmware == null) {
				throw new ArgumentNullException("firmware");
			}
			if (parameters == null) {
				throw new ArgumentNullException("parameters");
			}
			_sessionLayer = new SessionLayer();
			_sessionLayer.Attach(this);
			_transportLayer = new TransportLayer();
			_transportLayer.Attach(this);
			_transportLayer.LocalType = type;
			_transportLayer.LocalFirmware = firmware;
			_transportLayer.LocalParams = parameters;
		}

		#region DataLayer events

		/// <summary>
		/// Raised only after an incoming data frame passes the state, TC and CS checks and an ack
		/// has been sent; a repeated CS is acked but not raised again.
		/// </summary>
		public event DataReceivedEvent OnDataReceived;
		public event ControlReceivedEvent OnControlReceived;
		/// <summary>
		/// Raised from AckReceived once the pending payload's ack matches; the session is back in
		/// Normal state by then.
		/// </summary>
		public event DataSendingDoneEvent OnDataSendingDone;
		/// <summary>
		/// Raised from the timer callbacks: error code 0 when ack retries run out, 1 when resync
		/// retries run out.
		/// </summary>
		public event DataSendingFailedEvent OnDataSendingFailed;

		#endregion

		#region SessionLayer events

		public event SessionRequestedEvent OnSessionRequested;
		public event SessionAcceptedEvent OnSessionAccepted;
		public event SessionRejectedEvent OnSessionRejected;
		public event SessionReleasedEvent OnSessionReleased;
		/// <summary>
		/// Raised after the session layer reports a session timeout and the state has been set to
		/// Timedout.
		/// </summary>
		public event SessionTimeoutEvent OnSessionTimeout;

		#endregion

		#region Admin events

		/// <summary>
		/// Raised for each reply to AskForDevicesOnline; no session is created for the replying
		/// device.
		/// </summary>
		public event DeviceOnlineFoundEvent OnDeviceOnlineFound;
		public event ServerOnlineFoundEvent OnServerOnlineFound;

		#endregion

		#region TransportLayer events

		/// <summary>
		/// Carries packets that the transport layer hands to PacketRouting, unchanged and without
		/// any session lookup.
		/// </summary>
		public event PacketRoutingEvent OnPacketRouting;

		#endregion

		/// <summary>
		/// Only localIP is checked for null; port and the whois flag pass straight to the transport
		/// layer, and createWhoisClient defaults to true.
		/// </summary>
		public void CreateListenSlot(IPAddress localIP, ushort localPort, bool createWhoisClient = true) {
			if (localIP == null) {
				throw new ArgumentNullException("localIP");
			}
			_transportLayer.CreateListenSlot(localIP, localPort, createWhoisClient);
		}

		/// <summary>
		/// Also called by Dispose as its last step.
		/// </summary>
		public void DestroyListenSlot() {
			_transportLayer.DestroyListenSlot();
		}

		#region Layer API METHODS

		/// <summary>
		/// The handle must already exist, for example from GetSessionHandle, because the gate and
		/// remote endpoints are read from it. The state is set to WaitingForAccept before the
		/// request is sent, since InitReceived only honours ACCEPTED or REJECTED replies in that
		/// state. The session timer is reset once the frame is out.
		/// </summary>
		public void RequestSession(int handle) {
			_sessionLayer.SetSessionState(handle, SessionState.WaitingForAccept);
			TransportLayerFrame frame = DataLayer.PrepareRequestSessionCommand(_transportLayer.LocalIP,
			                                                                   _transportLayer.LocalPort,
			                                                                   _transportLayer.LocalType);
			_transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle),
			                     _sessionLayer.GetSessionRemoteIP(handle),
			                     _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
			_sessionLayer.ResetSessionTimer(handle);
		}

		/// <summary>
		/// Typical answer to OnSessionRequested: the caller obtains a handle for the endpoints
		/// given in the event, then calls this. The session layer marks the session accepted before
		/// the accept frame goes to the stored endpoints.
		/// </summary>
		public void AcceptSession(int handle) {
			_sessionLayer.AcceptSession(handle);
			TransportLayerFrame frame = DataLayer.PrepareAcceptSessionCommand();
			_transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle),
			                     _sessionLayer.GetSessionRemoteIP(handle),
			                     _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
		}

		/// <summary>
		/// Takes endpoints instead of a handle, so a request can be refused without creating a
		/// session. Only remoteIP is checked for null, and no session state is touched.
		/// </summary>
		public void RejectSession(IPAddress gateIP, int gatePort, IPAddress remoteIP, ushort remotePort, int errorCode) {
			if (remoteIP == null) {
				throw new ArgumentNullException("remoteIP");
			}
			TransportLayerFrame frame = DataLayer.PrepareRejectSessionCommand(errorCode);
			_transportLayer.Send(gateIP, gatePort, remoteIP, remotePort, frame.Buffer);
		}

		/// <summary>
		/// Marks the session Released locally before sending the release frame; the session stays
		/// in the session layer until RemoveSession is called.
		/// </summary>
		public void ReleaseSession(int handle) {
			_sessionLayer.SetSessionState(handle, SessionState.Released);
			TransportLayerFrame frame = DataLayer.PrepareReleaseSessionCommand(handle);
			_transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle),
			                     _sessionLayer.GetSessionRemoteIP(handle),
			                     _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
		}

		/// <summary>
		/// Purely local; nothing is sent to the peer.
		/// </summary>
		public void RemoveSession(int handle) {
			_sessionLayer.RemoveSession(handle);
		}

		/// <summary>
		/// CS is incremented before the DataLayerFrame is built, so each new payload carries a
		/// fresh CS. The wrapped payload, not the raw bytes, is stored as last data sent, because
		/// SessionAckTimeout re-sends exactly that buffer. TC is incremented before the transport
		/// frame is built. The Busy state is required by AckReceived to accept the matching ack.
		/// </summary>
		public void SendData(int handle, byte[] data) {
			_sessionLayer.SetSessionState(handle, SessionState.Busy);
			_sessionLayer.IncrementSessionCS(handle);
			DataLayerFrame payload = new DataLayerFrame(_sessionLayer.GetSessionCS(handle), data);
			_sessionLayer.SetSessionLastDataSent(handle, payload.Buffer);
			_sessionLayer.IncrementSessionTC(handle);
			// Set directly on the session object rather than through a session-layer setter;
			// SendControl does not set it.
			_sessionLayer.GetSession(handle).DRPT = 1;
			TransportLayerFrame frame = DataLayer.PrepareDataCommand(_sessionLayer.GetSessionTC(handle), payload.Buffer);
			_transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle),
			                     _sessionLayer.GetSessionRemoteIP(handle),
			                     _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
			// Started only after the frame is sent; if no matching ack arrives in time,
			// SessionAckTimeout handles the retry.
			_sessionLayer.StartSessionAckTimer(handle);
		}

		/// <summary>
		/// Encodes the text with code page 1250 before sending it as bytes.
		/// </summary>
		public void SendData(int handle, string data) {
			SendData(handle, Encoding.GetEncoding(1250).GetBytes(data));
		}

		/// <summary>
		/// Follows the same counter and bookkeeping order as SendData but builds a control command;
		/// data and control share one CS and one TC sequence per session.
		/// </summary>
		public void SendControl(int handle, byte[] data) {
			_sessionLayer.SetSessionState(handle, SessionState.Busy);
			_sessionLayer.IncrementSessionCS(handle);
			DataLayerFrame payload = new DataLayerFrame(_sessionLayer.GetSessionCS(handle), data);
			_sessionLayer.SetSessionLastDataSent(handle, payload.Buffer);
			_sessionLayer.IncrementSessionTC(handle);
			TransportLayerFrame frame = DataLayer.PrepareControlCommand(_sessionLayer.GetSessionTC(handle), payload.Buffer);
			_transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle),
			                     _sessionLayer.GetSessionRemoteIP(handle),
			                     _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
			_sessionLayer.StartSessionAckTimer(handle);
		}

		/// <summary>
		/// Encodes the text with code page 1250, the same as the data overload.
		/// </summary>
		public void SendControl(int handle, string data) {
			SendControl(handle, Encoding.GetEncoding(1250).GetBytes(data));
		}

		/// <summary>
		/// These getters forward to the session layer and return the endpoints captured when the
		/// session was created.
		/// </summary>
		public IPAddress GetSessionRemoteIP(int handle) {
			return _sessionLayer.GetSessionRemoteIP(handle);
		}

		public ushort GetSessionRemotePort(int handle) {
			return _sessionLayer.GetSessionRemotePort(handle);
		}

		public IPAddress GetSessionGateIP(int handle) {
			return _sessionLayer.GetSessionGateIP(handle);
		}

		public ushort GetSessionGatePort(int handle) {
			return _sessionLayer.GetSessionGatePort(handle);
		}

		/// <summary>
		/// Looks up by remote endpoint only; the gate endpoint is used only when a new session has
		/// to be created. A peer reached through a different gate therefore gets back its existing
		/// session with the original gate. Because a missing session is created here, callers
		/// receive a usable handle instead of -1.
		/// </summary>
		public int GetSessionHandle(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort) {
			int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);
			if (handle == -1) {
				handle = _sessionLayer.CreateSession(gateIP, gatePort, remoteIP, remotePort);
			}
			return handle;
		}

		public SessionState GetSessionState(int handle) {
			return _sessionLayer.GetSessionState(handle);
		}

		public SessionConfig GetSessionConfig(int handle) {
			return _sessionLayer.GetSessionConfig(handle);
		}

		public void SetSessionConfig(int handle, SessionConfig config) {
			_sessionLayer.SetSessionConfig(handle, config);
		}

		/// <summary>
		/// Requires exactly 16 bytes, the size of a 128-bit AES key; a null key or any other length
		/// throws before the transport layer is touched.
		/// </summary>
		public void SetSecretKey(byte[] key) {
			if (key == null) {
				throw new ArgumentNullException("key");
			}
			if (key.Length != 16) {
				throw new ArgumentOutOfRangeException("key");
			}
			_transportLayer.AESKey = key;
		}

		#endregion

		#region Admin API METHODS

		/// <summary>
		/// Replies come back through IAmReceived and are raised as OnDeviceOnlineFound.
		/// </summary>
		public void AskForDevicesOnline() {
			_transportLayer.SendWhois();
		}

		public void SendServerOnline() {
			_transportLayer.SendServerOnline();
		}

		/// <summary>
		/// Returns string.Empty when the logger reports no line, so a caller can poll until an
		/// empty string comes back.
		/// </summary>
		public string GetLogLine() {
			string logLine;
			bool ret = Logger.Instance().Get(out logLine);
			if (ret) {
				return logLine;
			}
			return string.Empty;
		}

		#endregion

		#region ITransportLayerObserver INTERFACE METHODS

		/// <summary>
		/// Entry point for every inbound frame from the transport layer. The bytes are parsed here
		/// only to read the frame type, and each handler parses them again itself. Only
		/// InitReceived gets the gate endpoint; the other handlers find the session by remote
		/// endpoint alone. Any exception from parsing or from a handler is logged with its message
		/// and stack trace and not rethrown.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void PacketReceived(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort, byte[] data) {
			Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
			                            ";PacketReceived({0}, {1}, {2}, {3})", gateIP, gatePort, remoteIP, remotePort);
			Logger.Instance().WriteLineWithDataBytes("Data: ", data);
			try {
				TransportLayerFrame frame = new TransportLayerFrame(data);
				switch (frame.FrameDataType) {
					case TransportLayerFrame.FrameDataTypes.udpcmdAskSynchro:
						AskSynchroReceived(remoteIP, remotePort, data);
						break;
					case TransportLayerFrame.FrameDataTypes.udpcmdConfirmSynchro:
						ConfirmSynchroReceived(remoteIP, remotePort, data);
						break;
					case TransportLayerFrame.FrameDataTypes.udpcmdQUATELIOData:
						DataReceived(remoteIP, remotePort, data);
						break;
					case TransportLayerFrame.FrameDataTypes.udpcmdQUATELIOControl:
						ControlReceived(remoteIP, remotePort, data);
						break;
					case TransportLayerFrame.FrameDataTypes.udpcmdQUATELIOAck:
						AckReceived(remoteIP, remotePort, data);
						break;
					case TransportLayerFrame.FrameDataTypes.udpcmdQUATELIOInit:
						InitReceived(gateIP, gatePort, remoteIP, remotePort, data);
						break;
					// Frames of unknown type are logged and dropped without any reply.
					default:
						Logger.Instance().WriteLine(
							"API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
							";PacketReceived: Unknown FrameDataTypes");
						break;
				}
			} catch (Exception ex) {
				Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
				                            ";PacketReceived: Exception");
				Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
				                            ";" + ex.Message);
				Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
				                            ";" + ex.StackTrace);
			}
		}

		/// <summary>
		/// Logs the packet and forwards it unchanged to OnPacketRouting; no session lookup or
		/// counter check takes place.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void PacketRouting(IPAddress remoteIP, ushort remotePort, byte[] data) {
			Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
			                            ";PacketRouting({0}, {1})", remoteIP, remotePort);
			Logger.Instance().WriteLineWithDataBytes("Data: ", data);
			FireOnPacketRouting(remoteIP, remotePort, data);
		}

		/// <summary>
		/// Reply to a whois: it is only logged and forwarded as OnDeviceOnlineFound.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void IAmReceived(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort, string remoteType,
		                        string remoteFirmware, List<string> param) {
			Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
			                            ";IAmReceived({0}, {1}, {2}, {3}, {4}, {5}, {6})", gateIP, gatePort, remoteIP, remotePort,
			                            remoteType, remoteFirmware, param);
			FireOnDeviceOnlineFound(gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param);
		}

		/// <summary>
		/// Forwarded as OnServerOnlineFound, the same way as IAmReceived, with no session created.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ServerOnlineReceived(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort,
		                                 string remoteType, string remoteFirmware, List<string> param) {
			Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
			                            ";ServerOnlineReceived({0}, {1}, {2}, {3}, {4}, {5}, {6})", gateIP, gatePort, remoteIP,
			                            remotePort, remoteType, remoteFirmware, param);
			FireOnServerOnlineFound(gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param);
		}

		#endregion

		#region News Methods

		/// <summary>
		/// Handles a peer's request to resync counters; frames from unknown endpoints are dropped.
		/// The session timer is reset and the ack timer stopped. The peer's random bytes are then
		/// echoed back in a ConfirmSynchro frame with a freshly incremented TC. The ack timer
		/// restarts only when a payload is still pending, so that payload can still be retried;
		/// with nothing pending it stays stopped.
		/// </summary>
		private void AskSynchroReceived(IPAddress remoteIP, ushort remotePort, byte[] data) {
			Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
			                            ";AskSynchroReceived({0}, {1})", remoteIP, remotePort);
			Logger.Instance().WriteLineWithDataBytes("Data: ", data);
			int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);
			if (handle == -1) {
				Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
				                            ";AskSynchroReceived: no session found");
				return;
			}
			_sessionLayer.ResetSessionTimer(handle);
			_sessionLayer.StopSessionAckTimer(handle);
			TransportLayerFrame frame1 = new TransportLayerFrame(data);
			// The whole data section is echoed back unchanged, whatever its length.
			byte[] random = frame1.Data;
			_sessionLayer.IncrementSessionTC(handle);
			TransportLayerFrame frame2 = DataLayer.PrepareConfirmSynchroCommand(_sessionLayer.GetSessionTC(handle), random);
			_transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle),
			                     _sessionLayer.GetSessionRemoteIP(handle),
			                     _sessionLayer.GetSessionRemotePort(handle), frame2.Buffer);
			if (_sessionLayer.GetSessionLastDataSent(handle) != null) {
				_sessionLayer.StartSessionAckTimer(handle);
				Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
				                            ";AskSynchroReceived: restarted session ACK timer");
			} else {
				Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
				                            ";AskSynchroReceived: last data sent was empty");
			}
		}

		/// <summary>
		/// Completes a resync that this side began in DataReceived, ControlReceived or AckReceived.
		/// The confirmation is accepted only in Syncing state, and only when the random read back
		/// matches the one from GenerateRandom. On a match, the peer's TC becomes LTC and RCS is
		/// reset to 0, so the next incoming CS is judged against 0. A mismatch or wrong state is
		/// only logged, and the session stays Syncing until SessionSyncTimeout retries or gives up.
		/// </summary>
		private void ConfirmSynchroReceived(IPAddress remoteIP, ushort remotePort, byte[] data) {
			Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
			                            ";ConfirmSynchroReceived({0}, {1})", remoteIP, remotePort);
			Logger.Instance().WriteLineWithDataBytes("Data: ", data);
			int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);
			if (handle == -1) {
				Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
				                            ";ConfirmSynchroReceived: no session found");
				return;
			}
			_sessionLayer.ResetSessionTimer(handle);
			if (_sessionLayer.GetSessionState(handle) == SessionState.Syncing) {
				TransportLayerFrame frame = new TransportLayerFrame(data);
				// Reads the first four data bytes in machine byte order; fewer than four bytes
				// throws, and the exception ends up in PacketReceived's catch.
				uint random = BitConverter.ToUInt32(frame.Data, 0);
				if (_sessionLayer.GetRandom(handle) == random) {
					_sessionLayer.SetSessionLTC(handle, frame.TC);
					_sessionLayer.SetSessionRCS(handle, 0);
					_sessionLayer.FinishSessionSyncProcess(handle);
					Logger.Instance().WriteLine("API;" +
					                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";ConfirmSynchroReceived: confirmed");
				} else {
					Logger.Instance().WriteLine("API;" +
					                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";ConfirmSynchroReceived: not confirmed, wrong random received {0} expected {1} ",
					                            random, _sessionLayer.GetRandom(handle));
				}
			} else {
				Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
				                            ";ConfirmSynchroReceived: not confirmed, wrong session state {0}",
				                            _sessionLayer.GetSessionState(handle));
			}
		}

		/// <summary>
		/// Frames are accepted in Normal state and also in Busy, so the peer can deliver data while
		/// this side's own payload still awaits its ack. The TC then picks one of three paths:
		/// accept the frame, start a resync, or drop it with a log line.
		/// </summary>
		private void DataReceived(IPAddress remoteIP, ushort remotePort, byte[] data) {
			Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
			                            ";DataReceived({0}, {1})", remoteIP, remotePort);
			Logger.Instance().WriteLineWithDataBytes("Data: ", data);
			try {
				int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);
				if (handle == -1) {
					Logger.Instance().WriteLine("API;" +
					                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";DataReceived: no session found");
					return;
				}
				_sessionLayer.ResetSessionTimer(handle);
				TransportLayerFrame tFrame = new TransportLayerFrame(data);
				if (_sessionLayer.GetSessionState(handle) == SessionState.Normal ||
				    _sessionLayer.GetSessionState(handle) == SessionState.Busy) {
					if (_sessionLayer.ShouldSessionAcceptFrame(handle, tFrame.TC)) {
						Logger.Instance().WriteLine("API;" +
						                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
						                            ";DataReceived: frame accepted");
						DataLayerFrame dFrame = new DataLayerFrame(tFrame.Data);
						// Traced with RCS 5: CS 6 is acked and delivered, and RCS becomes 6. CS 5
						// is acked again but not delivered, which covers a peer retransmitting
						// after a lost ack. CS 4 gets no ack and is only logged. CS 0 is always
						// acked and delivered, and resets RCS to 0.
						if (dFrame.CS >= _sessionLayer.GetSessionRCS(handle) || dFrame.CS == 0) {
							_sessionLayer.IncrementSessionTC(handle);
							tFrame = DataLayer.PrepareAckCommand(dFrame.CS, _sessionLayer.GetSessionTC(handle));
							_transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle),
							                     _sessionLayer.GetSessionRemoteIP(handle),
							                     _sessionLayer.GetSessionRemotePort(handle), tFrame.Buffer);
							Logger.Instance().WriteLine("API;" +
							                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
							                            ";DataReceived: send ack");
							// The stricter test than the one above keeps a retransmitted payload
							// from raising OnDataReceived twice.
							if (dFrame.CS > _sessionLayer.GetSessionRCS(handle) || dFrame.CS == 0) {
								_sessionLayer.SetSessionRCS(handle, dFrame.CS);
								FireOnDataReceived(handle, dFrame.Data);
								Logger.Instance().WriteLine("API;" +
								                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff",
								                                                     CultureInfo.InvariantCulture) +
								                            ";DataReceived: fire OnDataReceived");
							}
						} else {
							Logger.Instance().WriteLine("API;" +
							                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
							                            ";DataReceived: wrong session counters CS = {0}, RCS = {1}", dFrame.CS,
							                            _sessionLayer.GetSessionRCS(handle));
						}
					} else if (_sessionLayer.ShouldSessionSynchronizeCounters(handle, tFrame.TC)) {
						_sessionLayer.StartSessionSyncProcess(handle);
						_sessionLayer.IncrementSessionTC(handle);
						_sessionLayer.GenerateRandom(handle);
						tFrame = DataLayer.PrepareAskSynchroCommand(_sessionLayer.GetSessionTC(handle), _sessionLayer.GetRandom(handle));
						_transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle),
						                     _sessionLayer.GetSessionRemoteIP(handle),
						                     _sessionLayer.GetSessionRemotePort(handle), tFrame.Buffer);
						_sessionLayer.ResetSessionTimer(handle);
						_sessionLayer.StartSessionSyncTimer(handle);
						Logger.Instance().WriteLine("API;" +
						                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
						                            ";DataReceived: send ask synchro");
					} else {
						Logger.Instance().WriteLine("API;" +
						                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
						                            ";DataReceived: wrong session counters TC = {0}, LTC = {1}", tFrame.TC,
						                            _sessionLayer.GetSessionLTC(handle));
					}
				} else {
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";DataReceived: wrong session state {0}", _sessionLayer.GetSessionState(handle));
				}
			} catch (NullReferenceException) {
			}
		}

		/// <summary>
		/// Same flow as DataReceived but raises OnControlReceived. It compares against the same
		/// RCS, so one counter covers both data and control payloads from a peer.
		/// </summary>
		private void ControlReceived(IPAddress remoteIP, ushort remotePort, byte[] data) {
			Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
			                            ";ControlReceived({0}, {1})", remoteIP, remotePort);
			Logger.Instance().WriteLineWithDataBytes("Data: ", data);
			try {
				int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);
				if (handle == -1) {
					Logger.Instance().WriteLine("API;" +
					                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";ControlReceived: no session found");
					return;
				}
				_sessionLayer.ResetSessionTimer(handle);
				TransportLayerFrame tFrame = new TransportLayerFrame(data);
				if (_sessionLayer.GetSessionState(handle) == SessionState.Normal ||
				    _sessionLayer.GetSessionState(handle) == SessionState.Busy) {
					if (_sessionLayer.ShouldSessionAcceptFrame(handle, tFrame.TC)) {
						Logger.Instance().WriteLine("API;" +
						                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
						                            ";ControlReceived: frame accepted");
						DataLayerFrame dFrame = new DataLayerFrame(tFrame.Data);
						if (dFrame.CS >= _sessionLayer.GetSessionRCS(handle) || dFrame.CS == 0) {
							_sessionLayer.IncrementSessionTC(handle);
							tFrame = DataLayer.PrepareAckCommand(dFrame.CS, _sessionLayer.GetSessionTC(handle));
							_transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle),
							                     _sessionLayer.GetSessionRemoteIP(handle),
							                     _sessionLayer.GetSessionRemotePort(handle), tFrame.Buffer);
							Logger.Instance().WriteLine("API;" +
							                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
							                            ";ControlReceived: send ack");
							// A repeated CS is acked but not delivered again, just as in
							// DataReceived.
							if (dFrame.CS > _sessionLayer.GetSessionRCS(handle) || dFrame.CS == 0) {
								_sessionLayer.SetSessionRCS(handle, dFrame.CS);
								FireOnControlReceived(handle, dFrame.Data);
								Logger.Instance().WriteLine("API;" +
								                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff",
								                                                     CultureInfo.InvariantCulture) +
								                            ";ControlReceived: fire OnDataReceived");
							}
						} else {
							Logger.Instance().WriteLine("API;" +
							                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
							                            ";ControlReceived: wrong session counters CS = {0}, RCS = {1}", dFrame.CS,
							                            _sessionLayer.GetSessionRCS(handle));
						}
					} else if (_sessionLayer.ShouldSessionSynchronizeCounters(handle, tFrame.TC)) {
						_sessionLayer.StartSessionSyncProcess(handle);
						_sessionLayer.IncrementSessionTC(handle);
						_sessionLayer.GenerateRandom(handle);
						tFrame = DataLayer.PrepareAskSynchroCommand(_sessionLayer.GetSessionTC(handle), _sessionLayer.GetRandom(handle));
						_transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle),
						                     _sessionLayer.GetSessionRemoteIP(handle),
						                     _sessionLayer.GetSessionRemotePort(handle), tFrame.Buffer);
						_sessionLayer.ResetSessionTimer(handle);
						_sessionLayer.StartSessionSyncTimer(handle);
						Logger.Instance().WriteLine("API;" +
						                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
						                            ";ControlReceived: send ask synchro");
					} else {
						Logger.Instance().WriteLine("API;" +
						                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
						                            ";ControlReceived: wrong session counters TC = {0}, LTC = {1}", tFrame.TC,
						                            _sessionLayer.GetSessionLTC(handle));
					}
				} else {
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";ControlReceived: wrong session state {0}", _sessionLayer.GetSessionState(handle));
				}
			} catch (NullReferenceException) {
			}
		}

		/// <summary>
		/// Accepts an ack only while this side is Busy, that is, while a payload sent by SendData
		/// or SendControl is outstanding; in any other state the ack is only logged.
		/// </summary>
		private void AckReceived(IPAddress remoteIP, ushort remotePort, byte[] data) {
			Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
			                            ";AckReceived({0}, {1})", remoteIP, remotePort);
			Logger.Instance().WriteLineWithDataBytes("Data: ", data);
			int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);
			if (handle == -1) {
				Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
				                            ";AckReceived: no session found");
				return;
			}
			_sessionLayer.ResetSessionTimer(handle);
			TransportLayerFrame tFrame = new TransportLayerFrame(data);
			if (_sessionLayer.GetSessionState(handle) == SessionState.Busy) {
				if (_sessionLayer.ShouldSessionAcceptFrame(handle, tFrame.TC)) {
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";AckReceived: frame accepted");
					DataLayerFrame dFrame = new DataLayerFrame(tFrame.Data);
					// On a match the session returns to Normal and the ack timer stops. Clearing
					// last data sent means that a late SessionAckTimeout finds nothing and only
					// logs. A non-matching CS, such as an ack for an older retransmission, leaves
					// the payload pending.
					if (_sessionLayer.IsSessionWaitingForAck(handle, dFrame.CS)) {
						_sessionLayer.SetSessionState(handle, SessionState.Normal);
						_sessionLayer.StopSessionAckTimer(handle);
						_sessionLayer.SetSessionLastDataSent(handle, null);
						FireOnDataSendingDone(handle);
						Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
						                            ";AckReceived: fire onDataSendingDone");
					} else {
						Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
						                            ";AckReceived: wrong counters CS = {0}, received CS = {1}",
						                            _sessionLayer.GetSessionCS(handle), dFrame.CS);
					}
				} else if (_sessionLayer.ShouldSessionSynchronizeCounters(handle, tFrame.TC)) {
					_sessionLayer.StartSessionSyncProcess(handle);
					_sessionLayer.GenerateRandom(handle);
					tFrame = DataLayer.PrepareAskSynchroCommand(_sessionLayer.GetSessionTC(handle), _sessionLayer.GetRandom(handle));
					_transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle),
					                     _sessionLayer.GetSessionRemoteIP(handle),
					                     _sessionLayer.GetSessionRemotePort(handle), tFrame.Buffer);
					_sessionLayer.StartSessionSyncTimer(handle);
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";AckReceived: send ask synchro");
				}
			} else {
				Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
				                            ";AckReceived: wrong state {0}", _sessionLayer.GetSessionState(handle));
			}
		}

		private void InitReceived(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort, byte[] data) {
			Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
			                            ";InitReceived({0}, {1}, {2}, {3})", gateIP, gatePort, remoteIP, remotePort);
			Logger.Instance().WriteLineWithDataBytes("Data: ", data);
			TransportLayerFrame frame = new TransportLayerFrame(data);
			string s = Encoding.ASCII.GetString(frame.Data);
			int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);
			if (s.StartsWith("I am")) {
				s = s.Replace("I am ", "");
				s = s.Replace(" at ", ";");
				s = s.Replace(" prot ", ";");
				string[] ss = s.Split(';');
				string name = ss[0];
				string ep = ss[1];
				string facility = ss[2];
				IPAddress iP = IPAddress.Parse(ep.Split(':')[0]);
				ushort port = ushort.Parse(ep.Split(':')[1]);
				// A request from a peer with an existing session that is not awaiting an accept is
				// answered at once. The session is set to Normal and an accept goes to the
				// packet's own gate and remote endpoints. Otherwise the application decides
				// through OnSessionRequested, which gets the address and port from the message
				// text, not from the packet source.
				if (handle != -1 && !(_sessionLayer.GetSessionState(handle).Equals(SessionState.WaitingForAccept))) {
					_sessionLayer.SetSessionState(handle, SessionState.Normal);
					_sessionLayer.ResetSessionTimer(handle);
					frame = DataLayer.PrepareAcceptSessionCommand();
					_transportLayer.Send(gateIP, gatePort, remoteIP, remotePort, frame.Buffer);
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";InitReceived: send accept session");
				} else {
					FireOnSessionRequested(gateIP, gatePort, iP, port, name);
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";InitReceived: fire onSessionRequested");
				}
			} else if (s.Contains("ACCEPTED")) {
				// An ACCEPTED reply counts only for a session that this side put into
				// WaitingForAccept through RequestSession; otherwise it is only logged.
				if (handle != -1 && (_sessionLayer.GetSessionState(handle).Equals(SessionState.WaitingForAccept))) {
					_sessionLayer.AcceptSession(handle);
					_sessionLayer.ResetSessionTimer(handle);
					FireOnSessionAccepted(handle);
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";InitReceived: fire onSessionAccepted");
				} else {
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";InitReceived: session not accepted, handle = {0}, state {1}", handle,
					                            _sessionLayer.GetSessionState(handle));
				}
			} else if (s.Contains("REJECTED:")) {
				if (handle != -1 && (_sessionLayer.GetSessionState(handle).Equals(SessionState.WaitingForAccept))) {
					// The code is the text between the first and second colon, so "REJECTED:5"
					// yields 5; non-numeric text throws into PacketReceived's catch.
					int errorCode = int.Parse(s.Split(':')[1]);
					_sessionLayer.RejectSession(handle, errorCode);
					_sessionLayer.ResetSessionTimer(handle);
					FireOnSessionRejected(handle, errorCode);
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";InitReceived: fire onSessionRejected");
				} else {
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";InitReceived: session not rejected, handle = {0}, state {1}", handle,
					                            _sessionLayer.GetSessionState(handle));
				}
			} else if (s.Contains("RELEASED")) {
				// A release is honoured in any session state, as long as a session exists for the
				// sender.
				if (handle != -1) {
					_sessionLayer.ReleaseSession(handle);
					_sessionLayer.ResetSessionTimer(handle);
					FireOnSessionReleased(handle);
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";InitReceived: fire onSessionReleased");
				} else {
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";InitReceived: session not released, handle = {0}, state {1}", handle,
					                            _sessionLayer.GetSessionState(handle));
				}
			}
		}

		#endregion

		#region ISessionLayerObserver INTERFACE METHODS

		/// <summary>
		/// Sets the state to Timedout and raises the event; the session stays in the session layer
		/// until RemoveSession is called.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SessionTimeout(int handle) {
			Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
			                            ";SessionTimeout({0})", handle);
			_sessionLayer.SetSessionState(handle, SessionState.Timedout);
			FireOnSessionTimeout(handle);
		}

		/// <summary>
		/// Acts only while the session is Syncing. Each retry generates a new random, so a late
		/// ConfirmSynchro carrying an earlier random no longer matches. When
		/// ShouldSessionRepeatAskSynchro refuses, the session returns to Normal and any pending
		/// payload is dropped. The failure is reported with code 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SessionSyncTimeout(int handle) {
			Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
			                            ";SessionSyncTimeout({0})", handle);
			if (_sessionLayer.GetSessionState(handle) == SessionState.Syncing) {
				if (_sessionLayer.ShouldSessionRepeatAskSynchro(handle)) {
					_sessionLayer.GenerateRandom(handle);
					TransportLayerFrame frame = DataLayer.PrepareAskSynchroCommand(_sessionLayer.GetSessionTC(handle),
					                                                               _sessionLayer.GetRandom(handle));
					_transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle),
					                     _sessionLayer.GetSessionRemoteIP(handle),
					                     _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
					_sessionLayer.StartSessionSyncTimer(handle);
					_sessionLayer.ResetSessionTimer(handle);
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";SessionSyncTimeout: send ask synchro");
				} else {
					_sessionLayer.SetSessionState(handle, SessionState.Normal);
					_sessionLayer.StopSessionSyncTimer(handle);
					_sessionLayer.SetSessionLastDataSent(handle, null);
					FireOnDataSendingFailed(handle, 1);
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";SessionSyncTimeout: fire onDataSendingFailed");
				}
			} else {
				Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
				                            ";SessionSyncTimeout: failed, wrong session state {0}",
				                            _sessionLayer.GetSessionState(handle));
			}
		}

		/// <summary>
		/// Retries a pending payload while the session is Busy. The stored buffer is re-sent with a
		/// new TC but its original CS, so the receiver's CS checks ack it again without delivering
		/// it twice. When ShouldSessionRepeatSendingData refuses, the payload is dropped, the state
		/// returns to Normal and the failure is reported with code 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SessionAckTimeout(int handle) {
			Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
			                            ";SessionAckTimeout({0})", handle);
			if (_sessionLayer.GetSessionLastDataSent(handle) != null) {
				if (_sessionLayer.GetSessionState(handle) == SessionState.Busy) {
					if (_sessionLayer.ShouldSessionRepeatSendingData(handle)) {
						_sessionLayer.IncrementSessionTC(handle);
						TransportLayerFrame frame = DataLayer.PrepareDataCommand(_sessionLayer.GetSessionTC(handle),
						                                                         _sessionLayer.GetSessionLastDataSent(handle));
						_transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle),
						                     _sessionLayer.GetSessionRemoteIP(handle),
						                     _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
						_sessionLayer.StartSessionAckTimer(handle);
						_sessionLayer.ResetSessionTimer(handle);
						Logger.Instance().WriteLine("API;" +
						                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
						                            ";SessionAckTimeout: send last data");
					} else {
						_sessionLayer.SetSessionState(handle, SessionState.Normal);
						_sessionLayer.SetSessionLastDataSent(handle, null);
						_sessionLayer.StopSessionAckTimer(handle);
						FireOnDataSendingFailed(handle, 0);
						Logger.Instance().WriteLine("API;" +
						                            DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
						                            ";SessionAckTimeout: fire onDataSendingFailed");
					}
				} else {
					// In any state other than Busy, for example Syncing, nothing is sent; the ack
					// and session timers are restarted so that the pending payload is still
					// retried later.
					Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
					                            ";SessionAckTimeout: repeating, wrong session state {0}",
					                            _sessionLayer.GetSessionState(handle));
					_sessionLayer.StartSessionAckTimer(handle);
					_sessionLayer.ResetSessionTimer(handle);
				}
			} else {
				// A null last-data-sent means the ack already arrived or the send was given up, so
				// the expiry is only logged.
				Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) +
				                            ";SessionAckTimeout: last data sent was empty");
			}
		}

		#endregion

		#region Fire Methods

		/// <summary>
		/// Each Fire method invokes its event only when a handler is attached. Handlers run
		/// synchronously on the thread that called into this class, so a slow handler delays the
		/// rest of the packet or timer processing.
		/// </summary>
		private void FireOnDataReceived(int handle, byte[] data) {
			if (OnDataReceived != null) {
				OnDataReceived(handle, data);
			}
		}

		private void FireOnControlReceived(int handle, byte[] data) {
			if (OnControlReceived != null) {
				OnControlReceived(handle, data);
			}
		}

		private void FireOnDataSendingDone(int handle) {
			if (OnDataSendingDone != null) {
				OnDataSendingDone(handle);
			}
		}

		private void FireOnDataSendingFailed(int handle, int errorCode) {
			if (OnDataSendingFailed != null) {
				OnDataSendingFailed(handle, errorCode);
			}
		}

		private void FireOnSessionRequested(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort,
		                                    string name) {
			if (OnSessionRequested != null) {
				OnSessionRequested(gateIP, gatePort, remoteIP, remotePort, name);
			}
		}

		private void FireOnSessionAccepted(int handle) {
			if (OnSessionAccepted != null) {
				OnSessionAccepted(handle);
			}
		}

		private void FireOnSessionRejected(int handle, int errorCode) {
			if (OnSessionRejected != null) {
				OnSessionRejected(handle, errorCode);
			}
		}

		private void FireOnSessionReleased(int handle) {
			if (OnSessionReleased != null) {
				OnSessionReleased(handle);
			}
		}

		private void FireOnSessionTimeout(int handle) {
			if (OnSessionTimeout != null) {
				OnSessionTimeout(handle);
			}
		}

		private void FireOnDeviceOnlineFound(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort,
		                                     string remoteType, string remoteFirmware, List<string> param) {
			if (OnDeviceOnlineFound != null) {
				OnDeviceOnlineFound(gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param);
			}
		}

		private void FireOnServerOnlineFound(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort,
		                                     string remoteType, string remoteFirmware, List<string> param) {
			if (OnServerOnlineFound != null) {
				OnServerOnlineFound(gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param);
			}
		}

		private void FireOnPacketRouting(IPAddress remoteIP, ushort remotePort, byte[] data) {
			if (OnPacketRouting != null) {
				OnPacketRouting(remoteIP, remotePort, data);
			}
		}

		#endregion

		#region IDisposable Methods

		/// <summary>
		/// Calls Detach on both layers before clearing the sessions and destroying the listen slot.
		/// </summary>
		public void Dispose() {
			_sessionLayer.Detach();
			_transportLayer.Detach();
			_sessionLayer.ClearSessions();
			DestroyListenSlot();
		}

		#endregion
	}
}

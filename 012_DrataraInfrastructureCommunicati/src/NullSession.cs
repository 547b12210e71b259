/*
 * Implements ISession with no behaviour. The constructor stores the gate and remote endpoints and
 * the handle, and the state starts as SessionState.Null. Every lifecycle, synchro and timer method
 * has an empty body, so no frames are sent and no timers run. The properties are plain storage:
 * values set by callers read back unchanged, but nothing reacts to them. An attached observer is
 * stored but is never called.
 */
using System.Net;

namespace Dratara.Infrastructure.Communication.QuateLio {
	internal class NullSession : ISession {
		private IPAddress _remoteIP, _gateIP;
		private ushort _remotePort, _gatePort;
		private int _handle;
		private byte[] _lastDataSent;
		private int _sendingTimeout;
		private ushort _cs;
		private int _drpt, _tcwl, _tcwh, _sendingRepeats, _srpt, _sessionTimeout;
		private uint _tc, _ltc, _rnd, _rcs;
		private ISessionObserver _observer;
		private SessionState _sessionState;
		/// <summary>
		/// Only the endpoints, the handle and the state are set here. The counters and settings
		/// stay 0 until assigned, and LastDataSent stays null.
		/// </summary>
		public NullSession(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort, int handle) {
			_gateIP = gateIP;
			_gatePort = gatePort;
			_remoteIP = remoteIP;
			_remotePort = remotePort;
			_handle = handle;
			_sessionState = SessionState.Null;
		}

		/// <summary>
		/// Only one observer is held, so a second Attach replaces the first.
		/// </summary>
		public void Attach(ISessionObserver observer) {
			_observer = observer;
		}

		public void Detach() {
			_observer = null;
		}

		private void InitDefaults() {
		}

		private void SyncTimeoutCallback(object state) {

		}

		private void AckTimeoutCallback(object state) {
		}

		private void SessionTimeoutCallback(object state) {

		}

		public void ResetSessionTimer() {
		}

		/// <summary>
		/// Accept, Reject and Release send nothing and leave State unchanged.
		/// </summary>
		public void Accept() {
		}

		public void Reject(int errorCode) {
		}

		public void Release() {
		}

		/// <summary>
		/// The synchro and timer methods do nothing, so no timeout callback ever fires.
		/// </summary>
		public void StartSyncProcess() {
		}

		public void FinishSyncProcess() {
		}

		public void StartSyncTimer() {
		}

		public void StopSyncTimer() {
		}

		public void StartAckTimer() {
		}

		public void StopAckTimer() {
		}

		public void StopSessionTimer() {
		}

		/// <summary>
		/// RND has no setter, and this method leaves it, so RND always reads 0.
		/// </summary>
		public void GenerateRandom() {
		}

		public int Handle {
			get { return _handle; }
		}

		public IPAddress RemoteIP {
			get { return _remoteIP; }
		}

		public ushort RemotePort {
			get { return _remotePort; }
		}

		public ushort CS { get { return _cs; } set { _cs = value; } }

		public uint TC { get { return _tc; } set { _tc = value; } }

		public uint LTC { get { return _ltc; } set { _ltc = value; } }

		public uint RND {
			get { return _rnd; }
		}

		public int SRPT { get { return _srpt; } set { _srpt = value; } }

		public int DRPT { get { return _drpt; } set { _drpt = value; } }

		public int TCWL { get { return _tcwl; } set { _tcwl = value; } }

		public int TCWH { get { return _tcwh; } set { _tcwh = value; } }

		public int SendingRepeats { get { return _sendingRepeats; } set { _sendingRepeats = value; } }

		public int SendingTimeout { get { return _sendingTimeout; } set { _sendingTimeout = value; } }

		public int SessionTimeout { get { return _sessionTimeout; } set { _sessionTimeout = value; } }

		public byte[] LastDataSent { get { return _lastDataSent; } set { _lastDataSent = value; } }

		/// <summary>
		/// State changes only through this setter.
		/// </summary>
		public SessionState State { get { return _sessionState; } set { _sessionState = value; } }

		public uint RCS { get { return _rcs; } set { _rcs = value; } }

		public IPAddress GateIP { get { return _gateIP; } }

		public ushort GatePort { get { return _gatePort; } }
	}
}

/*
 * Holds the state of one peer session: its remote and gate endpoints, the counters and window
 * limits a caller reads and updates through properties, and three one-shot timers. Each timer only
 * reports expiry to the attached ISessionObserver, and when no observer is attached, expiry does
 * nothing. The state moves through SessionState values set by Accept, Reject, Release and the sync
 * methods, or directly through State. The session timer is armed during construction, so it runs
 * whether or not an observer is attached yet.
 */
using System;
using System.Text;
using System.Threading;
using System.Net;
using System.Security.Cryptography;
using NLog;

namespace Dratara.Infrastructure.Communication.QuateLio
{
	class Session : ISession
	{
		private readonly NLog.Logger _logger = LogManager.GetCurrentClassLogger();
		private Guid _guid = Guid.NewGuid();

		private int _errorCode;

		private IPAddress _remoteIP;
		private UInt16 _remotePort;
		private IPAddress _gateIP;
		private UInt16 _gatePort;
		private int _handle;

		private byte[] _lastDataSent;
		private DataType _lastDataSentType;
		private int _sendingTimeout;
		private UInt16 _cs;
		private int _drpt;
		private Timer _ackTimer;

		private int _tcwl;
		private int _tcwh;
		private int _sendingRepeats;
		private uint _tc;
		private uint _ltc;
		private uint _rcs;
		private uint _rnd;
		private Timer _syncTimer;
		private int _srpt;
		private Timer _sessionTimer;
		private int _sessionTimeout;

		private ISessionObserver _observer;

		private SessionState _sessionState;

		public Session(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort, int handle)
		{
			_gateIP = gateIP;
			_gatePort = gatePort;
			_remoteIP = remoteIP;
			_remotePort = remotePort;
			_handle = handle;

			InitDefaults();
			ResetSessionTimer();
		}

		public void Attach(ISessionObserver observer)
		{
			_observer = observer;
		}

		public void Detach()
		{
			_observer = null;
		}


		private void InitDefaults()
		{
			// One Random instance supplies both starting counters. CS keeps only the low 16 bits
			// of Next(), and TC is a non-negative int cast to uint, so it starts below 2^31.
			Random rnd = new Random();

			_sessionState = SessionState.WaitingForAccept;
			_sendingTimeout = 250;
			_cs = (UInt16)rnd.Next();
			_rcs = 0;
			// Ack and sync timers are created disabled (Infinite due time) and run only after a
			// Start call. The session timer below is armed at once with the 10000 ms timeout.
			_ackTimer = new Timer(AckTimeoutCallback, null, Timeout.Infinite, Timeout.Infinite);

			// With these defaults, SessionLayer accepts counts up to 32 above LTC, and asks for a
			// resync for counts 4 or more below LTC.
			_tcwl = 4;
			_tcwh = 32;
			_sendingRepeats = 3;
			_ltc = 0;
			_tc = (uint)rnd.Next();
			_syncTimer = new Timer(SyncTimeoutCallback, null, Timeout.Infinite, Timeout.Infinite);

			_sessionTimeout = 10000;
			_sessionTimer = new Timer(SessionTimeoutCallback, null, _sessionTimeout, Timeout.Infinite);
			_logger.Trace("SessionTimer: INIT. Session IP: " + _remoteIP.ToString());
		}

		/// <summary>
		/// System.Threading.Timer runs these callbacks on thread-pool threads, so observer code
		/// runs off the caller's thread.
		/// </summary>
		private void SyncTimeoutCallback(Object state)
		{
			if (_observer != null)
			{
				_observer.SyncTimeout(this);
			}
		}

		private void AckTimeoutCallback(Object state)
		{
			if (_observer != null)
			{
				_observer.AckTimeout(this);
			}
		}

		private void SessionTimeoutCallback(Object state)
		{
			if (_observer != null)
			{
				_observer.Timeout(this);
			}
		}

		/// <summary>
		/// Each call moves expiry a full SessionTimeout from now, so Timeout fires only after that
		/// long without a reset.
		/// </summary>
		public void ResetSessionTimer()
		{
			_sessionTimer.Change(_sessionTimeout, Timeout.Infinite);
		}

		public void Accept()
		{
			_sessionState = SessionState.Normal;
		}

		public void Reject(int errorCode)
		{
			_sessionState = SessionState.Rejected;
			_errorCode = errorCode;
		}

		public void Release()
		{
			_sessionState = SessionState.Released;
		}

		public void StartSyncProcess()
		{
			_sessionState = SessionState.Syncing;
			_srpt = 0;
		}

		/// <summary>
		/// Goes to Busy when LastDataSent still holds data and to Normal otherwise, then cancels
		/// the sync timer.
		/// </summary>
		public void FinishSyncProcess()
		{
			if (_lastDataSent != null)
			{
				_sessionState = SessionState.Busy;
			}
			else
			{
				_sessionState = SessionState.Normal;
			}
			_syncTimer.Change(Timeout.Infinite, Timeout.Infinite);
		}

		public void StartSyncTimer()
		{
			// The sync and ack timers both use SendingTimeout (250 ms by default) and fire once
			// per start.
			_syncTimer.Change(_sendingTimeout, Timeout.Infinite);
		}

		public void StopSyncTimer()
		{
			_syncTimer.Change(Timeout.Infinite, Timeout.Infinite);
		}

		public void StartAckTimer()
		{
			_ackTimer.Change(_sendingTimeout, Timeout.Infinite);
		}

		public void StopAckTimer()
		{
			_ackTimer.Change(Timeout.Infinite, Timeout.Infinite);
		}

		/// <summary>
		/// This disposes the timer instead of stopping it, so a later ResetSessionTimer on this
		/// session throws ObjectDisposedException; call it only at teardown.
		/// </summary>
		public void StopSessionTimer()
		{
			_logger.Trace("SessionTimer: DISPOSE. Session IP: " + _remoteIP.ToString());
			_sessionTimer.Dispose();
		}

		public void GenerateRandom()
		{
			byte[] bytes = new byte[4];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				rng.GetBytes(bytes);
			}
			// Masking the top bit keeps the value within 0 to 2147483647: bytes that give
			// 0xFFFFFFFF become 0x7FFFFFFF.
			_rnd = BitConverter.ToUInt32(bytes, 0) & 0x7FFFFFFF;
		}


		public int Handle
		{
			get
			{
				return _handle;
			}
		}

		public IPAddress RemoteIP
		{
			get
			{
				return _remoteIP;
			}
		}

		public UInt16 RemotePort
		{
			get
			{
				return _remotePort;
			}
		}

		public IPAddress GateIP
		{
			get
			{
				return _gateIP;
			}
		}

		public UInt16 GatePort
		{
			get
			{
				return _gatePort;
			}
		}

		public UInt16 CS
		{
			get
			{
				return _cs;
			}
			set
			{
				_cs = value;
			}
		}

		public uint TC
		{
			get
			{
				return _tc;
			}
			set
			{
				_tc = value;
			}
		}

		public uint LTC
		{
			get
			{
				return _ltc;
			}
			set
			{
				_ltc = value;
			}
		}

		public uint RND
		{
			get
			{
				return _rnd;
			}
		}

		public int SRPT
		{
			get
			{
				return _srpt;
			}
			set
			{
				_srpt = value;
			}
		}

		public int DRPT
		{
			get
			{
				return _drpt;
			}
			set
			{
				_drpt = value;
			}
		}

		public int TCWL
		{
			get
			{
				return _tcwl;
			}
			set
			{
				_tcwl = value;
			}
		}

		public int TCWH
		{
			get
			{
				return _tcwh;
			}
			set
			{
				_tcwh = value;
			}
		}

		public int SendingRepeats
		{
			get
			{
				return _sendingRepeats;
			}
			set
			{
				_sendingRepeats = value;
			}
		}

		public int SendingTimeout
		{
			get
			{
				return _sendingTimeout;
			}
			set
			{
				_sendingTimeout = value;
			}
		}

		public int SessionTimeout
		{
			get
			{
				return _sessionTimeout;
			}
			set
			{
				_sessionTimeout = value;
			}
		}

		public byte[] LastDataSent
		{
			get
			{
				return _lastDataSent;
			}
			set
			{
				_lastDataSent = value;
			}
		}

		public SessionState State
		{
			get
			{
				return _sessionState;
			}
			set
			{
				_sessionState = value;
			}
		}

		public uint RCS
		{
			get
			{
				return _rcs;
			}
			set
			{
				_rcs = value;
			}
		}
	}
}

/*
 * Keeps up to ten Session objects in a fixed array, where a handle is the slot index, and lets
 * callers work on them by handle alone. Most methods look a session up with GetSession and read or
 * change one field, while the Should methods make the counter-window and repeat decisions. Timer
 * expiry comes from a Session through the ISessionObserver methods here, which turn the session
 * into its handle for the attached ISessionLayerObserver.
 */
using System;
using System.Linq;
using System.Net;

namespace Dratara.Infrastructure.Communication.QuateLio
{
	class SessionLayer : ISessionObserver
	{
		private readonly int _maxSessions = 10;
		private Session[] _sessions;
		private ISessionLayerObserver _observer;
		
		public SessionLayer()
		{
			InitDefaults();
		}

		private void InitDefaults()
		{
			_sessions = new Session[_maxSessions];
		}

		public void Attach(ISessionLayerObserver observer)
		{
			_observer = observer;
		}

		public void Detach()
		{
			_observer = null;
		}

		/// <summary>
		/// If a session for the same remote IP and port exists, its handle is returned and its gate
		/// address is left unchanged; otherwise the lowest free slot is used.
		/// </summary>
		public int CreateSession(IPAddress gateIPAddress, UInt16 gatePort, IPAddress remoteIPAddress, UInt16 remotePort)
		{
			int handle = GetSessionHandle(remoteIPAddress, remotePort);
			if (handle != -1)
			{
				return handle;
			}

			handle = 0;
			// When all ten slots are filled, handle reaches 10 and the exception is thrown before
			// the array is indexed out of range.
			while (_sessions[handle] != null)
			{
				handle++;
				if (handle == _maxSessions)
				{
					throw new IndexOutOfRangeException("Przekroczono maksymalną ilość sesji");
				}
			}

			Session session = new Session(gateIPAddress, gatePort, remoteIPAddress, remotePort, handle);
			session.Attach(this);
			_sessions[handle] = session;
			return handle;
		}

		public void RejectSession(int handle, int errorCode)
		{
			GetSession(handle).Reject(errorCode);
		}

		public void AcceptSession(int handle)
		{
			GetSession(handle).Accept();
		}

		public void ReleaseSession(int handle)
		{
			GetSession(handle).Release();
		}

		public void ClearSessions()
		{
			foreach (Session session in _sessions.Where(s => s != null))
			{
				RemoveSession(session.Handle);
			}
		}

		public void RemoveSession(int handle)
		{
			// This indexes the array directly, so a handle outside 0 to 9 throws instead of
			// getting a NullSession; an empty slot is a no-op.
			Session session = _sessions[handle];
			if (session == null)
			{
				return;
			}

			// Detaching first means a timer that fires during teardown finds no observer and
			// reports nothing.
			session.Detach();
			session.StopAckTimer();
			session.StopSyncTimer();
			session.StopSessionTimer();
			_sessions[handle] = null;
		}

		public void ResetSessionTimer(int handle)
		{
			GetSession(handle).ResetSessionTimer();
		}

		public void StartSessionSyncTimer(int handle)
		{
			GetSession(handle).StartSyncTimer();
		}

		public void StopSessionSyncTimer(int handle)
		{
			GetSession(handle).StopSyncTimer();
		}

		public void StartSessionAckTimer(int handle)
		{
			GetSession(handle).StartAckTimer();
		}

		public void StopSessionAckTimer(int handle)
		{
			GetSession(handle).StopAckTimer();
		}

		public void StartSessionSyncProcess(int handle)
		{
			GetSession(handle).StartSyncProcess();
		}

		public void FinishSessionSyncProcess(int handle)
		{
			GetSession(handle).FinishSyncProcess();
		}

		public void SetSessionLastDataSent(int handle, byte[] data)
		{
			GetSession(handle).LastDataSent = data;
		}

		public byte[] GetSessionLastDataSent(int handle)
		{
			return GetSession(handle).LastDataSent;
		}

		public uint GetSessionTC(int handle)
		{
			return GetSession(handle).TC;
		}

		public uint GetSessionLTC(int handle)
		{
			return GetSession(handle).LTC;
		}

		public void SetSessionLTC(int handle, uint ltc)
		{
			GetSession(handle).LTC = ltc;
		}

		public void IncrementSessionTC(int handle)
		{
			GetSession(handle).TC++;
		}

		public ushort GetSessionCS(int handle)
		{
			return GetSession(handle).CS;
		}

		public void IncrementSessionCS(int handle)
		{
			GetSession(handle).CS++;
		}

		public bool IsSessionWaitingForAck(int handle, ushort cs)
		{
			UInt16 sessionCS = GetSession(handle).CS;
			return cs == sessionCS;
		}

		public bool ShouldSessionAcceptFrame(int handle, uint tc)
		{
			// Only counts strictly between LTC and LTC + TCWH pass, and LTC then moves to the
			// accepted count. The uint + int sum is computed as long. With LTC 100 and TCWH 32,
			// counts 101 to 131 pass, and 100 is refused.
			ISession session = GetSession(handle);
			if (session.LTC < tc && tc < (session.LTC + session.TCWH))
			{
				session.LTC = tc;
				return true;
			}
			return false;
		}

		public bool ShouldSessionSynchronizeCounters(int handle, uint tc)
		{
			// This reads the LTC that ShouldSessionAcceptFrame may have just moved. With LTC 100,
			// TCWL 4 and TCWH 32, counts up to 96 or from 132 call for a resync, while 97 to 100
			// do neither. With LTC 2, the long bound 2 - 4 = -2 is below every uint count.
			ISession session = GetSession(handle);
			if (tc <= (session.LTC - session.TCWL) || tc >= (session.LTC + session.TCWH))
			{
				return true;
			}
			return false;
		}

		public bool ShouldSessionRepeatAskSynchro(int handle)
		{
			// With SRPT reset to 0 by StartSyncProcess and 3 repeats, this returns true three
			// times and then false. It stores 16777215, so later calls keep failing unless
			// SendingRepeats exceeds that value or SRPT is reset.
			ISession session = GetSession(handle);
			if (session.SRPT < session.SendingRepeats)
			{
				session.SRPT++;
				return true;
			}
			else
			{
				session.SRPT = 16777215;
				return false;
			}
		}

		public bool ShouldSessionRepeatSendingData(int handle)
		{
			// Counts the same way as the sync repeats, but on exhaustion it also clears
			// LastDataSent, so FinishSyncProcess then picks Normal instead of Busy.
			ISession session = GetSession(handle);
			if (session.DRPT < session.SendingRepeats)
			{
				session.DRPT++;
				return true;
			}
			else
			{
				session.DRPT = 16777215;
				session.LastDataSent = null;
				return false;
			}
		}

		public void SessionRestart(int handle)
		{
			// Sets both repeat counters to the exhausted value and drops pending data, so neither
			// repeat check returns true until the counters are lowered.
			ISession session = GetSession(handle);
			session.SRPT = 16777215;
			session.DRPT = 16777215;
			session.LastDataSent = null;
		}

		public SessionConfig GetSessionConfig(int handle)
		{
			ISession session = GetSession(handle);
			SessionConfig config = new SessionConfig();
			config.SendingTimeout = session.SendingTimeout;
			config.SendingRepeats = session.SendingRepeats;
			config.SessionTimeout = session.SessionTimeout;
			return config;
		}

		public void SetSessionConfig(int handle, SessionConfig config)
		{
			ISession session = GetSession(handle);
			session.SendingTimeout = config.SendingTimeout;
			session.SendingRepeats = config.SendingRepeats;
			session.SessionTimeout = config.SessionTimeout;
			// Re-arming here makes the new SessionTimeout count from now; the new SendingTimeout
			// applies from the next timer start.
			session.ResetSessionTimer();
		}

		public SessionState GetSessionState(int handle)
		{
			return GetSession(handle).State;
		}

		public void SetSessionState(int handle, SessionState state)
		{
			GetSession(handle).State = state;
		}

		public IPAddress GetSessionRemoteIP(int handle)
		{
			return GetSession(handle).RemoteIP;
		}

		public UInt16 GetSessionRemotePort(int handle)
		{
			return GetSession(handle).RemotePort;
		}

		public IPAddress GetSessionGateIP(int handle)
		{
			return GetSession(handle).GateIP;
		}

		public UInt16 GetSessionGatePort(int handle)
		{
			return GetSession(handle).GatePort;
		}

		public int GetSessionHandle(IPAddress remoteIP, UInt16 remotePort)
		{
			foreach (ISession session in _sessions)
			{
				// Addresses are compared by their string form, and the gate is ignored; -1 means
				// no match.
				if (session != null && session.RemoteIP.ToString().Equals(remoteIP.ToString()) && session.RemotePort == remotePort)
				{
					return session.Handle;
				}
			}
			return -1;
		}

		public ISession GetSession(int handle)
		{
			foreach (ISession session in _sessions)
			{
				if (session != null && session.Handle == handle)
				{
					return session;
				}
			}
			// An unknown handle gets a new NullSession instead of an exception. It is not stored
			// in _sessions, so values set on it are not kept.
			return new NullSession(IPAddress.None, 0, IPAddress.None, 0, handle);
		}

		public void SyncTimeout(Session session)
		{
			if (_observer != null)
			{
				_observer.SessionSyncTimeout(session.Handle);
			}
		}

		public void AckTimeout(Session session)
		{
			if (_observer != null)
			{
				_observer.SessionAckTimeout(session.Handle);
			}
		}

		public void Timeout(Session session)
		{
			if (_observer != null)
			{
				_observer.SessionTimeout(session.Handle);
			}
		}

		internal void GenerateRandom(int handle)
		{
			GetSession(handle).GenerateRandom();
		}

		internal uint GetRandom(int handle)
		{
			return GetSession(handle).RND;
		}


		public uint GetSessionRCS(int handle)
		{
			return GetSession(handle).RCS;
		}

		public void SetSessionRCS(int handle, uint rcs)
		{
			GetSession(handle).RCS = rcs;
		}
	}
}

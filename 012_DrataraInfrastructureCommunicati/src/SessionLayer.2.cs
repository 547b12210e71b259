using System;
using System.Net;
using System.Threading;

namespace Dratara.Infrastructure.Communication.QuateLio
{
    #region Session

    /// <summary>
    /// Stany pracy sesji.
    /// Null - początek, inicjalizacja domyślna sesji.
    /// Waiting4Accept - oczekiwanie na decyzję o akceptacji sesji
    /// Rejected - sesja odrzucona
    /// Released - sesja zwolniona 
    /// Timedout - przekroczono czas sesji (oznacza zwolnienie sesji)
    /// Syncing - proces synchronizacji identyfikatorów ramek w sesji
    /// OutOfSync - błąd syhcnronizacji (oznacza zwolnienie sesji)
    /// Normal - normalna praca sesji (wymiana danych)
    /// Busy - wysyłanie danych
    /// </summary>
    public enum SessionState
    {
        /// <summary>
        /// The order fixes the numeric values, Null = 0 through Busy = 8. Reordering changes any
        /// stored or compared integers.
        /// </summary>
        Null = 0,
        WaitingForAccept,
        Rejected,
        Released,
        Timedout,
        Syncing,
        OutOfSync,
        Normal,
        Busy
    }

    interface ISession
    {
        void Attach(ISessionObserver observer);
        void Detach();

        void ResetSessionTimer();

        int Handle { get; }

        IPAddress RemoteIP { get; }
        UInt16 RemotePort { get; }

        /// <summary>
        /// The short names are kept as the protocol fields they hold.
        /// </summary>
        UInt16 CS { get; set; }

        UInt32 TC { get; set; }
        UInt32 LTC { get; set; }

        UInt32 RCS { get; set; }
        UInt32 RND { get; }

        /// <summary>
        /// SRPT and DRPT are repeat intervals in milliseconds. SendingTimeout and SessionTimeout
        /// are in milliseconds too.
        /// </summary>
        int SRPT { get; set; } // czas powtorzenia w ms
        int DRPT { get; set; } // czas powtorzenia w ms
        int TCWL { get; set; }
        int TCWH { get; set; }

        int SendingRepeats { get; set; }
        int SendingTimeout { get; set; } // w ms
        int SessionTimeout { get; set; } // w ms

        IPAddress GateIP { get; }
        UInt16 GatePort { get; }

        byte[] LastDataSent { get; set; }

        SessionState State { get; set; }

        void Accept();
        void Reject(int errorCode);
        void Release();
        void StartSyncProcess();
        void FinishSyncProcess();
        void StartSyncTimer();
        void StopSyncTimer();
        void StartAckTimer();
        void StopAckTimer();
        void StopSessionTimer();
        void GenerateRandom();

    }

    #endregion

    #region Session Layer

    /// <summary>
    /// Session timer events are passed upward by handle through ISessionLayerObserver.
    /// </summary>
    interface ISessionObserver
    {
        void SyncTimeout(Session session);
        void AckTimeout(Session session);
        void Timeout(Session session);
    }

    interface ISessionLayerObserver
    {
        void SessionSyncTimeout(int handle);
        void SessionAckTimeout(int handle);
        void SessionTimeout(int handle);
    }

    #endregion

    #region Session frame

    /// <summary>
    /// Typy ramek sesyjnych
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Ramka danych
        /// </summary>
        DataFrame = 0x00,

        /// <summary>
        /// Ramka pakietu ack'a
        /// </summary>
        AckFrame = 0x01
    }
    #endregion
}

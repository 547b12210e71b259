using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Timers;

using System.Net;

namespace Dratara.Infrastructure.Communication.QuateLio
{
    /// <summary>
    /// Struktura konfiguracyjna sesji.
    /// </summary>
    public struct SessionConfig
    {
        /// <summary>
        /// Czas oczekiwania na potwierdzenie [ack] [ms].
        /// </summary>
        public int SendingTimeout;

        /// <summary>
        /// Maksymalna ilość powtórzeń wysyłania ramki z danymi.
        /// </summary>
        public int SendingRepeats;

        /// <summary>
        /// Czas życia sesji [ms].
        /// </summary>
        public int SessionTimeout;

        /// <summary>
        /// Klucz AES128.
        /// </summary>
        public byte[] AESKey;
    }

    /// <summary>
    /// Delegata zwracana w momencie, gdy pojawiło się urządzenie typu
    /// IAm.
    /// </summary>
    /// <param name="gateIP">Adres IP gate</param>
    /// <param name="gatePort">Port gate</param>
    /// <param name="remoteIP">Adres IP urządzenia</param>
    /// <param name="remotePort">Port urządzenia</param>
    /// <param name="remoteType">Typ urządzenia</param>
    /// <param name="remoteFirmware">Firmware urządzenia</param>
    /// <param name="param">Parametry urządzenia</param>
    public delegate void DeviceOnlineFoundEvent(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort, String remoteType, String remoteFirmware, List<String> param);

    /// <summary>
    /// Delegata zwracana w momencie, gdy pojawił się serwer.
    /// </summary>
    /// <param name="gateIP">Adres IP gate</param>
    /// <param name="gatePort">Port gate</param>
    /// <param name="remoteIP">Adres IP urządzenia</param>
    /// <param name="remotePort">Port urządzenia</param>
    /// <param name="remoteType">Typ urządzenia</param>
    /// <param name="remoteFirmware">Firmware urządzenia</param>
    /// <param name="param">Parametry urządzenia</param>
    public delegate void ServerOnlineFoundEvent(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort, String remoteType, String remoteFirmware, List<String> param);

    /// <summary>
    /// Delegata wywoływana w momencie przekroczenia czasu istnienia sesji.
    /// </summary>
    /// <param name="handle">Unikalny handler sesji</param>
    public delegate void SessionTimeoutEvent(int handle);

    /// <summary>
    /// Delegata wywoływana w momencie rozpoczęcia sesji QUATELIO z danym urządzeniem.
    /// </summary>
    /// <param name="remoteIP">Adres IP urządzenia</param>
    /// <param name="gateIP">Adres IP gate</param>
    /// <param name="gatePort">Port gate</param>
    /// <param name="remotePort">Port urządzenia</param>
    /// <param name="name">Charakter komunikacji [PC Access / etc]</param>
    public delegate void SessionRequestedEvent(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort,
                                               String name);

    /// <summary>
    /// Delegata wywoływana w momencie przyjęcia sesji.
    /// </summary>
    /// <param name="handle">Unikalny handler sesji</param>
    public delegate void SessionAcceptedEvent(int handle);

    /// <summary>
    /// Delegata wywoływana w momencie odrzucenia sesji.
    /// </summary>
    /// <param name="handle">Unikalny handler sesji</param>
    /// <param name="errorCode">Kod błędu</param>
    public delegate void SessionRejectedEvent(int handle, int errorCode);

    /// <summary>
    /// Delegata wywoływana w momencie uwolnienia sesji.
    /// </summary>
    /// <param name="handle">Unikalny handler sesji</param>
    public delegate void SessionReleasedEvent(int handle);

    /// <summary>
    /// Delegata wywoływana w momencie błędnego wysłania danych.
    /// </summary>
    /// <param name="handle">Unikalny handler sesji</param>
    /// <param name="errorCode">Kod błędu</param>
    public delegate void DataSendingFailedEvent(int handle, int errorCode);

    /// <summary>
    /// Delegata wywoływana w momencie pomyślnego wysłania danych.
    /// </summary>
    /// <param name="handle">Unikalny handler sesji</param>
    public delegate void DataSendingDoneEvent(int handle);

    /// <summary>
    /// Delegata wywoływana w momencie odebrania danych.
    /// </summary>
    /// <param name="handle">Unikalny handler sesji</param>
    /// <param name="data">Bufor z odebranymi danymi</param>
    public delegate void DataReceivedEvent(int handle, byte[] data);

    /// <summary>
    /// Delegata wywoływana w momencie odebrania danych sterujących.
    /// </summary>
    /// <param name="handle">Unikalny handler sesji</param>
    /// <param name="data">Bufor z odebranymi danymi</param>
    public delegate void ControlReceivedEvent(int handle, byte[] data);

    /// <summary>
    /// Delegata wywoływana w momencie odbioru routingu.
    /// </summary>
    /// <param name="remoteIP">Adres IP urządzenia</param>
    /// <param name="remotePort">Port urządzenia</param>
    /// <param name="data">Bufor z przetwarzanymi danymi</param>
    public delegate void PacketRoutingEvent(IPAddress remoteIP, UInt16 remotePort, byte[] data);
}

using System;

namespace Dratara.Racs.Domain.MainModule.Export
{
    /// <summary>
    /// One logged access event as a time-attendance export writes it: when, which card and whose
    /// time-attendance number, at which access point, in which time-attendance mode, and its row.
    /// </summary>
    public class EventLogExportData
    {
        public EventLogExportData(DateTime loggedOn, int taModeType, int taModeStatus, string cardNumber,
            string taUserNumber, string accessPointName, string taModeCode, string accessPointId, int rowIndex)
        {
            LoggedOn = loggedOn;
            TaModeType = taModeType;
            TaModeStatus = taModeStatus;
            CardNumber = cardNumber;
            TaUserNumber = taUserNumber;
            AccessPointName = accessPointName;
            TaModeCode = taModeCode;
            AccessPointId = accessPointId;
            RowIndex = rowIndex;
        }

        public DateTime LoggedOn { get; private set; }

        /// <summary>
        /// See <see cref="Enumerations.TaModeType"/>.
        /// </summary>
        public int TaModeType { get; private set; }

        /// <summary>
        /// See <see cref="Enumerations.TaModeStatus"/>.
        /// </summary>
        public int TaModeStatus { get; private set; }

        /// <summary>
        /// The card number in decimal digits.
        /// </summary>
        public string CardNumber { get; private set; }

        public string TaUserNumber { get; private set; }

        public string AccessPointName { get; private set; }

        public string TaModeCode { get; private set; }

        public string AccessPointId { get; private set; }

        /// <summary>
        /// The row's place in the export, counted from 0.
        /// </summary>
        public int RowIndex { get; private set; }
    }
}

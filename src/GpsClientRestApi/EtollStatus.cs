/*
 * Three data holders for Etoll records: a device status keyed by SerialNumber, account balances,
 * and a history of timed positions with speed.
 */
using System;


namespace GpsClientRestApi
{
    public class EtollStatus
    {
        public int      SerialNumber { get; set; }
        public int      IdKli { get; set; }
        public DateTime Czas { get; set; }
        public int      RapDaySendInc { get; set; }
        public int      RapSendInc { get; set; }
        public int      RapSendLast { get; set; }
        public DateTime CzasOstOplaty { get; set; }
        public DateTime CzasInit { get; set; }
    }

    public class EtollSalda
    {
        public long  BillingAccountId  { get; set; }
        public int   IdKli  { get; set; }
        public DateTime CzasUtcZapisu  { get; set; }
        /// <summary>
        /// Both balances are kept as strings, so any arithmetic first needs parsing by the reader.
        /// </summary>
        public string   Pop_saldo { get; set; }
        public string   Saldo { get; set; }
    }


    public class EtollHistoria
    {
        /// <summary>
        /// ulong allows ids above long.MaxValue, but it cannot hold negative values.
        /// </summary>
        public ulong       Id  { get; set; }
        public DateTime     Czas  { get; set; }
        public double       Speed { get; set; }
        public double       Lat { get; set; }
        public double       Lng { get; set; } 
    }

}

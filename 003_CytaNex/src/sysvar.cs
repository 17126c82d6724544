/*
 * Holds process-wide settings and fixed code values for the rest of the program. sysVariable keeps
 * session values in static fields that any caller can read or overwrite through static properties,
 * so one assignment is seen everywhere for the life of the process and the last write wins.
 * Nothing locks these fields. Const groups short string codes into nested classes, one class per
 * kind of record. MailSetting returns fixed SMTP connection values from read-only properties.
 */
using System;

namespace CytaNex
{
    /// <summary>
    /// Every member of this class is static, so instances carry no state of their own. Each field
    /// takes its initializer value before first use, and readers see those defaults until something
    /// assigns the matching property.
    /// </summary>
    public class sysVariable
    {
        /// <summary>
        /// Fields without a meaningful default start as empty strings, not null, so a read before
        /// any assignment returns "". The setters accept null, though, so a later assignment can
        /// still leave a field null.
        /// </summary>
        private static string _sysEmp_UID = "";
        private static string _sysEmp_Name = "";
        private static string _sysEmp_Language = "TW";
        private static string _sysEmp_Storage = "A";
        private static string _sysModule = "";
        private static string _sysCom_Id = "1";
        private static string _sysCom_Name = "";
        private static string _sysCom_Na = "";
        /// <summary>
        /// This field backs sysCom_PaperNum, and _papernullchar backs sysCom_PaperNullChar, so the
        /// field names do not match the property names. It starts at 1, and the setter accepts any
        /// int, including zero or negative values.
        /// </summary>
        private static int _papernum = 1;
        private static string _papernullchar = "0";
        /// <summary>
        /// In a .NET custom format string, "/" is the current culture's date separator rather than
        /// a literal slash. With this default, the output is a four-digit year, a two-digit month
        /// and a two-digit day, joined by that separator.
        /// </summary>
        private static string _sysDateFormat = "yyyy/MM/dd";

        /// <summary>
        /// Every setter in this class stores the value exactly as given, with no trimming,
        /// validation or change notification.
        /// </summary>
        public static string sysEmp_UID
        {
            get { return _sysEmp_UID; }
            set { _sysEmp_UID = value; }
        }

        public static string sysEmp_Name
        {
            get { return _sysEmp_Name; }
            set { _sysEmp_Name = value; }
        }

        public static string sysEmp_Language
        {
            get { return _sysEmp_Language; }
            set { _sysEmp_Language = value; }
        }

        public static string sysEmp_Storage
        {
            get { return _sysEmp_Storage; }
            set { _sysEmp_Storage = value; }
        }

        public static string sysModule
        {
            get { return _sysModule; }
            set { _sysModule = value; }
        }

        public static string sysCom_Id
        {
            get { return _sysCom_Id; }
            set { _sysCom_Id = value; }
        }

        public static string sysCom_Name
        {
            get { return _sysCom_Name; }
            set { _sysCom_Name = value; }
        }

        public static string sysCom_Na
        {
            get { return _sysCom_Na; }
            set { _sysCom_Na = value; }
        }

        public static int sysCom_PaperNum
        {
            get { return _papernum; }
            set { _papernum = value; }
        }

        public static string sysCom_PaperNullChar
        {
            get { return _papernullchar; }
            set { _papernullchar = value; }
        }

        public static string sysDateFormat
        {
            get { return _sysDateFormat; }
            set { _sysDateFormat = value; }
        }
    }

    /// <summary>
    /// Type Const
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// Codes are reused across groups with different meanings. For example, "A" is Append here,
        /// Apply in PurchaseStatus and ConfirmedOrder in OrderStatus. A code only has meaning
        /// together with the group it belongs to.
        /// </summary>
        public static class MpsStatus
        {
            public const string Finished = "M";
            public const string Merge = "J";
            public const string Normal = "N";
            public const string Delete = "D";
            public const string Append = "A";
            public const string Edit = "C";
            public const string Prepare = "P";
        }

        /// <summary>
        /// 採購狀態檔
        /// </summary>
        public static class PurchaseStatus
        {
            public const string Apply = "A";
            public const string Approved = "P";
            public const string Cancelled = "C";
            public const string Closed = "F";
            public const string Rejected = "B";
        }

        /// <summary>
        /// 訂單狀態
        /// </summary>
        public static class OrderStatus
        {
            public const string UnConfirmed = "X";
            public const string ConfirmedOrder = "A";
            public const string PreScheduled = "B";
            public const string Scheduled = "C";
            public const string ProdFinished = "E";
            public const string Deliveryed = "O";
            public const string Cancelled = "F";
        }

        /// <summary>
        /// 出貨狀況
        /// </summary>
        public static class OrdshipStatus
        {
            /// <summary>
            /// Each value is a single digit, so an ordinal string comparison ranks these codes in
            /// the same order as their numeric values, from "0" to "5".
            /// </summary>
            public const string UnConfirmed = "0";
            public const string Confirmed = "1";
            public const string Scheduled = "2";
            public const string BoardFinished = "3";
            public const string CartonFinished = "4";
            public const string Deliveryed = "5";
        }

        public static class OrdShipNotify
        {
            public const string Notify = "1";
            public const string NotNotify = "0";
        }

        /// <summary>
        /// 用量歷史檔狀態 STKLIST_KIND
        /// </summary>
       public static class StklistKind
        {
            /// <summary>
            /// Values are two-character strings, and the leading zero is part of the code, so "01"
            /// and "1" do not match. Several pairs share the last digit and differ only in the
            /// first, such as Receiveing "01" and ReceiveingReturn "11".
            /// </summary>
            public const string Receiveing = "01";
            public const string ReceiveingReturn = "11";
            public const string UsedReturn = "02";
            public const string Used = "12";
            public const string Production = "03";
            public const string DeliveryReturn = "04";
            public const string Delivery = "14";
            public const string TransferIn = "05";
            public const string TransferOut = "15";
            public const string AdjustIn = "06";
            public const string AdjustOut = "16";
            public const string Scrapped = "17";
            public const string OtherIn = "08";
            public const string OtherOut = "18";
        }

        /// <summary>
        /// 組件型態檔
        /// </summary>
        public static class ProdType
        {
            /// <summary>
            /// No constant in this group has the value "3".
            /// </summary>
            public const string Carton = "1";
            public const string Board = "2";
            /// <summary>
            /// 捲筒紙
            /// </summary>
            public const string PaperReel = "4";
            public const string Consumable = "5";
        }

        /// <summary>
        /// 人員型態檔
        /// </summary>
        public static class EmployeeType
        {
            /// <summary>
            /// This group mixes digit codes with the letters "Y" and "Z", and it skips "3" and "5".
            /// </summary>
            public const string Normal = "1";
            public const string Sales = "2";
            public const string Driver = "4";
            public const string Dispatch = "6";
            public const string TruckAssistant = "7";
            public const string SalesAssistant = "8";
            public const string Retirement = "Y";
            public const string Resignation = "Z";
        }

        /// <summary>
        /// 客戶用途型態檔
        /// </summary>
        public static class CustomerUseType
        {
            public const string Normal = "1";
            public const string DeliveryLocation = "2";
        }

        /// <summary>
        /// 用紙報價用途型態檔
        /// </summary>
        public static class BoardQuotationType
        {
            public const string Normal = "1";
            public const string Special = "2";
            public const string CorpQutoe = "3";
        }
    }

    public static class MailSetting
    {
        /// <summary>
        /// Each property returns a constant on every read and has no setter, so changing the mail
        /// settings means changing this code. If these values are passed to
        /// System.Net.Mail.SmtpClient, a false defaultCredentials means the username and password
        /// below are used instead of the process account.
        /// </summary>
        public static bool defaultCredentials
        {
            get { return false; }
        }

        public static bool enableSSL
        {
            get { return true; }
        }

        public static string host
        {
            get { return "smtp.gmail.com"; }
        }

        /// <summary>
        /// If used with SmtpClient, port 587 together with enableSSL true means the client connects
        /// in plain text and then upgrades the connection with STARTTLS.
        /// </summary>
        public static int port
        {
            get { return 587; }
        }

        public static string username
        {
            get { return "web.service@mailhost.example"; }
        }

        public static string password
        {
            get { return "YOUR_SMTP_PASSWORD"; }
        }
    }
}

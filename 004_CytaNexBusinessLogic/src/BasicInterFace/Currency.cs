/*
 * Currency holds a currency's number and id as read-only, with settable name, English name, rate,
 * rate date and two nullable integer settings. NewCurrency hides the number and id with writable
 * versions over the same protected internal fields. A record is therefore filled through
 * NewCurrency and can be handed out as a Currency whose keys callers cannot change.
 */
using System;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class Currency : BaseInterFace
    {
        protected internal string _cur_no;
        public string Cur_No { get { return _cur_no; } }

        protected internal string _cur_id;
        public string Cur_Id { get { return _cur_id; } }

        private string _cur_name;
        public string Cur_Name { get { return _cur_name; } set { _cur_name = value; } }

        private string _cur_ename;
        public string Cur_Ename { get { return _cur_ename; } set { _cur_ename = value; } }

        private decimal? _cur_rate;
        /// <summary>
        /// The rate and its date are independent nullable values, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        public decimal? Cur_Rate { get { return _cur_rate; } set { _cur_rate = value; } }

        private DateTime? _cur_date;
        public DateTime? Cur_Date { get { return _cur_date; } set { _cur_date = value; } }

        private int? _cur_moneydec;
        public int? Cur_Moneydec { get { return _cur_moneydec; } set { _cur_moneydec = value; } }

        private int? _cur_price;
        public int? Cur_Price { get { return _cur_price; } set { _cur_price = value; } }
    }

    /// <summary>
    /// Both hidden properties share storage with Currency, so values set here are what Currency's
    /// getters return.
    /// </summary>
    public class NewCurrency : Currency
    {
        new public string Cur_No { get { return _cur_no; } set { _cur_no = value; } }

        new public string Cur_Id { get { return _cur_id; } set { _cur_id = value; } }
    }
}

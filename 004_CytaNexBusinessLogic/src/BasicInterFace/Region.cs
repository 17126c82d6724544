/*
 * Carries one region record as a plain data object with key, name, rate, path and per-car-class
 * fee fields. Region exposes its two key fields read-only. NewRegion re-declares the same keys
 * with setters over the same backing fields, so code that must assign the keys does so through a
 * NewRegion-typed reference.
 */
using CytaNex.DataAccess;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    #region 建立「縣市地區檔」實體類別
    public class Region : BaseInterFace
    {
        /// <summary>
        /// Protected internal so NewRegion can write the key while Region's public property offers
        /// only a getter.
        /// </summary>
        protected internal string _reg_no;
        public string Reg_No { get { return _reg_no; } }
        protected internal string _reg_id;
        public string Reg_Id { get { return _reg_id; } }
        private string _reg_name;
        public string Reg_Name { get { return _reg_name; } set { _reg_name = value; } }
        /// <summary>
        /// The rates and fees are nullable, so a record can leave any of them unset instead of
        /// holding zero.
        /// </summary>
        private decimal? _reg_rate1;
        public decimal? Reg_Rate1 { get { return this._reg_rate1; } set { this._reg_rate1 = value; } }
        private decimal? _reg_rate2;
        public decimal? Reg_Rate2 { get { return this._reg_rate2; } set { this._reg_rate2 = value; } }
        private decimal? _reg_rate3;
        public decimal? Reg_Rate3 { get { return this._reg_rate3; } set { this._reg_rate3 = value; } }
        /// <summary>
        /// Unlike the other three rates, this one holds whole numbers only.
        /// </summary>
        private int? _reg_rate4;
        public int? Reg_Rate4 { get { return this._reg_rate4; } set { this._reg_rate4 = value; } }
        private string _reg_long;
        public string Reg_Long { get { return this._reg_long; } set { this._reg_long = value; } }
        private string _reg_path;
        public string Reg_Path { get { return this._reg_path; } set { this._reg_path = value; } }
        private string _reg_bigarea;
        public string Reg_Bigarea { get { return this._reg_bigarea; } set { this._reg_bigarea = value; } }
        private decimal? _reg_bcarstdfee;
        public decimal? Reg_Bcarstdfee { get { return this._reg_bcarstdfee; } set { this._reg_bcarstdfee = value; } }
        private decimal? _reg_mcarstdfee;
        public decimal? Reg_Mcarstdfee { get { return this._reg_mcarstdfee; } set { this._reg_mcarstdfee = value; } }
        private decimal? _reg_scarstdfee;
        public decimal? Reg_Scarstdfee { get { return this._reg_scarstdfee; } set { this._reg_scarstdfee = value; } }
        private decimal? _reg_ucarstdfee;
        public decimal? Reg_Ucarstdfee { get { return this._reg_ucarstdfee; } set { this._reg_ucarstdfee = value; } }
    }

    public class NewRegion : Region
    {
        /// <summary>
        /// `new` hides the base property rather than overriding it. Through a Region-typed
        /// reference the getter-only version is still what callers see, so an assignment compiles
        /// only on a NewRegion variable.
        /// </summary>
        public new string Reg_No { get { return _reg_no; } set { _reg_no = value; } }
        public new string Reg_Id { get { return _reg_id; } set { _reg_id = value; } }
    }
    #endregion
}

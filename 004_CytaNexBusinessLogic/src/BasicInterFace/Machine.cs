/*
 * Carries the settings of one production machine as plain properties, with no logic beyond storing
 * values. The machine number and id are read-only on Machine. NewMachine hides them with settable
 * new properties over the same protected internal fields, so a record's keys are written when it
 * is built as NewMachine or by code in the same assembly. Most numeric settings are nullable, so
 * null stands for a value that was never supplied, not zero.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using CytaNex.BusinessLogic;
using CytaNex.DataAccess;
using System.Linq.Dynamic.Core;

namespace CytaNex.BusinessLogic.BasicInterFace
{
	/// <summary>
	/// Only getters exist for Mch_No and Mch_Id here; assignment goes through NewMachine.
	/// </summary>
	public class Machine : BaseInterFace
	{
        /// <summary>
        /// 機器編號
        /// </summary>
		protected internal string _mch_no;
		/// <summary>
		/// Returns the stored number. With no setter on this class, it stays null unless it is set
		/// through NewMachine or directly on _mch_no within the assembly.
		/// </summary>
		public string Mch_No
		{
			get { return this._mch_no; }
		}

        /// <summary>
        /// 機器代號
        /// </summary>
		protected internal string _mch_id;
		public string Mch_Id
		{
			get { return this._mch_id; }
		}
        /// <summary>
        /// 機器名稱
        /// </summary>
		private string _Mch_Name;
        public string Mch_Name
		{
			get { return this._Mch_Name; }
			set { this._Mch_Name = value; }
		}
        /// <summary>
        /// 最小紙數
        /// </summary>
		private Decimal? _Mch_Minw;
        /// <summary>
        /// Mch_Minw and Mch_Maxw form a lower and upper pair. Neither setter compares them, so a
        /// maximum below the minimum is stored as given.
        /// </summary>
        public Decimal? Mch_Minw
		{
			get { return this._Mch_Minw; }
			set { this._Mch_Minw = value; }
		}
        /// <summary>
        /// 最大紙數
        /// </summary>
		private Decimal? _Mch_Maxw;
        public Decimal? Mch_Maxw
		{
			get { return this._Mch_Maxw; }
			set { this._Mch_Maxw = value; }
		}
        /// <summary>
        /// 最小模切
        /// </summary>
		private Decimal? _Mch_Mintrim;
        /// <summary>
        /// The same unchecked pairing applies to Mch_Mintrim and Mch_Maxtrim.
        /// </summary>
        public Decimal? Mch_Mintrim
		{
			get { return this._Mch_Mintrim; }
			set { this._Mch_Mintrim = value; }
		}
        /// <summary>
        /// 最大模切
        /// </summary>
		private Decimal? _Mch_Maxtrim;
        public Decimal? Mch_Maxtrim
		{
			get { return this._Mch_Maxtrim; }
			set { this._Mch_Maxtrim = value; }
		}
        /// <summary>
        /// 最小整張
        /// </summary>
		private Decimal? _Mch_Minl;
        /// <summary>
        /// Mch_Minl and Mch_Maxl are likewise stored without any range check.
        /// </summary>
        public Decimal? Mch_Minl
		{
			get { return this._Mch_Minl; }
			set { this._Mch_Minl = value; }
		}
        /// <summary>
        /// 最大整張
        /// </summary>
		private Decimal? _Mch_Maxl;
        public Decimal? Mch_Maxl
		{
			get { return this._Mch_Maxl; }
			set { this._Mch_Maxl = value; }
		}
        /// <summary>
        /// 小尺寸
        /// </summary>
		private Decimal? _Mch_Minsw;
        /// <summary>
        /// Another min/max pair. Mch_Specsw below is stored separately and is not applied to these
        /// values in this class.
        /// </summary>
        public Decimal? Mch_Minsw
		{
			get { return this._Mch_Minsw; }
			set { this._Mch_Minsw = value; }
		}
        /// <summary>
        /// 大尺寸
        /// </summary>
		private Decimal? _Mch_Maxsw;
        public Decimal? Mch_Maxsw
		{
			get { return this._Mch_Maxsw; }
			set { this._Mch_Maxsw = value; }
		}
        /// <summary>
        /// 容許
        /// </summary>
		private Decimal? _Mch_Specsw;
        public Decimal? Mch_Specsw
		{
			get { return this._Mch_Specsw; }
			set { this._Mch_Specsw = value; }
		}
        /// <summary>
        /// 平均速度
        /// </summary>
		private Decimal? _Mch_Avgspeed;
        public Decimal? Mch_Avgspeed
		{
			get { return this._Mch_Avgspeed; }
			set { this._Mch_Avgspeed = value; }
		}
        /// <summary>
        /// 升數
        /// </summary>
		private Decimal? _Mch_Splqty;
        public Decimal? Mch_Splqty
		{
			get { return this._Mch_Splqty; }
			set { this._Mch_Splqty = value; }
		}
        /// <summary>
        /// 出紙份數
        /// </summary>
		private Decimal? _Mch_Boxout;
        public Decimal? Mch_Boxout
		{
			get { return this._Mch_Boxout; }
			set { this._Mch_Boxout = value; }
		}
        /// <summary>
        /// 標準數1
        /// </summary>
		private Decimal? _Mch_Std1;
        /// <summary>
        /// Std1 to Std3 are independent fields; nothing here orders, sums or compares them.
        /// </summary>
        public Decimal? Mch_Std1
		{
			get { return this._Mch_Std1; }
			set { this._Mch_Std1 = value; }
		}
        /// <summary>
        /// 標準數2
        /// </summary>
		private Decimal? _Mch_Std2;
        public Decimal? Mch_Std2
		{
			get { return this._Mch_Std2; }
			set { this._Mch_Std2 = value; }
		}
        /// <summary>
        /// 標準數3
        /// </summary>
		private Decimal? _Mch_Std3;
        public Decimal? Mch_Std3
		{
			get { return this._Mch_Std3; }
			set { this._Mch_Std3 = value; }
		}
        /// <summary>
        /// 單位
        /// </summary>
		private string _Mch_Unit;
        /// <summary>
        /// Free text; no check ties it to the numeric fields around it.
        /// </summary>
        public string Mch_Unit
		{
			get { return this._Mch_Unit; }
			set { this._Mch_Unit = value; }
		}
        /// <summary>
        /// 標準金額
        /// </summary>
		private Decimal? _Mch_Stdmny;
        /// <summary>
        /// Money values use Decimal?, so amounts keep exact decimal digits; null means no amount
        /// was recorded, not zero.
        /// </summary>
        public Decimal? Mch_Stdmny
		{
			get { return this._Mch_Stdmny; }
			set { this._Mch_Stdmny = value; }
		}
        /// <summary>
        /// 保養金額
        /// </summary>
		private Decimal? _Mch_Mntnce;
        public Decimal? Mch_Mntnce
		{
			get { return this._Mch_Mntnce; }
			set { this._Mch_Mntnce = value; }
		}
        /// <summary>
        /// 人力數
        /// </summary>
		private Decimal? _Mch_Mancount;
        public Decimal? Mch_Mancount
		{
			get { return this._Mch_Mancount; }
			set { this._Mch_Mancount = value; }
		}
        /// <summary>
        /// 換訂單時間
        /// </summary>
		private Decimal? _Mch_Chgord;
        /// <summary>
        /// This change-over time is Decimal? and can keep fractions, while the mould change time
        /// below is Int32? and holds whole numbers only.
        /// </summary>
        public Decimal? Mch_Chgord
		{
			get { return this._Mch_Chgord; }
			set { this._Mch_Chgord = value; }
		}
        /// <summary>
        /// 換模時間
        /// </summary>
		private Int32? _Mch_Chgfixture;
        public Int32? Mch_Chgfixture
		{
			get { return this._Mch_Chgfixture; }
			set { this._Mch_Chgfixture = value; }
		}
        /// <summary>
        /// 試車
        /// </summary>
		private Decimal? _Mch_Sample;
        public Decimal? Mch_Sample
		{
			get { return this._Mch_Sample; }
			set { this._Mch_Sample = value; }
		}
        /// <summary>
        /// 運轉費
        /// </summary>
		private Decimal? _Mch_Fee;
        /// <summary>
        /// Three fee fields sit side by side. None is derived from another in this class, so each
        /// must be set on its own.
        /// </summary>
        public Decimal? Mch_Fee
		{
			get { return this._Mch_Fee; }
			set { this._Mch_Fee = value; }
		}
        /// <summary>
        /// 運轉費(不載入)
        /// </summary>
		private Decimal? _Mch_Bfee;
        public Decimal? Mch_Bfee
		{
			get { return this._Mch_Bfee; }
			set { this._Mch_Bfee = value; }
		}
        /// <summary>
        /// 運轉費(不實報)
        /// </summary>
		private Decimal? _Mch_Abfee;
        public Decimal? Mch_Abfee
		{
			get { return this._Mch_Abfee; }
			set { this._Mch_Abfee = value; }
		}
        /// <summary>
        /// 運轉單位
        /// </summary>
		private Int32? _Mch_Feeunit;
        /// <summary>
        /// Stored as a nullable integer and not interpreted by this class.
        /// </summary>
        public Int32? Mch_Feeunit
		{
			get { return this._Mch_Feeunit; }
			set { this._Mch_Feeunit = value; }
		}
        /// <summary>
        /// 線上機
        /// </summary>
		private Boolean? _Mch_Online;
        /// <summary>
        /// Boolean? has three states: true, false, or null when unset. Callers testing it must
        /// handle null, for example by comparing with == true.
        /// </summary>
        public Boolean? Mch_Online
		{
			get { return this._Mch_Online; }
			set { this._Mch_Online = value; }
		}
        /// <summary>
        /// 運轉時間
        /// </summary>
		private Int32? _Mch_Runtime;
        /// <summary>
        /// Int32?, so only whole numbers are stored; null when unset.
        /// </summary>
        public Int32? Mch_Runtime
		{
			get { return this._Mch_Runtime; }
			set { this._Mch_Runtime = value; }
		}
        /// <summary>
        /// 報耗容許
        /// </summary>
		private Decimal? _Mch_Specloss;
        /// <summary>
        /// The loss allowance is Decimal?, while the overtime allowance below is Int32? and holds
        /// whole numbers only.
        /// </summary>
        public Decimal? Mch_Specloss
		{
			get { return this._Mch_Specloss; }
			set { this._Mch_Specloss = value; }
		}
        /// <summary>
        /// 超時容許
        /// </summary>
		private Int32? _Mch_Speclimit;
        public Int32? Mch_Speclimit
		{
			get { return this._Mch_Speclimit; }
			set { this._Mch_Speclimit = value; }
		}
        /// <summary>
        /// 寄工令單
        /// </summary>
		private Boolean? _Mch_Sendorder;
        /// <summary>
        /// Another three-state flag; null is distinct from false.
        /// </summary>
        public Boolean? Mch_Sendorder
		{
			get { return this._Mch_Sendorder; }
			set { this._Mch_Sendorder = value; }
		}
        /// <summary>
        /// 薪水
        /// </summary>
		private Decimal? _Mch_Salary;
        public Decimal? Mch_Salary
		{
			get { return this._Mch_Salary; }
			set { this._Mch_Salary = value; }
		}
        /// <summary>
        /// 線別
        /// </summary>
		private String _Mch_Line;
        /// <summary>
        /// Kept as a string, so the line code is not checked against any list here.
        /// </summary>
        public String Mch_Line
		{
			get { return this._Mch_Line; }
			set { this._Mch_Line = value; }
		}
        /// <summary>
        /// A段楞
        /// </summary>
		private Decimal? _Mch_Aflute;
        public Decimal? Mch_Aflute
		{
			get { return this._Mch_Aflute; }
			set { this._Mch_Aflute = value; }
		}
        /// <summary>
        /// B段楞
        /// </summary>
		private Decimal? _Mch_Bflute;
        public Decimal? Mch_Bflute
		{
			get { return this._Mch_Bflute; }
			set { this._Mch_Bflute = value; }
		}
        /// <summary>
        /// A準備開始時間
        /// </summary>
		private String _Mch_Aflutestart;
        /// <summary>
        /// Start times are kept as strings, so whatever text is given is stored as is, without
        /// parsing or format checks.
        /// </summary>
        public String Mch_Aflutestart
		{
			get { return this._Mch_Aflutestart; }
			set { this._Mch_Aflutestart = value; }
		}
        /// <summary>
        /// B準備開始時間
        /// </summary>
		private String _Mch_Bflutestart;
        public String Mch_Bflutestart
		{
			get { return this._Mch_Bflutestart; }
			set { this._Mch_Bflutestart = value; }
		}
        /// <summary>
        /// 工單機器時間類別
        /// </summary>
		private String _Mch_Lebsign;
        /// <summary>
        /// Plain string category; no allowed set of values is enforced here.
        /// </summary>
        public String Mch_Lebsign
		{
			get { return this._Mch_Lebsign; }
			set { this._Mch_Lebsign = value; }
		}
        /// <summary>
        /// 每平方公尺生產時間
        /// </summary>
		private Decimal? _Mch_Areaprice;
        /// <summary>
        /// Areaprice, Qtyprice and Precntprice are separate rates; this class does not combine them
        /// into a production time.
        /// </summary>
        public Decimal? Mch_Areaprice
		{
			get { return this._Mch_Areaprice; }
			set { this._Mch_Areaprice = value; }
		}
        /// <summary>
        /// 每數量生產時間
        /// </summary>
		private Decimal? _Mch_Qtyprice;
        public Decimal? Mch_Qtyprice
		{
			get { return this._Mch_Qtyprice; }
			set { this._Mch_Qtyprice = value; }
		}
        /// <summary>
        /// 每百分比生產時間
        /// </summary>
		private Decimal? _Mch_Precntprice;
        public Decimal? Mch_Precntprice
		{
			get { return this._Mch_Precntprice; }
			set { this._Mch_Precntprice = value; }
		}
        /// <summary>
        /// 生產時間單價
        /// </summary>
		private Decimal? _Mch_Pretimeprice;
        /// <summary>
        /// Stored independently of the three rates above; nothing here derives it.
        /// </summary>
        public Decimal? Mch_Pretimeprice
		{
			get { return this._Mch_Pretimeprice; }
			set { this._Mch_Pretimeprice = value; }
		}
        /// <summary>
        /// 派工不顯示訂單
        /// </summary>
		private Boolean? _Mch_Shownoprod;
        /// <summary>
        /// Three-state flag; null is neither true nor false.
        /// </summary>
        public Boolean? Mch_Shownoprod
		{
			get { return this._Mch_Shownoprod; }
			set { this._Mch_Shownoprod = value; }
		}
        /// <summary>
        /// 圖面轉換器
        /// </summary>
		private Int32? _Mch_Type;
        /// <summary>
        /// Int32? code; its values are not mapped to names in this class.
        /// </summary>
        public Int32? Mch_Type
		{
			get { return this._Mch_Type; }
			set { this._Mch_Type = value; }
		}
		public Machine()
		{
		}
	}

	public class NewMachine : Machine
	{
		/// <summary>
		/// The new modifier hides the read-only Machine.Mch_No. Through a Machine-typed reference
		/// only the getter is reachable, while both read _mch_no.
		/// </summary>
		public new string Mch_No
		{
			get { return this._mch_no; }
			set { this._mch_no = value; }
		}

		/// <summary>
		/// Same hiding pattern for the id over _mch_id.
		/// </summary>
		public new string Mch_Id
		{
			get { return this._mch_id; }
			set { this._mch_id = value; }
		}

		/// <summary>
		/// The parameterless constructor leaves every field null, including the keys, until they
		/// are assigned.
		/// </summary>
		public NewMachine()
		{
		}
	}
}

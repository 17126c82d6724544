using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using DynamicLinq;
using CytaNex.Entity;
using CytaNex.BusinessLogic.BasicInterFace;

namespace CytaNex.BusinessLogic
{
    public static partial class ExtensionBusinessAgent
	{
		// *** CorpAccount ***
		// 用id撈資料	 
		public static Corpaccount GetCorpaccountByPK(this BusinessAgentBase value, string cact_corp, string cact_account, string cact_id)
		{
            // All three parts of the key are needed to pick one company account row. Each
            // condition is added even when its argument is null, so a null argument is compared as
            // a value like any other.
            QueryCondition<Corpaccount> qryobj = new QueryCondition<Corpaccount>();
			qryobj.addCondition<string>(p=>p.Cact_Corp, Compare.Equal, cact_corp);
		    // addAnd goes between each pair of conditions. Adding a condition without one in
		    // between would leave the query string with no joining operator.
		    qryobj.addAnd();
		    qryobj.addCondition<string>(p=>p.Cact_Account, Compare.Equal, cact_account);
		    qryobj.addAnd();
		    qryobj.addCondition<string>(p=>p.Cact_Id, Compare.Equal, cact_id);
			
            // The three keys are joined with AND and FirstOrDefault is used, so a key that matches
            // no row returns null rather than throwing. If several rows match, the first in
            // provider order is returned.
            return value.DataQuery(qryobj).FirstOrDefault();
		}		
		
		// 新加
		public static Boolean Insert(this BusinessAgentBase value, NewStdpaper obj)
		{
            // The record is converted to StdpaperEntity before it is written, so properties that
            // do not match the entity are not stored. The Boolean result from BaseEntity is
            // returned without change.
            return BaseEntity<StdpaperEntity>.Insert(obj.TransToEntity<StdpaperEntity>());
		}

		// 修改
		public static Boolean Update(this BusinessAgentBase value, Stdpaper obj)
		{
            // Update and Delete take the full Stdpaper and convert it the same way. The key fields
            // of obj are what pick the target row.
            return BaseEntity<StdpaperEntity>.Update(obj.TransToEntity<StdpaperEntity>());
		}

		// 刪除
		public static Boolean Delete(this BusinessAgentBase value, Stdpaper obj)
		{
            // The whole record is passed over, not just the key, so obj must carry the key values
            // of the row to remove.
            return BaseEntity<StdpaperEntity>.Delete(obj.TransToEntity<StdpaperEntity>());
		}

		// 標準資料查詢
		public static IQueryable<Stdpaper> DataQuery(this BusinessAgentBase value, QueryCondition<Stdpaper> qryobj)
		{
            // This stays null only when the catch runs, and the catch always throws. So a caller
            // that gets a return value always gets a query, never null.
            IQueryable<Stdpaper> qry = null;

            // The try only covers building the query, because LINQ to SQL runs nothing until the
            // result is enumerated. A database error raised later, at FirstOrDefault or a foreach
            // in the caller, is not wrapped by this catch.
            try
            {                
                IQueryable<StdpaperEntity> table = null;
                // The predicate string decides the path. A null or empty predicate reads the whole
                // table with no filter, and any other value goes to the filtered overload with the
                // matching parameter values. So a QueryCondition with no conditions added returns
                // every standard paper row.
                if (qryobj.getEntityPredicate() == null || qryobj.getEntityPredicate() == string.Empty)
				    table = BaseEntity<StdpaperEntity>.GetData();
                else
				    table = BaseEntity<StdpaperEntity>.GetData(qryobj.getEntityPredicate(), qryobj.getVaues());

                // Every string column goes through Trim() and every numeric column is cast to its
                // nullable type, so callers always get values without padding and a null instead
                // of a failed read. Trim() sits inside the projection, which the query provider
                // translates; it is not run in memory. A new column must be added to both Stdpaper
                // and this projection, or it comes back null.
                qry = table.Select(obj => new Stdpaper() 
				{
				      Std_Pid = obj.Std_Pid.Trim()
					, Std_Id = obj.Std_Id.Trim()
					, Std_Basew = (int?)obj.Std_Basew
					, Std_Height = (decimal?)obj.Std_Height
					, Std_Level = obj.Std_Level.Trim()
					, Std_Pressure = (decimal?)obj.Std_Pressure
					, Std_Broken = (decimal?)obj.Std_Broken
					, Std_Water = (decimal?)obj.Std_Water
					, Std_Price = (decimal?)obj.Std_Price
					, Std_Lprice = (decimal?)obj.Std_Lprice
					, Std_Uweight = (decimal?)obj.Std_Uweight
					, Std_Degree = obj.Std_Degree.Trim()
					, Std_Remark = obj.Std_Remark.Trim()
					, Std_Seq = (int?)obj.Std_Seq
					, Std_Basewc = (decimal?)obj.Std_Basewc
					, Std_Widthc = (decimal?)obj.Std_Widthc
					, Std_Waterc = (decimal?)obj.Std_Waterc
					, Std_Deductc = (decimal?)obj.Std_Deductc
					, Std_Diameterc = (decimal?)obj.Std_Diameterc
					, Std_Lbasew = (int?)obj.Std_Lbasew
					, Std_Prodbasew = (int?)obj.Std_Prodbasew
					, Std_Costbasew = (int?)obj.Std_Costbasew
				});
            } 
            catch (Exception ex) { throw new Exception(string.Format("取得材質基本資料發生問題(Interface)\r\n{0}", ex.Message)); }

            return qry;
		}
		
		// *** Stdpaper ***
		// 用id撈資料	 
		public static Stdpaper GetStdpaperByPK(this BusinessAgentBase value, string std_pid, string std_id)
		{
            // The two parts std_pid and std_id together form the key, joined by AND. The results
            // are trimmed by the projection, but the arguments are not trimmed here.
            QueryCondition<Stdpaper> qryobj = new QueryCondition<Stdpaper>();
			qryobj.addCondition<string>(p=>p.Std_Pid, Compare.Equal, std_pid);
		    qryobj.addAnd();
		    qryobj.addCondition<string>(p=>p.Std_Id, Compare.Equal, std_id);
			
            // This uses the Stdpaper DataQuery overload in this class, so the keys are compared
            // through the same predicate path as any other condition query. Callers must check the
            // result for null.
            return value.DataQuery(qryobj).FirstOrDefault();
		}		
		
		// 新加
		public static Boolean Insert(this BusinessAgentBase value, NewMachine obj)
		{
            // Machine records take the same convert-then-write path through MachineEntity as
            // standard paper records. NewMachine is the type used for insert, and Machine is used
            // for update and delete.
            return BaseEntity<MachineEntity>.Insert(obj.TransToEntity<MachineEntity>());
		}

		// 修改
		public static Boolean Update(this BusinessAgentBase value, Machine obj)
		{
            // The key fields of obj, converted to MachineEntity, pick which machine row is
            // changed.
            return BaseEntity<MachineEntity>.Update(obj.TransToEntity<MachineEntity>());
		}

		// 刪除
		public static Boolean Delete(this BusinessAgentBase value, Machine obj)
		{
            // A delete needs obj to hold the machine key values. The Boolean result from
            // BaseEntity is returned without change.
            return BaseEntity<MachineEntity>.Delete(obj.TransToEntity<MachineEntity>());
		}
    }
}

	
#region Entity

namespace CytaNex.BusinessLogic.BasicInterFace
{ 
	#region CorpAccount
	/// <summary>
	/// 撈取工廠資料檔(等於關帳日資料檔)
	/// </summary>
	[Serializable]
	public  partial class Corpaccount : BasicInterfaceBase<Corpaccount>
	{	
		/// <summary>會計月份</summary>
		public int? Cact_YearMonth { get {return _cact_yearmonth;} set {_cact_yearmonth = value;}}	
    	
		/// <summary>帳套年度</summary>
		public string Cact_Corp { get {return _cact_corp;} set {_cact_corp = value;}}	
    	
		/// <summary>帳套類別</summary>
		public string Cact_Account { get {return _cact_account;} set {_cact_account = value;}}	
    	
		/// <summary>帳套代碼</summary>
		public string Cact_Id { get {return _cact_id;} set {_cact_id = value;}}	
    	
		/// <summary>關係人Id</summary>
		public string Cact_Mate { get {return _cact_mate;} set {_cact_mate = value;}}	
    	
		/// <summary>帳套名稱</summary>
		public string Cact_Namec { get {return _cact_namec;} set {_cact_namec = value;}}	
    	
		/// <summary>簡稱</summary>
		public string Cact_Shortc { get {return _cact_shortc;} set {_cact_shortc = value;}}	
    	
		/// <summary>地址</summary>
		public string Cact_Addr { get {return _cact_addr;} set {_cact_addr = value;}}	
    	
		/// <summary>訂單編碼前置碼</summary>
		public string Cact_QPre { get {return _cact_qpre;} set {_cact_qpre = value;}}	
    	
		/// <summary>比對日期</summary>
		public DateTime? Cact_Sett { get {return _cact_sett;} set {_cact_sett = value;}}	
    	
		/// <summary>文件別</summary>
		public string Cact_Aprog { get {return _cact_aprog;} set {_cact_aprog = value;}}	
    	
		/// <summary>備註</summary>
		public string Cact_Remark { get {return _cact_remark;} set {_cact_remark = value;}}	
    	
		/// <summary>訂單單頭開窗的客戶類別</summary>
		public string Cact_Catv { get {return _cact_catv;} set {_cact_catv = value;}}	
    	
		/// <summary>要在訂單建檔自動帶出的檔案格式</summary>
		public string Cact_Atyp { get {return _cact_atyp;} set {_cact_atyp = value;}}	
    	
		/// <summary>預設庫別</summary>
		public string Cact_Warh { get {return _cact_warh;} set {_cact_warh = value;}}	
    	
		/// <summary>訂單單位</summary>
		public string Cact_Uall { get {return _cact_uall;} set {_cact_uall = value;}}	
    	
		/// <summary>D:country key還是auto jump page  S: 直接checkcut不trig post dated check Sci213台貿b只秀inv label</summary>
		public string Cact_SetFDate { get {return _cact_setfdate;} set {_cact_setfdate = value;}}	
    	
		/// <summary>部門屬性1-生產2-行政3-業務4-樣品、研發、工程</summary>
		public string Cact_Type { get {return _cact_type;} set {_cact_type = value;}}	
    	
		/// <summary>付款條件</summary>
		public string Cact_ZTerm { get {return _cact_zterm;} set {_cact_zterm = value;}}	
    	
		/// <summary>原物料包材代碼</summary>
		public string Cact_Rawk { get {return _cact_rawk;} set {_cact_rawk = value;}}	
    	
		/// <summary>成品出貨代碼</summary>
		public string Cact_Fabk { get {return _cact_fabk;} set {_cact_fabk = value;}}	
    	
		/// <summary>依幣別Y印出前面的$</summary>
		public string Cact_MonS { get {return _cact_mons;} set {_cact_mons = value;}}	
    	
		/// <summary>印出帳號時前面的文字</summary>
		public string Cact_QuoraS { get {return _cact_quoras;} set {_cact_quoras = value;}}	
    	
		/// <summary>印出備註時前面的文字</summary>
		public string Cact_QRecS { get {return _cact_qrecs;} set {_cact_qrecs = value;}}	
    	
		/// <summary>每次審核進入下一階才會檢查流程Y每次審核都會回到第1階審核N</summary>
		public string Cact_Acpo { get {return _cact_acpo;} set {_cact_acpo = value;}}	
    	
		/// <summary>M手印N自印DOC文件之填寫模式</summary>
		public string Cact_Fill { get {return _cact_fill;} set {_cact_fill = value;}}	
    	
		/// <summary>工時需輸入之類別</summary>
		public string Cact_Htype { get {return _cact_htype;} set {_cact_htype = value;}}	
    	
		/// <summary>檢查課稅別與營業稅率</summary>
		public string Cact_TaxCheck { get {return _cact_taxcheck;} set {_cact_taxcheck = value;}}	
    	
		/// <summary>關稅幣別</summary>
		public string Cact_Cvc { get {return _cact_cvc;} set {_cact_cvc = value;}}	
    	
		/// <summary>小數位數</summary>
		public int? Cact_PriceDLen { get {return _cact_pricedlen;} set {_cact_pricedlen = value;}}	
    	
		/// <summary>帳號</summary>
		public string Cact_PlusAcct { get {return _cact_plusacct;} set {_cact_plusacct = value;}}	
    	
		/// <summary>備註</summary>
		public string Cact_PlusRec { get {return _cact_plusrec;} set {_cact_plusrec = value;}}	
    	
		/// <summary>金額選項</summary>
		public string Cact_PlusAcctO { get {return _cact_plusaccto;} set {_cact_plusaccto = value;}}	
    	
		/// <summary>群組</summary>
		public string Cact_Gid { get {return _cact_gid;} set {_cact_gid = value;}}	
    	
		/// <summary>稅碼計算方式</summary>
		public string Cact_Taxstype { get {return _cact_taxstype;} set {_cact_taxstype = value;}}	
    	
		/// <summary>料號-用1個料號不同批號制程管控要控在料號層級Y控制在批號層級N</summary>
		public string Cact_PnoMust { get {return _cact_pnomust;} set {_cact_pnomust = value;}}	
    	
		/// <summary>生產自動入庫數量帶實際產出量(Y/N,不含預設值)</summary>
		public string Cact_MoinpQ { get {return _cact_moinpq;} set {_cact_moinpq = value;}}	
    	
		/// <summary>多幣別交易依幣別分段查詢銀行匯率Y查詢before需有前一天匯率N前一天另案簽核</summary>
		public string Cact_AccBe { get {return _cact_accbe;} set {_cact_accbe = value;}}	
    	
		/// <summary>報關廠區</summary>
		public string Cact_Cdep { get {return _cact_cdep;} set {_cact_cdep = value;}}	
    	
		/// <summary>表身是否允許流程反捲N:無法反捲Y可反捲</summary>
		public string Cact_EBack { get {return _cact_eback;} set {_cact_eback = value;}}	
    	
		/// <summary>售價管理否Y:要N:不要</summary>
		public string Cact_Priced { get {return _cact_priced;} set {_cact_priced = value;}}	
    	
		/// <summary>薪資計算方式,0：剔除別部門的時間,1：報工時間全部計薪,2：剔除週六日,3:依時間切換設定取得正確排班,4：工假不計入補休-ok</summary>
		public string Cact_SalFunc { get {return _cact_salfunc;} set {_cact_salfunc = value;}}	
    	
		/// <summary>檢核訂單毛利P：依訂單毛利的設定 D：依表身項次的設定</summary>
		public string Cact_Gpcheck { get {return _cact_gpcheck;} set {_cact_gpcheck = value;}}	
    	
		/// <summary>應付匯差科目代號</summary>
		public string Cact_AcctId2A { get {return _cact_acctid2a;} set {_cact_acctid2a = value;}}	
    	
		/// <summary>應付匯差科目名稱</summary>
		public string Cact_AcctId2Ac { get {return _cact_acctid2ac;} set {_cact_acctid2ac = value;}}	
    	
		/// <summary>應付匯差科目class</summary>
		public string Cact_Classname2 { get {return _cact_classname2;} set {_cact_classname2 = value;}}	
    	
		/// <summary>應付匯差科目class name</summary>
		public string Cact_Classnamec2 { get {return _cact_classnamec2;} set {_cact_classnamec2 = value;}}	
    	
		/// <summary>應付匯差科目sub class</summary>
		public string Cact_Subclass2 { get {return _cact_subclass2;} set {_cact_subclass2 = value;}}	
    	
		/// <summary>應付匯差科目sub name</summary>
		public string Cact_Subclassc2 { get {return _cact_subclassc2;} set {_cact_subclassc2 = value;}}	
    	
		/// <summary>應付匯差科目對象代號</summary>
		public string Cact_Mate2 { get {return _cact_mate2;} set {_cact_mate2 = value;}}	
    	
		/// <summary>應付匯差科目是否檢查collect</summary>
		public string Cact_Colt2 { get {return _cact_colt2;} set {_cact_colt2 = value;}}	
    	
		/// <summary>應付匯差科目代號</summary>
		public string Cact_AcctId2P { get {return _cact_acctid2p;} set {_cact_acctid2p = value;}}	
    	
		/// <summary>應付匯差科目名稱</summary>
		public string Cact_AcctId2Pc { get {return _cact_acctid2pc;} set {_cact_acctid2pc = value;}}	
    	
		/// <summary>應付匯差科目class</summary>
		public string Cact_Classname4 { get {return _cact_classname4;} set {_cact_classname4 = value;}}	
    	
		/// <summary>應付匯差科目class name</summary>
		public string Cact_Classnamec4 { get {return _cact_classnamec4;} set {_cact_classnamec4 = value;}}	
    	
		/// <summary>應付匯差科目sub class</summary>
		public string Cact_Subclass4 { get {return _cact_subclass4;} set {_cact_subclass4 = value;}}	
    	
		/// <summary>應付匯差科目sub name</summary>
		public string Cact_Subclassc4 { get {return _cact_subclassc4;} set {_cact_subclassc4 = value;}}	
    	
		/// <summary>應付匯差科目對象代號</summary>
		public string Cact_Mate4 { get {return _cact_mate4;} set {_cact_mate4 = value;}}	
    	
		/// <summary>應付匯差科目是否檢查collect</summary>
		public string Cact_Colt4 { get {return _cact_colt4;} set {_cact_colt4 = value;}}	
    	
		/// <summary>身份證字號&統一編號顯示</summary>
		public string Cact_TaxPlusI { get {return _cact_taxplusi;} set {_cact_taxplusi = value;}}	
    	
		/// <summary>業務員總數</summary>
		public int? Cact_SLmax { get {return _cact_slmax;} set {_cact_slmax = value;}}	
    	
		/// <summary>客戶代號等於料號代號Y用PP, PD, SP, SD當料號的分類碼N全公司都是用PP分類碼</summary>
		public string Cact_SPreNoS { get {return _cact_spreno;} set {_cact_spreno = value;}}	
    	
		/// <summary>預設不印訂單單號Y印訂單單號三聯a:側面印b a+c:上面印c客戶至少印一個從Cust料號檔設定</summary>
		public string Cact_ShowQ { get {return _cact_showq;} set {_cact_showq = value;}}	
    	
		/// <summary>Y:查詢業務員的客戶數與單數超過管控數量退回,N:不管N</summary>
		public string Cact_qrySalesCustCnt { get {return _cact_qrysalescustcnt;} set {_cact_qrysalescustcnt = value;}}	
    	
		/// <summary>Y:起始有效日;N截止有效日</summary>
		public string Cact_fDate2dDate { get {return _cact_fdate2ddate;} set {_cact_fdate2ddate = value;}}	
    	
		/// <summary>Y需控訂單填的bom等於入庫的bomY核價差異(含指定bom核價差異)N入庫檢驗合格時</summary>
		public string Cact_IsCostYN { get {return _cact_iscostyn;} set {_cact_iscostyn = value;}}	
    	
		/// <summary>Y:料號層料號維護N:客戶層料號維護</summary>
		public string Cact_isPartLayer { get {return _cact_ispartlayer;} set {_cact_ispartlayer = value;}}	
    	
		/// <summary>Y檢查專案編號N還是NULL擺著開窗選擇放回</summary>
		public string Cact_OQ_NeedProject { get {return _cact_oq_needproject;} set {_cact_oq_needproject = value;}}	
		/// <summary>
		/// EntityState is an auto-property with no backing field of its own, so it sits outside the
		/// mapped field list below. DataQuery never sets it in the projection.
		/// </summary>
		public String EntityState { get; set; }		
		#region PropertyAttribute
		/// <summary>
		/// Each property above reads and writes one of these fields and does nothing else, so a
		/// property and its field must be added or removed together. The type of each field must
		/// match its property and the nullable cast in the query projection.
		/// </summary>
		private int? _cact_yearmonth;
		private string _cact_corp;
		private string _cact_account;
		private string _cact_id;
		private string _cact_mate;
		private string _cact_namec;
		private string _cact_shortc;
		private string _cact_addr;
		private string _cact_qpre;
		private DateTime? _cact_sett;
		private string _cact_aprog;
		private string _cact_remark;
		private string _cact_catv;
		private string _cact_atyp;
		private string _cact_warh;
		private string _cact_uall;
		private string _cact_setfdate;
		private string _cact_type;
		private string _cact_zterm;
		private string _cact_rawk;
		private string _cact_fabk;
		private string _cact_mons;
		private string _cact_quoras;
		private string _cact_qrecs;
		private string _cact_acpo;
		private string _cact_fill;
		private string _cact_htype;
		private string _cact_taxcheck;
		private string _cact_cvc;
		private int? _cact_pricedlen;
		private string _cact_plusacct;
		private string _cact_plusrec;
		private string _cact_plusaccto;
		private string _cact_gid;
		private string _cact_taxstype;
		private string _cact_pnomust;
		private string _cact_moinpq;
		private string _cact_accbe;
		private string _cact_cdep;
		private string _cact_eback;
		private string _cact_priced;
		private string _cact_salfunc;
		private string _cact_gpcheck;
		private string _cact_acctid2a;
		private string _cact_acctid2ac;
		private string _cact_classname2;
		private string _cact_classnamec2;
		private string _cact_subclass2;
		private string _cact_subclassc2;
		private string _cact_mate2;
		private string _cact_colt2;
		private string _cact_acctid2p;
		private string _cact_acctid2pc;
		private string _cact_classname4;
		private string _cact_classnamec4;
		private string _cact_subclass4;
		private string _cact_subclassc4;
		private string _cact_mate4;
		private string _cact_colt4;
		private string _cact_taxplusi;
		private int? _cact_slmax;
		/// <summary>
		/// This field is named _cact_spreno, but its property is Cact_SPreNoS. The field name drops
		/// the trailing S.
		/// </summary>
		private string _cact_spreno;
		private string _cact_showq;
		private string _cact_qrysalescustcnt;
		private string _cact_fdate2ddate;
		private string _cact_iscostyn;
		private string _cact_ispartlayer;
		private string _cact_oq_needproject;
		#endregion

	}
	#endregion

	#region Stdpaper
	/// <summary>
	/// 撈取造紙材質基本資料表
	/// </summary>
	[Serializable]
	public  partial class Stdpaper : BasicInterfaceBase<Stdpaper>
	{	
		/// <summary>紙材質代號</summary>
		public string Std_Pid { get {return _std_pid;} set {_std_pid = value;}}	
    	
		/// <summary>材質代號</summary>
		public string Std_Id { get {return _std_id;} set {_std_id = value;}}	
    	
		/// <summary>定重(g)</summary>
		public int? Std_Basew { get {return _std_basew;} set {_std_basew = value;}}	
    	
		/// <summary>定長(cm)</summary>
		public decimal? Std_Height { get {return _std_height;} set {_std_height = value;}}	
    	
		/// <summary>等級</summary>
		public string Std_Level { get {return _std_level;} set {_std_level = value;}}	
    	
		/// <summary>耐壓度</summary>
		public decimal? Std_Pressure { get {return _std_pressure;} set {_std_pressure = value;}}	
    	
		/// <summary>耐折度</summary>
		public decimal? Std_Broken { get {return _std_broken;} set {_std_broken = value;}}	
    	
		/// <summary>吸水性</summary>
		public decimal? Std_Water { get {return _std_water;} set {_std_water = value;}}	
    	
		/// <summary>售價(元)</summary>
		public decimal? Std_Price { get {return _std_price;} set {_std_price = value;}}	
    	
		/// <summary>人工成本(元/KG)</summary>
		public decimal? Std_Lprice { get {return _std_lprice;} set {_std_lprice = value;}}	
    	
		/// <summary>規定重量</summary>
		public decimal? Std_Uweight { get {return _std_uweight;} set {_std_uweight = value;}}	
    	
		/// <summary>度數</summary>
		public string Std_Degree { get {return _std_degree;} set {_std_degree = value;}}	
    	
		/// <summary>備註</summary>
		public string Std_Remark { get {return _std_remark;} set {_std_remark = value;}}	
    	
		/// <summary>順序</summary>
		public int? Std_Seq { get {return _std_seq;} set {_std_seq = value;}}	
    	
		/// <summary>捲筒紙定重</summary>
		public decimal? Std_Basewc { get {return _std_basewc;} set {_std_basewc = value;}}	
    	
		/// <summary>捲筒紙定寬</summary>
		public decimal? Std_Widthc { get {return _std_widthc;} set {_std_widthc = value;}}	
    	
		/// <summary>捲筒紙吸水性</summary>
		public decimal? Std_Waterc { get {return _std_waterc;} set {_std_waterc = value;}}	
    	
		/// <summary>捲筒紙標準扣損率</summary>
		public decimal? Std_Deductc { get {return _std_deductc;} set {_std_deductc = value;}}	
    	
		/// <summary>捲筒紙標準紙芯直徑(mm)</summary>
		public decimal? Std_Diameterc { get {return _std_diameterc;} set {_std_diameterc = value;}}	
    	
		/// <summary>可否裁切成複數張 1可2不可3未定義</summary>
		public int? Std_Lbasew { get {return _std_lbasew;} set {_std_lbasew = value;}}	
    	
		/// <summary>生產用標準度量</summary>
		public int? Std_Prodbasew { get {return _std_prodbasew;} set {_std_prodbasew = value;}}	
    	
		/// <summary>進貨成本重量</summary>
		public int? Std_Costbasew { get {return _std_costbasew;} set {_std_costbasew = value;}}	
		/// <summary>
		/// As in Corpaccount, this property is not part of the DataQuery projection, so it comes
		/// back unset on queried records.
		/// </summary>
		public String EntityState { get; set; }		
		#region PropertyAttribute
		/// <summary>
		/// Every field is nullable, because the projection casts each numeric column to int? or
		/// decimal? and a null column must come through as null.
		/// </summary>
		private string _std_pid;
		private string _std_id;
		private int? _std_basew;
		private decimal? _std_height;
		private string _std_level;
		private decimal? _std_pressure;
		private decimal? _std_broken;
		private decimal? _std_water;
		private decimal? _std_price;
		private decimal? _std_lprice;
		private decimal? _std_uweight;
		private string _std_degree;
		private string _std_remark;
		private int? _std_seq;
		private decimal? _std_basewc;
		private decimal? _std_widthc;
		private decimal? _std_waterc;
		private decimal? _std_deductc;
		private decimal? _std_diameterc;
		/// <summary>
		/// Std_Lbasew holds the codes 1, 2 and 3 listed on its property. Because it is an int?, a
		/// null means the column was empty, which is not the same as code 3.
		/// </summary>
		private int? _std_lbasew;
		private int? _std_prodbasew;
		private int? _std_costbasew;
		#endregion

	}
	#endregion

	#region Machine
	/// <summary>
	/// 撈取機台資料檔
	/// </summary>
	[Serializable]
	public  partial class Machine : BasicInterfaceBase<Machine>
	{	
		/// <summary>機台代號</summary>
		public string Mach_Pid { get {return _mach_pid;} set {_mach_pid = value;}}	
    	
		/// <summary>類別</summary>
		public string Mach_Id { get {return _mach_id;} set {_mach_id = value;}}	
    	
		/// <summary>中文名稱</summary>
		public string Mach_Namec { get {return _mach_namec;} set {_mach_namec = value;}}	
    	
		/// <summary>英文名稱</summary>
		public string Mach_Namee { get {return _mach_namee;} set {_mach_namee = value;}}	
    	
		/// <summary>機台廠牌</summary>
		public string Mach_Brand { get {return _mach_brand;} set {_mach_brand = value;}}	
    	
		/// <summary>編碼</summary>
		public string Mach_Code { get {return _mach_code;} set {_mach_code = value;}}	
    	
		/// <summary>註冊日</summary>
		public string Mach_Regday { get {return _mach_regday;} set {_mach_regday = value;}}	
    	
		/// <summary>安裝日</summary>
		public DateTime? Mach_Dinstalld { get {return _mach_dinstalld;} set {_mach_dinstalld = value;}}	
    	
		/// <summary>報廢日</summary>
		public DateTime? Mach_Dunmount { get {return _mach_dunmount;} set {_mach_dunmount = value;}}	
    	
		/// <summary>報價單號</summary>
		public string Mach_Quotationno { get {return _mach_quotationno;} set {_mach_quotationno = value;}}	
    	
		/// <summary>叫貨單號</summary>
		public string Mach_Orderno { get {return _mach_orderno;} set {_mach_orderno = value;}}	
    	
		/// <summary>驗收日</summary>
		public DateTime? Mach_Acceptd { get {return _mach_acceptd;} set {_mach_acceptd = value;}}	
    	
		/// <summary>驗收單號</summary>
		public string Mach_Acceptno { get {return _mach_acceptno;} set {_mach_acceptno = value;}}	
    	
		/// <summary>傳票號碼</summary>
		public string Mach_Slipno { get {return _mach_slipno;} set {_mach_slipno = value;}}	
    	
		/// <summary>到貨日</summary>
		public DateTime? Mach_Datea { get {return _mach_datea;} set {_mach_datea = value;}}	
    	
		/// <summary>質感累計</summary>
		public int? Mach_Count { get {return _mach_count;} set {_mach_count = value;}}	
    	
		/// <summary>入庫累計</summary>
		public int? Mach_Cotcount { get {return _mach_cotcount;} set {_mach_cotcount = value;}}	
    	
		/// <summary>竟是累計</summary>
		public int? Mach_Sccount { get {return _mach_sccount;} set {_mach_sccount = value;}}	
    	
		/// <summary>最大轉輪張開號碼</summary>
		public int? Mach_Swh { get {return _mach_swh;} set {_mach_swh = value;}}	
    	
		/// <summary>最短轉輪張開號碼</summary>
		public int? Mach_Swl { get {return _mach_swl;} set {_mach_swl = value;}}	
    	
		/// <summary>最大進料量</summary>
		public int? Mach_Max { get {return _mach_max;} set {_mach_max = value;}}	
    	
		/// <summary>最小進料量</summary>
		public int? Mach_Min { get {return _mach_min;} set {_mach_min = value;}}	
    	
		/// <summary>捲數最小</summary>
		public int? Mach_Lowlimit { get {return _mach_lowlimit;} set {_mach_lowlimit = value;}}	
    	
		/// <summary>捲數最大</summary>
		public int? Mach_Highlimit { get {return _mach_highlimit;} set {_mach_highlimit = value;}}	
    	
		/// <summary>轉輪直徑</summary>
		public decimal? Mach_Roll { get {return _mach_roll;} set {_mach_roll = value;}}	
    	
		/// <summary>製程序</summary>
		public string Mach_Processn { get {return _mach_processn;} set {_mach_processn = value;}}	
    	
		/// <summary>作業能力</summary>
		public string Mach_Oprcapac { get {return _mach_oprcapac;} set {_mach_oprcapac = value;}}	
    	
		/// <summary>部門</summary>
		public string Mach_Dept { get {return _mach_dept;} set {_mach_dept = value;}}	
    	
		/// <summary>级长</summary>
		public string Mach_Chief { get {return _mach_chief;} set {_mach_chief = value;}}	
    	
		/// <summary>區域</summary>
		public string Mach_Areas { get {return _mach_areas;} set {_mach_areas = value;}}	
    	
		/// <summary>跟據廠商</summary>
		public string Mach_Custid { get {return _mach_custid;} set {_mach_custid = value;}}	
    	
		/// <summary>購買人Id</summary>
		public string Mach_Put { get {return _mach_put;} set {_mach_put = value;}}	
    	
		/// <summary>管理人Id</summary>
		public string Mach_Eu { get {return _mach_eu;} set {_mach_eu = value;}}	
    	
		/// <summary>會計科目號碼</summary>
		public string Mach_Subs { get {return _mach_subs;} set {_mach_subs = value;}}	
    	
		/// <summary>1有效2報廢</summary>
		public string Mach_Isused { get {return _mach_isused;} set {_mach_isused = value;}}	
    	
		/// <summary>機台香檳名稱</summary>
		public string Mach_Checkinfo { get {return _mach_checkinfo;} set {_mach_checkinfo = value;}}	
    	
		/// <summary>備註</summary>
		public string Mach_Remark { get {return _mach_remark;} set {_mach_remark = value;}}	
    	
		/// <summary>X軸</summary>
		public decimal? Mach_XValue { get {return _mach_xvalue;} set {_mach_xvalue = value;}}	
    	
		/// <summary>
		/// This property has no summary comment, unlike Mach_XValue just above it.
		/// </summary>
		public decimal? Mach_YValue { get {return _mach_yvalue;} set {_mach_yvalue = value;}}	
    	
		/// <summary>顏色</summary>
		public string Mach_Color { get {return _mach_color;} set {_mach_color = value;}}	
    	
		/// <summary>表體資料檢查Y:1次N:多次(Task 76055)</summary>
		public string Mach_EChk { get {return _mach_echk;} set {_mach_echk = value;}}	
    	
		/// <summary>製令工作按下強制完成為可刪除Y/N/N(Task 76064)</summary>
		public string Mach_OCStatus { get {return _mach_ocstatus;} set {_mach_ocstatus = value;}}	
    	
		/// <summary>出入庫量是否需等於生產量?(Task 76156)Y/N/N</summary>
		public string Mach_OCQty { get {return _mach_ocqty;} set {_mach_ocqty = value;}}	
    	
		/// <summary>表身是否允許流程反捲(Task 76269)Y/N/N</summary>
		public string Mach_EBack { get {return _mach_eback;} set {_mach_eback = value;}}	
    	
		/// <summary>用於工作問題點內容不自動帶入及其他(Task 76386)</summary>
		public string Mach_EWork { get {return _mach_ework;} set {_mach_ework = value;}}
        /// <summary>1號分段</summary>
        public int? Mach_Sepa1 { get { return _mach_sepa1; } set { _mach_sepa1 = value; } }
        /// <summary>2號分段</summary>
        public int? Mach_Sepa2 { get { return _mach_sepa2; } set { _mach_sepa2 = value; } }
        /// <summary>3號分段</summary>
        public int? Mach_Sepa3 { get { return _mach_sepa3; } set { _mach_sepa3 = value; } }
        /// <summary>4號分段</summary>
        public int? Mach_Sepa4 { get { return _mach_sepa4; } set { _mach_sepa4 = value; } }
        /// <summary>5號分段</summary>
        public int? Mach_Sepa5 { get { return _mach_sepa5; } set { _mach_sepa5 = value; } }
        /// <summary>6號分段</summary>
        public int? Mach_Sepa6 { get { return _mach_sepa6; } set { _mach_sepa6 = value; } }
        /// <summary>1號分段時間</summary>
        public decimal? Mach_SepaT1 { get { return _mach_sepat1; } set { _mach_sepat1 = value; } }
        /// <summary>2號分段時間</summary>
        public decimal? Mach_SepaT2 { get { return _mach_sepat2; } set { _mach_sepat2 = value; } }
        /// <summary>3號分段時間</summary>
        public decimal? Mach_SepaT3 { get { return _mach_sepat3; } set { _mach_sepat3 = value; } }
        /// <summary>4號分段時間</summary>
        public decimal? Mach_SepaT4 { get { return _mach_sepat4; } set { _mach_sepat4 = value; } }
        /// <summary>5號分段時間</summary>
        public decimal? Mach_SepaT5 { get { return _mach_sepat5; } set { _mach_sepat5 = value; } }
        /// <summary>6號分段時間</summary>
        public decimal? Mach_SepaT6 { get { return _mach_sepat6; } set { _mach_sepat6 = value; } }
		/// <summary>
		/// EntityState is not backed by a field in the list below.
		/// </summary>
		public String EntityState { get; set; }		
		#region PropertyAttribute
		/// <summary>
		/// The fields follow the same order as the properties. The Sepa fields at the end are
		/// indented with spaces, where the rest of the file uses tabs.
		/// </summary>
		private string _mach_pid;
		private string _mach_id;
		private string _mach_namec;
		private string _mach_namee;
		private string _mach_brand;
		private string _mach_code;
		private string _mach_regday;
		private DateTime? _mach_dinstalld;
		private DateTime? _mach_dunmount;
		private string _mach_quotationno;
		private string _mach_orderno;
		private DateTime? _mach_acceptd;
		private string _mach_acceptno;
		private string _mach_slipno;
		private DateTime? _mach_datea;
		private int? _mach_count;
		private int? _mach_cotcount;
		private int? _mach_sccount;
		private int? _mach_swh;
		private int? _mach_swl;
		private int? _mach_max;
		private int? _mach_min;
		private int? _mach_lowlimit;
		private int? _mach_highlimit;
		private decimal? _mach_roll;
		private string _mach_processn;
		private string _mach_oprcapac;
		private string _mach_dept;
		private string _mach_chief;
		private string _mach_areas;
		private string _mach_custid;
		private string _mach_put;
		private string _mach_eu;
		private string _mach_subs;
		private string _mach_isused;
		private string _mach_checkinfo;
		private string _mach_remark;
		/// <summary>
		/// The X and Y values are decimal?, so a missing coordinate is null, not zero.
		/// </summary>
		private decimal? _mach_xvalue;
		private decimal? _mach_yvalue;
		private string _mach_color;
		private string _mach_echk;
		private string _mach_ocstatus;
		private string _mach_ocqty;
		private string _mach_eback;
		private string _mach_ework;
        /// <summary>
        /// The six count fields, Sepa1 to Sepa6, pair by number with the six time fields, SepaT1 to
        /// SepaT6.
        /// </summary>
        private int? _mach_sepa1;
        private int? _mach_sepa2;
        private int? _mach_sepa3;
        private int? _mach_sepa4;
        private int? _mach_sepa5;
        private int? _mach_sepa6;
        private decimal? _mach_sepat1;
        private decimal? _mach_sepat2;
        private decimal? _mach_sepat3;
        private decimal? _mach_sepat4;
        private decimal? _mach_sepat5;
        private decimal? _mach_sepat6;
		#endregion

	}
	#endregion


}
#endregion

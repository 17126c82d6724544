using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using CytaNex.BusinessLogic;
using CytaNex.DataAccess;
using System.Linq.Dynamic.Core;

namespace CytaNex.BusinessLogic.BasicInterFace
{
	/// <summary>
	/// 供應商銀行帳戶
	/// </summary>
	public class Corpaccount : BaseInterFace
	{
		/// <summary>
		/// The corp, account and id fields are read-only on this class and settable only through
		/// NewCorpaccount.
		/// </summary>
		protected internal string _cact_corp;
		public string Cact_Corp
		{
			get { return this._cact_corp; }
		}

		protected internal string _cact_account;
		public string Cact_Account
		{
			get { return this._cact_account; }
		}

		protected internal string _cact_id;
		public string Cact_Id
		{
			get { return this._cact_id; }
		}

		/// <summary>
		/// Backing field names differ from the property names they serve (_Cact_Name backs
		/// Cact_Paybank, _Cact_Sname backs Cact_Branch and so on); anything that reads the fields
		/// by name must follow the property they back, not the field name.
		/// </summary>
		private string _Cact_Name;
		public string Cact_Paybank
		{
			get { return this._Cact_Name; }
			set { this._Cact_Name = value; }
		}

		private string _Cact_Sname;
		public string Cact_Branch
		{
			get { return this._Cact_Sname; }
			set { this._Cact_Sname = value; }
		}

		private string _Cact_Country;
		public string Cact_Branchname
		{
			get { return this._Cact_Country; }
			set { this._Cact_Country = value; }
		}

		private string _Cact_Corpno;
		public string Cact_Swiftcode
		{
			get { return this._Cact_Corpno; }
			set { this._Cact_Corpno = value; }
		}

		private string _Cact_Typeperson;
		public string Cact_Currency
		{
			get { return this._Cact_Typeperson; }
			set { this._Cact_Typeperson = value; }
		}

		public Corpaccount()
		{
		}
	}

	/// <summary>
	/// Variant for a new account that also lets the three key values be set; they write the same
	/// protected internal fields the base class reads.
	/// </summary>
	public class NewCorpaccount : Corpaccount
	{
		public new string Cact_Corp
		{
			get { return this._cact_corp; }
			set { this._cact_corp = value; }
		}

		public new string Cact_Account
		{
			get { return this._cact_account; }
			set { this._cact_account = value; }
		}

		public new string Cact_Id
		{
			get { return this._cact_id; }
			set { this._cact_id = value; }
		}

		public NewCorpaccount()
		{
		}
	}
}

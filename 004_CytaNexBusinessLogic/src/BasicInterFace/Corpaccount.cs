/*
 * Holds one supplier bank account record as plain properties with no logic beyond storing values.
 * The company, account and id keys are read-only on Corpaccount. NewCorpaccount hides those three
 * with settable versions that write the same protected internal fields, so keys are assigned only
 * through NewCorpaccount or by code in the same assembly. The other bank fields are settable on
 * both classes.
 */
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

		private string _cact_paybank;
		public string Cact_Paybank
		{
			get { return this._cact_paybank; }
			set { this._cact_paybank = value; }
		}

		private string _cact_branch;
		public string Cact_Branch
		{
			get { return this._cact_branch; }
			set { this._cact_branch = value; }
		}

		private string _cact_branchname;
		public string Cact_Branchname
		{
			get { return this._cact_branchname; }
			set { this._cact_branchname = value; }
		}

		private string _cact_swiftcode;
		public string Cact_Swiftcode
		{
			get { return this._cact_swiftcode; }
			set { this._cact_swiftcode = value; }
		}

		private string _cact_currency;
		public string Cact_Currency
		{
			get { return this._cact_currency; }
			set { this._cact_currency = value; }
		}

		public Corpaccount()
		{
		}
	}

	public class NewCorpaccount : Corpaccount
	{
		/// <summary>
		/// Declared with new, not override: code that holds this object as a Corpaccount sees only
		/// the read-only base property, though both read the same field.
		/// </summary>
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

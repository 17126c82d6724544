/*
 * Describes one warehouse with name and memo text. Number and id are read-only on Warehouse.
 * NewWarehouse redeclares them with setters over the same protected internal fields, so keys are
 * assigned when a record is built through it.
 */
using System.Data.Linq;
using System.Linq.Expressions;
using CytaNex.BusinessLogic;
using CytaNex.DataAccess;
using System.Linq.Dynamic.Core;

namespace CytaNex.BusinessLogic.BasicInterFace
{
	public class Warehouse : BaseInterFace
	{
		protected internal string _wrhs_no;
		public string Wrhs_No
		{
			get { return this._wrhs_no; }
		}

		protected internal string _wrhs_id;
		public string Wrhs_Id
		{
			get { return this._wrhs_id; }
		}

		private string _Wrhs_Name;
		public string Wrhs_Name
		{
			get { return this._Wrhs_Name; }
			set { this._Wrhs_Name = value; }
		}

		private string _Wrhs_Memo;
		public string Wrhs_Memo
		{
			get { return this._Wrhs_Memo; }
			set { this._Wrhs_Memo = value; }
		}

		public Warehouse()
		{
		}
	}

	public class NewWarehouse : Warehouse
	{
		/// <summary>
		/// Hidden with new, so a Warehouse-typed reference exposes only the getter.
		/// </summary>
		public new string Wrhs_No
		{
			get { return this._wrhs_no; }
			set { this._wrhs_no = value; }
		}

		public new string Wrhs_Id
		{
			get { return this._wrhs_id; }
			set { this._wrhs_id = value; }
		}

		public NewWarehouse()
		{
		}
	}
}

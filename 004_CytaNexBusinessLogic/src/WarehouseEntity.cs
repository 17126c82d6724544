/*
 * Maps the Warehouse table for LINQ to SQL, keyed by Wrhs_No together with Wrhs_Id, with a name
 * and memo that are left out of concurrency checks.
 */
using System.Data.Linq.Mapping;
    
namespace CytaNex.BusinessLogic
{
    [Table(Name = "Warehouse")]
	internal class WarehouseEntity : BaseEntity<WarehouseEntity>
    {
	private string _Wrhs_No;
	
	private string _Wrhs_Id;
	
	private string _Wrhs_Name;
	
	private string _Wrhs_Memo;

	/// <summary>
	/// NChar(8) pads stored values to 8 characters, so a 5-character number comes back with three
	/// trailing spaces.
	/// </summary>
	[Column(DbType = "NChar(8) NOT NULL", IsPrimaryKey = true)]
        public string Wrhs_No
        {
            get
            {
                return this._Wrhs_No;
            }
            set
            {
				this._Wrhs_No = value;
			}
		}
	
		/// <summary>
		/// Second half of the composite key; two rows may share a Wrhs_No when their Wrhs_Id values
		/// differ.
		/// </summary>
		[Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Wrhs_Id
        {
            get
            {
                return this._Wrhs_Id;
            }
            set
            {
				this._Wrhs_Id = value;
			}
		}
	
		[Column(DbType = "NVarChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Wrhs_Name
        {
            get
            {
                return this._Wrhs_Name;
            }
            set
            {
				this._Wrhs_Name = value;
			}
		}
	
		[Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Wrhs_Memo
        {
            get
            {
                return this._Wrhs_Memo;
            }
            set
            {
				this._Wrhs_Memo = value;
			}
		}
}

}

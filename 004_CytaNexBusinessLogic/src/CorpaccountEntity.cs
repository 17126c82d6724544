/*
 * Maps the Corpaccount table for LINQ to SQL, with one row per combination of Cact_Corp,
 * Cact_Account and Cact_Id. Each column is held in a private field behind a plain property, and
 * the setters raise no change notification themselves.
 */
using System.Data.Linq.Mapping;
    
namespace CytaNex.BusinessLogic
{
    [Table(Name = "Corpaccount")]
	internal class CorpaccountEntity : BaseEntity<CorpaccountEntity>
    {
	private string _Cact_Corp;
	
	private string _Cact_Account;
	
	private string _Cact_Id;
	
	private string _Cact_Paybank;
	
	private string _Cact_Branch;
	
	private string _Cact_Branchname;
	
	private string _Cact_Swiftcode;
	
	private string _Cact_Currency;

	/// <summary>
	/// First of three IsPrimaryKey columns; with Cact_Account and Cact_Id it forms a composite key,
	/// so two rows may share a Cact_Corp as long as the other two differ.
	/// </summary>
	[Column(DbType = "NChar(10) NOT NULL", IsPrimaryKey = true)]
        public string Cact_Corp
        {
            get
            {
                return this._Cact_Corp;
            }
            set
            {
				this._Cact_Corp = value;
			}
		}
	
		[Column(DbType = "NChar(20) NOT NULL", IsPrimaryKey = true)]
        public string Cact_Account
        {
            get
            {
                return this._Cact_Account;
            }
            set
            {
				this._Cact_Account = value;
			}
		}
	
		[Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Cact_Id
        {
            get
            {
                return this._Cact_Id;
            }
            set
            {
				this._Cact_Id = value;
			}
		}
	
		/// <summary>
		/// UpdateCheck.Never leaves this and the other non-key columns out of the WHERE clause LINQ
		/// to SQL builds for updates and deletes, so concurrent changes to them are not detected.
		/// </summary>
		[Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Cact_Paybank
        {
            get
            {
                return this._Cact_Paybank;
            }
            set
            {
				this._Cact_Paybank = value;
			}
		}
	
		[Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Cact_Branch
        {
            get
            {
                return this._Cact_Branch;
            }
            set
            {
				this._Cact_Branch = value;
			}
		}
	
		[Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Cact_Branchname
        {
            get
            {
                return this._Cact_Branchname;
            }
            set
            {
				this._Cact_Branchname = value;
			}
		}
	
		/// <summary>
		/// NChar(20) is fixed length: SQL Server pads stored values with spaces, so "ABCD" comes
		/// back as "ABCD" plus 16 spaces, and plain comparisons with the unpadded code fail unless
		/// the value is trimmed.
		/// </summary>
		[Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Cact_Swiftcode
        {
            get
            {
                return this._Cact_Swiftcode;
            }
            set
            {
				this._Cact_Swiftcode = value;
			}
		}
	
		[Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Cact_Currency
        {
            get
            {
                return this._Cact_Currency;
            }
            set
            {
				this._Cact_Currency = value;
			}
		}
}

}

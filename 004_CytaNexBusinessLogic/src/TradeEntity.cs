/*
 * Maps the Trade table for LINQ to SQL as a single-key lookup of number, name and memo.
 */
using System.Data.Linq.Mapping;
    
namespace CytaNex.BusinessLogic
{
    [Table(Name = "Trade")]
	internal class TradeEntity : BaseEntity<TradeEntity>
    {
	private string _Trade_No;
	
	private string _Trade_Name;
	
	private string _Trade_Memo;

	/// <summary>
	/// Trade_No alone is the key; NChar(4) pads shorter codes with spaces, so "T1" reads back as
	/// "T1" plus two spaces.
	/// </summary>
	[Column(DbType = "NChar(4) NOT NULL", IsPrimaryKey = true)]
        public string Trade_No
        {
            get
            {
                return this._Trade_No;
            }
            set
            {
				this._Trade_No = value;
			}
		}
	
		[Column(DbType = "NVarChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Trade_Name
        {
            get
            {
                return this._Trade_Name;
            }
            set
            {
				this._Trade_Name = value;
			}
		}
	
		/// <summary>
		/// A non-key column with UpdateCheck.Never, so edits to the memo are not
		/// concurrency-checked.
		/// </summary>
		[Column(DbType = "NVarChar(40) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Trade_Memo
        {
            get
            {
                return this._Trade_Memo;
            }
            set
            {
				this._Trade_Memo = value;
			}
		}
}

}

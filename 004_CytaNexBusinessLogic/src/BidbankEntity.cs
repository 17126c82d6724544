/*
 * Maps the Bidbank table for LINQ to SQL. Bid_No is the single primary key column, and the other
 * two text columns are excluded from update checks.
 */
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace CytaNex.BusinessLogic
{
    [Table(Name = "Bidbank")]
    class BidbankEntity : BaseEntity<BidbankEntity>
    {
        /// <summary>
        /// These fields start null, while every mapped column is NOT NULL, so each must be set
        /// before a row is inserted.
        /// </summary>
        private string _Bid_No;
        private string _Bid_Name;
        private string _Bid_Na;

        [Column(DbType = "NChar(8) NOT NULL", IsPrimaryKey = true)]
        public string Bid_No
        {
            get { return _Bid_No; }
            set { _Bid_No = value; }
        }

        [Column(DbType = "NVarChar(24) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Bid_Name
        {
            get { return _Bid_Name; }
            set { _Bid_Name = value; }
        }

        [Column(DbType = "NVarChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Bid_Na
        {
            get { return _Bid_Na; }
            set { _Bid_Na = value; }
        }
    }

}

/*
 * Maps the Region table for LINQ to SQL, keyed by the pair Reg_No and Reg_Id, with a name, four
 * rate columns, several short code columns and four fee columns. Every column is NOT NULL, and
 * every non-key column uses UpdateCheck.Never, so only the key takes part in the WHERE clause of
 * generated updates and deletes.
 */
using System;
using System.Data.Linq.Mapping;
    
namespace CytaNex.BusinessLogic
{
    [Table(Name = "Region")]
	internal class RegionEntity : BaseEntity<RegionEntity>
    {
	private string _Reg_No;
	
	private string _Reg_Id;
	
	private string _Reg_Name;
	
	private decimal _Reg_Rate1;
	
	private decimal _Reg_Rate2;
	
	private decimal _Reg_Rate3;
	
	private int _Reg_Rate4;
	
	private string _Reg_Long;
	
	private string _Reg_Path;
	
	private string _Reg_Bigarea;
	
	private decimal _Reg_Bcarstdfee;
	
	private decimal _Reg_Mcarstdfee;
	
	private decimal _Reg_Scarstdfee;
	
	private decimal _Reg_Ucarstdfee;

	/// <summary>
	/// NChar(4) is fixed length, so a two-character number read back from the database carries two
	/// trailing spaces; trim it before comparing with unpadded input.
	/// </summary>
	[Column(DbType = "NChar(4) NOT NULL", IsPrimaryKey = true)]
        public string Reg_No
        {
            get
            {
                return this._Reg_No;
            }
            set
            {
				this._Reg_No = value;
			}
		}
	
		[Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Reg_Id
        {
            get
            {
                return this._Reg_Id;
            }
            set
            {
				this._Reg_Id = value;
			}
		}
	
		/// <summary>
		/// String fields start as null on a new instance; inserting one that is still null violates
		/// the NOT NULL column and fails at the database.
		/// </summary>
		[Column(DbType = "NVarChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Reg_Name
        {
            get
            {
                return this._Reg_Name;
            }
            set
            {
				this._Reg_Name = value;
			}
		}
	
		/// <summary>
		/// Decimal(16,6) allows 10 digits before the point and 6 after, so the largest storable
		/// value is 9999999999.999999; the C# decimal can hold more, and larger values fail at the
		/// database.
		/// </summary>
		[Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Reg_Rate1
        {
            get
            {
                return this._Reg_Rate1;
            }
            set
            {
				this._Reg_Rate1 = value;
			}
		}
	
		[Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Reg_Rate2
        {
            get
            {
                return this._Reg_Rate2;
            }
            set
            {
				this._Reg_Rate2 = value;
			}
		}
	
		[Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Reg_Rate3
        {
            get
            {
                return this._Reg_Rate3;
            }
            set
            {
				this._Reg_Rate3 = value;
			}
		}
	
		/// <summary>
		/// Unlike the three decimal rates this one is an int; like them it is non-nullable, so a
		/// new RegionEntity writes 0 here unless it is set.
		/// </summary>
		[Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Reg_Rate4
        {
            get
            {
                return this._Reg_Rate4;
            }
            set
            {
				this._Reg_Rate4 = value;
			}
		}
	
		[Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Reg_Long
        {
            get
            {
                return this._Reg_Long;
            }
            set
            {
				this._Reg_Long = value;
			}
		}
	
		/// <summary>
		/// NVarChar, unlike the NChar code columns around it, so values come back unpadded.
		/// </summary>
		[Column(DbType = "NVarChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Reg_Path
        {
            get
            {
                return this._Reg_Path;
            }
            set
            {
				this._Reg_Path = value;
			}
		}
	
		[Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Reg_Bigarea
        {
            get
            {
                return this._Reg_Bigarea;
            }
            set
            {
				this._Reg_Bigarea = value;
			}
		}
	
		/// <summary>
		/// The four fee columns share the rates' Decimal(16,6) range and default to 0 on a new
		/// instance.
		/// </summary>
		[Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Reg_Bcarstdfee
        {
            get
            {
                return this._Reg_Bcarstdfee;
            }
            set
            {
				this._Reg_Bcarstdfee = value;
			}
		}
	
		[Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Reg_Mcarstdfee
        {
            get
            {
                return this._Reg_Mcarstdfee;
            }
            set
            {
				this._Reg_Mcarstdfee = value;
			}
		}
	
		[Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Reg_Scarstdfee
        {
            get
            {
                return this._Reg_Scarstdfee;
            }
            set
            {
				this._Reg_Scarstdfee = value;
			}
		}
	
		[Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Reg_Ucarstdfee
        {
            get
            {
                return this._Reg_Ucarstdfee;
            }
            set
            {
				this._Reg_Ucarstdfee = value;
			}
		}
}

}

/*
 * Maps rows of the Menus_Trust table for LINQ to SQL. The table name comes from the attribute, not
 * the class name, and each column takes its property's name. Rows are keyed by the pair Mnu_Id1
 * and Mnu_Id2, and all other columns are left out of concurrency checks.
 */
using System.Data.Linq.Mapping;

namespace CytaNex.BusinessLogic
{
	[Table(Name="Menus_Trust")]
	internal class SystemMenusEntity : BaseEntity<SystemMenusEntity>
	{
		#region Field
		private string _Mnu_Id1;
		private string _Mnu_Id2;
		private string _Mnu_Prodtype;
		private string _Mnu_Menu1;
		private string _Mnu_Menu2;
		private string _Mnu_App;
        private string _Mnu_Desc;
		private int _Mnu_Seq;
		private bool _Mnu_Type;
		private bool _Mnu_Show;

		#endregion

		#region Property
		/// <summary>
		/// Both key parts are NChar(4), so values shorter than four characters come back padded
		/// with spaces, e.g. "A1" as "A1" plus two spaces.
		/// </summary>
		[Column(DbType="NChar(4) NOT NULL", IsPrimaryKey=true)]
		public string Mnu_Id1 { 
			get { return _Mnu_Id1; }
			set { _Mnu_Id1 = value; }
		}
		
		[Column(DbType="NChar(4) NOT NULL", IsPrimaryKey=true)]
		public string Mnu_Id2 { 
			get { return _Mnu_Id2; }
			set { _Mnu_Id2 = value; }
		}
		
		[Column(DbType="NChar(2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Mnu_Prodtype { 
			get { return _Mnu_Prodtype; }
			set { _Mnu_Prodtype = value; }
		}
		
		[Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Mnu_Menu1 { 
			get { return _Mnu_Menu1; }
			set { _Mnu_Menu1 = value; }
		}
		
		[Column(DbType="NVarChar(40) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Mnu_Menu2 { 
			get { return _Mnu_Menu2; }
			set { _Mnu_Menu2 = value; }
		}

		/// <summary>
		/// These setters do not enforce the lengths in DbType; a longer string reaches the database
		/// as given.
		/// </summary>
		[Column(DbType="NVarChar(100) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Mnu_App { 
			get { return _Mnu_App; }
			set { _Mnu_App = value; }
        }	
		[Column(DbType="NVarChar(30) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Mnu_Desc { 
			get { return _Mnu_Desc; }
			set { _Mnu_Desc = value; }
	    }		
		/// <summary>
		/// The int and the two bools map to NOT NULL columns and start at 0 and false, which an
		/// insert writes if they are never set.
		/// </summary>
		[Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mnu_Seq { 
			get { return _Mnu_Seq; }
			set { _Mnu_Seq = value; }
		}
		
		[Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Mnu_Type { 
			get { return _Mnu_Type; }
			set { _Mnu_Type = value; }
		}
		
		[Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Mnu_Show { 
			get { return _Mnu_Show; }
			set { _Mnu_Show = value; }
		}
		#endregion
	}
}

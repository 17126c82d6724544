/*
 * Maps the Widthset table to a LINQ to SQL entity and declares columns only. The primary key is
 * the pair Wd_Width (Int) and Wd_Id (NChar(2)). The remaining Int and Bit columns are NOT NULL and
 * marked UpdateCheck.Never, which leaves them out of the concurrency check on updates.
 */
using System.Data.Linq.Mapping;
using CytaNex.DataAccess;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;


namespace CytaNex.BusinessLogic
{
    [Table(Name="Widthset")]
    internal class WidthsetEntity : BaseEntity<WidthsetEntity>
    {
		#region 建立 Wd_Width 資料行 WidthsetEntity Wd_Width Field
		private int _Wd_Width;
		/// <summary>
		/// Because the key is composite, two rows may share a Wd_Width value as long as their Wd_Id
		/// values differ.
		/// </summary>
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Wd_Width {
			get { return this._Wd_Width; } 
			set { this._Wd_Width = value; }
		}
		#endregion
		
		#region 建立 Wd_Id 資料行 WidthsetEntity Wd_Id Field
		private string _Wd_Id;
		/// <summary>
		/// NChar(2) is fixed length, so a one-character id is read back with a trailing space.
		/// </summary>
		[Column(DbType="NChar(2) NOT NULL", IsPrimaryKey=true)]
		public string Wd_Id {
			get { return this._Wd_Id; } 
			set { this._Wd_Id = value; }
		}
		#endregion
		
		#region 建立 Wd_Inch 資料行 WidthsetEntity Wd_Inch Field
		private int _Wd_Inch;
		[Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Wd_Inch {
			get { return this._Wd_Inch; } 
			set { this._Wd_Inch = value; }
		}
		#endregion
		
		#region 建立 Wd_Use 資料行 WidthsetEntity Wd_Use Field
		private bool _Wd_Use;
		/// <summary>
		/// A Bit column maps to bool. A new entity starts at false, so an insert that never sets
		/// Wd_Use stores 0.
		/// </summary>
		[Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Wd_Use {
			get { return this._Wd_Use; } 
			set { this._Wd_Use = value; }
		}
		#endregion
		
		#region 建立 Wd_Type1 資料行 WidthsetEntity Wd_Type1 Field
		/// <summary>
		/// Wd_Type1, Wd_Type2, Wd_Type3 and Wd_Tw are plain Int columns that start at 0 on a new
		/// entity.
		/// </summary>
		private int _Wd_Type1;
		[Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Wd_Type1 {
			get { return this._Wd_Type1; } 
			set { this._Wd_Type1 = value; }
		}
		#endregion
		
		#region 建立 Wd_Type2 資料行 WidthsetEntity Wd_Type2 Field
		private int _Wd_Type2;
		[Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Wd_Type2 {
			get { return this._Wd_Type2; } 
			set { this._Wd_Type2 = value; }
		}
		#endregion
		
		#region 建立 Wd_Type3 資料行 WidthsetEntity Wd_Type3 Field
		private int _Wd_Type3;
		[Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Wd_Type3 {
			get { return this._Wd_Type3; } 
			set { this._Wd_Type3 = value; }
		}
		#endregion
		
		#region 建立 Wd_Tw 資料行 WidthsetEntity Wd_Tw Field
		private int _Wd_Tw;
		[Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Wd_Tw {
			get { return this._Wd_Tw; } 
			set { this._Wd_Tw = value; }
		}
		#endregion
    }
}

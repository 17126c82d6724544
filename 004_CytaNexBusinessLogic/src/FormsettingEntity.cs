/*
 * Maps rows of the Formsetting table for LINQ to SQL, each row holding the strings, integers and
 * flag below. The table and column attributes carry the whole mapping. No Name or Storage is
 * given, so each column takes its property's name and is read and written through the property
 * accessors. The class is internal, so only this assembly can use it.
 */
using System.Data.Linq.Mapping;

namespace CytaNex.BusinessLogic
{
	[Table(Name="Formsetting")]
	internal class FormsettingEntity : BaseEntity<FormsettingEntity>
	{
		#region Field
		private string _Fs_Formid;
		private string _Fs_Name;
		private string _Fs_Id;
		private string _Fs_Parent;
		private int _Fs_Top;
		private int _Fs_Left;
		private int _Fs_Width;
		private int _Fs_Height;
		private string _Fs_Format;
		private string _Fs_Columntype;
		private int _Fs_Columnindex;
        private bool _Fs_Isshow;


		#endregion

		#region Property
        /// <summary>
        /// Fs_Formid, Fs_Name and Fs_Id together form the composite primary key, so a row is
        /// identified only by all three. NChar is fixed-width: a value such as "AB" stored here
        /// comes back padded with 28 spaces to 30 characters.
        /// </summary>
        [Column(DbType="NChar(30) NOT NULL", IsPrimaryKey=true)]
		public string Fs_Formid { 
			get { return _Fs_Formid; }
			set { _Fs_Formid = value; }
		}
       
        [Column(DbType="NChar(60) NOT NULL", IsPrimaryKey=true)]
		public string Fs_Name { 
			get { return _Fs_Name; }
			set { _Fs_Name = value; }
		}
       
        [Column(DbType="NChar(2) NOT NULL", IsPrimaryKey=true)]
		public string Fs_Id { 
			get { return _Fs_Id; }
			set { _Fs_Id = value; }
		}
       
        /// <summary>
        /// UpdateCheck.Never keeps this column out of the optimistic concurrency check. Every
        /// non-key column is marked the same way, so an update's WHERE clause matches on the key
        /// alone and the last write wins.
        /// </summary>
        [Column(DbType="NVarChar(50) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Fs_Parent { 
			get { return _Fs_Parent; }
			set { _Fs_Parent = value; }
		}
       
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Fs_Top { 
			get { return _Fs_Top; }
			set { _Fs_Top = value; }
		}
       
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Fs_Left { 
			get { return _Fs_Left; }
			set { _Fs_Left = value; }
		}
       
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Fs_Width { 
			get { return _Fs_Width; }
			set { _Fs_Width = value; }
		}
       
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Fs_Height { 
			get { return _Fs_Height; }
			set { _Fs_Height = value; }
		}
       
        [Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Fs_Format { 
			get { return _Fs_Format; }
			set { _Fs_Format = value; }
		}
       
        [Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Fs_Columntype { 
			get { return _Fs_Columntype; }
			set { _Fs_Columntype = value; }
		}
       
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Fs_Columnindex { 
			get { return _Fs_Columnindex; }
			set { _Fs_Columnindex = value; }
		}
       
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Fs_Isshow { 
			get { return _Fs_Isshow; }
			set { _Fs_Isshow = value; }
        }
        
		#endregion
	}
}

/*
 * Maps rows of the Mrp_Parm table for LINQ to SQL, keyed by Mrpp_No and Mrpp_Id, with fourteen
 * integer columns named like the properties of the Mrp_Parm class in BasicInterFace. Here each
 * integer is a non-nullable int over an Int NOT NULL column, where Mrp_Parm uses int?, so null
 * cannot reach the table through this class and an unset value is 0. Columns take their property
 * names because no Name is given.
 */
using System.Data.Linq.Mapping;

namespace CytaNex.BusinessLogic
{
	[Table(Name="Mrp_Parm")]
	internal class Mrp_ParmEntity : BaseEntity<Mrp_ParmEntity>
	{
		#region Field
		private string _Mrpp_No;
		private string _Mrpp_Id;
		/// <summary>
		/// Defaults to 0, as do all the integer fields below, so a new entity inserted without
		/// setting them writes 0 to each column.
		/// </summary>
		private int _Mrpp_Speclen;
		private int _Mrpp_Minlen;
		private int _Mrpp_Inslen;
		private int _Mrpp_One;
		private int _Mrpp_Two;
		private int _Mrpp_Three;
		private int _Mrpp_Four;
		private int _Mrpp_Five;
		private int _Mrpp_Six;
		private int _Mrpp_Seven;
		private int _Mrpp_Boxout;
		private int _Mrpp_Minord;
		private int _Mrpp_Cutord;
		private int _Mrpp_Splord;
		#endregion

		#region Property
        /// <summary>
        /// First half of the composite key. NChar(8) is fixed-width, so a shorter value such as
        /// "12" is read back as "12" followed by six spaces, and a C# comparison against the
        /// unpadded "12" is false unless the value is trimmed.
        /// </summary>
        [Column(DbType="NChar(8) NOT NULL", IsPrimaryKey=true)]
		public string Mrpp_No { 
			get { return _Mrpp_No; }
			set { _Mrpp_No = value; }
		}
        
        /// <summary>
        /// Second half of the key, so a row is found only by the pair. All other columns use
        /// UpdateCheck.Never, so updates and deletes match rows by this pair alone.
        /// </summary>
        [Column(DbType="NChar(2) NOT NULL", IsPrimaryKey=true)]
		public string Mrpp_Id { 
			get { return _Mrpp_Id; }
			set { _Mrpp_Id = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_Speclen { 
			get { return _Mrpp_Speclen; }
			set { _Mrpp_Speclen = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_Minlen { 
			get { return _Mrpp_Minlen; }
			set { _Mrpp_Minlen = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_Inslen { 
			get { return _Mrpp_Inslen; }
			set { _Mrpp_Inslen = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_One { 
			get { return _Mrpp_One; }
			set { _Mrpp_One = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_Two { 
			get { return _Mrpp_Two; }
			set { _Mrpp_Two = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_Three { 
			get { return _Mrpp_Three; }
			set { _Mrpp_Three = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_Four { 
			get { return _Mrpp_Four; }
			set { _Mrpp_Four = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_Five { 
			get { return _Mrpp_Five; }
			set { _Mrpp_Five = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_Six { 
			get { return _Mrpp_Six; }
			set { _Mrpp_Six = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_Seven { 
			get { return _Mrpp_Seven; }
			set { _Mrpp_Seven = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_Boxout { 
			get { return _Mrpp_Boxout; }
			set { _Mrpp_Boxout = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_Minord { 
			get { return _Mrpp_Minord; }
			set { _Mrpp_Minord = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_Cutord { 
			get { return _Mrpp_Cutord; }
			set { _Mrpp_Cutord = value; }
		}
        
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Mrpp_Splord { 
			get { return _Mrpp_Splord; }
			set { _Mrpp_Splord = value; }
		}
		#endregion
	}
}

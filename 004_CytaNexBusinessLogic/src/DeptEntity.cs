/*
 * Maps rows of the Dept table for LINQ to SQL and loads them. Both GetData overloads open a
 * DataAccessInterFace and run the query. They copy the rows into a list before the access object
 * is disposed and return that list as an in-memory IQueryable, so further operators on the result
 * run in memory, not against the database. Failures are rethrown as a new Exception whose message
 * is a Chinese description followed by the original message.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;

using CytaNex.DataAccess;
using System.Linq.Dynamic.Core;
using System.Data.Linq.Mapping;
namespace CytaNex.BusinessLogic
{
    [Table(Name = "Dept")]
    class DeptEntity : BaseEntity<DeptEntity>
    {
        string _Dept_No;
        /// <summary>
        /// Dept_No and Dept_Id together form a composite primary key, so LINQ to SQL identifies and
        /// updates a row by both.
        /// </summary>
        [Column(DbType = "NVarChar(8) NOT NULL", IsPrimaryKey = true)]
        public string Dept_No
        {
            get { return _Dept_No; }
            set { _Dept_No = value; }
        }

        string _Dept_Id;
        /// <summary>
        /// NChar(10) is fixed length, so values read back are padded with trailing spaces to ten
        /// characters.
        /// </summary>
        [Column(DbType = "NChar(10) NOT NULL", IsPrimaryKey = true)]
        public string Dept_Id
        {
            get { return _Dept_Id; }
            set { _Dept_Id = value; }
        }

        string _Dept_Name;
        /// <summary>
        /// UpdateCheck.Never leaves this and the following columns out of the optimistic
        /// concurrency check, so an update is not rejected when another writer changed them.
        /// </summary>
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Dept_Name
        {
            get { return _Dept_Name; }
            set { _Dept_Name = value; }
        }

        int _Dept_Mancou;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Dept_Mancou
        {
            get { return _Dept_Mancou; }
            set { _Dept_Mancou = value; }
        }

        string _Dept_Level;
        [Column(DbType = "NVarChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Dept_Level
        {
            get { return _Dept_Level; }
            set { _Dept_Level = value; }
        }

        string _Dept_Upno;
        [Column(DbType = "NVarChar(8) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Dept_Upno
        {
            get { return _Dept_Upno; }
            set { _Dept_Upno = value; }
        }

        string _Dept_Fee;
        [Column(DbType = "NVarChar(8) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Dept_Fee
        {
            get { return _Dept_Fee; }
            set { _Dept_Fee = value; }
        }

        bool _Dept_Org;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Dept_Org
        {
            get { return _Dept_Org; }
            set { _Dept_Org = value; }
        }

        public static IQueryable<DeptEntity> GetData()
        {
            IQueryable<DeptEntity> data = null;
            try
            {
                using (DataAccessInterFace dao = new DataAccessInterFace())
                    data = dao.GetTable<DeptEntity>().Select(d => d).ToList().AsQueryable();
            }
            catch (Exception ex)
            { throw new Exception("取得所有部門基本資料發生問題(Entity)\r\n" + ex.Message); }
            return data;
        }

        public static IQueryable<DeptEntity> GetData(string predicate, params object[] values)
        {
            IQueryable<DeptEntity> data = null;
            try
            {
                using (DataAccessInterFace dao = new DataAccessInterFace())
                    data = dao.GetTable<DeptEntity>().Where(predicate, values).ToList().AsQueryable();
            }
            catch (Exception ex)
            { throw new Exception("取得單一部門基本資料發生問題\r\n" + ex.Message); }
            return data;
        }
    }
}

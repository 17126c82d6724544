using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using MySqlConnector;

namespace CytaNex.DataAccess
{
    /// <summary>
    /// 資料存取層: LINQ to SQL DataContext on the connection string "CytaNex" of the app's config.
    /// Each write is one SubmitChanges.
    /// </summary>
    public class DataAccessInterFace : DataContext
    {
        public DataAccessInterFace()
            : base(new MySqlConnection(ConfigurationManager.ConnectionStrings["CytaNex"].ConnectionString))
        {
        }

        public bool Insert<T>(T entity) where T : class
        {
            GetTable<T>().InsertOnSubmit(entity);
            return Submit();
        }

        /// <summary>
        /// 新增主從檔: the master with every detail row
        /// </summary>
        public bool Insert<T>(T master, params List<object>[] details) where T : class
        {
            GetTable<T>().InsertOnSubmit(master);
            foreach (var item in details.SelectMany(d => d))
                GetTable(item.GetType()).InsertOnSubmit(item);
            return Submit();
        }

        /// <summary>
        /// Runs on a context of its own, so the caller's context tracks nothing of the update.
        /// </summary>
        public bool Update<T>(T entity) where T : class
        {
            using (var db = new DataAccessInterFace())
            {
                db.GetTable<T>().Attach(entity);
                db.Refresh(RefreshMode.KeepCurrentValues, entity);
                return db.Submit();
            }
        }

        /// <summary>
        /// 修改主從檔: each pair's key names the detail property that holds the master's key value;
        /// the master's detail rows are replaced with the pair's list.
        /// </summary>
        public bool Update<T>(T master, params KeyValuePair<string, List<object>>[] details) where T : class
        {
            DeleteDetails(master, details);
            foreach (var item in details.SelectMany(d => d.Value))
                GetTable(item.GetType()).InsertOnSubmit(item);
            GetTable<T>().Attach(master);
            Refresh(RefreshMode.KeepCurrentValues, master);
            return Submit();
        }

        public bool Delete<T>(T entity) where T : class
        {
            GetTable<T>().Attach(entity);
            GetTable<T>().DeleteOnSubmit(entity);
            return Submit();
        }

        /// <summary>
        /// 刪除主從檔: the master's detail rows and the master
        /// </summary>
        public bool Delete<T>(T master, params KeyValuePair<string, List<object>>[] details) where T : class
        {
            DeleteDetails(master, details);
            return Delete(master);
        }

        public bool Delete<T>(Expression<Func<T, bool>> filter) where T : class
        {
            GetTable<T>().DeleteAllOnSubmit(GetTable<T>().Where(filter).ToList());
            return Submit();
        }

        /// <summary>
        /// 自動編號: the first call for (id, name, date) stores and returns start; each later call adds
        /// step to An_No and returns it padded to start's length.
        /// </summary>
        public string USP_AutoNo(string id, string name, string date, string start, int step)
        {
            var conn = (MySqlConnection)Connection;
            if (conn.State != ConnectionState.Open) conn.Open();
            try
            {
                using (var tx = conn.BeginTransaction())
                {
                    var cmd = new MySqlCommand("SELECT An_No FROM AutoNo WHERE An_Id = @id AND An_Name = @name AND An_YMD = @ymd FOR UPDATE", conn, tx);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.Parameters.AddWithValue("@ymd", date);
                    object current = cmd.ExecuteScalar();
                    string no = current == null ? start : (long.Parse(current.ToString().Trim()) + step).ToString().PadLeft(start.Length, '0');
                    cmd.CommandText = current == null
                        ? "INSERT INTO AutoNo (An_Id, An_Name, An_No, An_YMD) VALUES (@id, @name, @no, @ymd)"
                        : "UPDATE AutoNo SET An_No = @no WHERE An_Id = @id AND An_Name = @name AND An_YMD = @ymd";
                    cmd.Parameters.AddWithValue("@no", no);
                    cmd.ExecuteNonQuery();
                    tx.Commit();
                    return no;
                }
            }
            finally { conn.Close(); }
        }

        private void DeleteDetails<T>(T master, KeyValuePair<string, List<object>>[] details)
        {
            var key = typeof(T).GetProperties().First(p => p.GetCustomAttributes(typeof(ColumnAttribute), true).Cast<ColumnAttribute>().Any(c => c.IsPrimaryKey));
            object keyValue = key.GetValue(master, null);
            foreach (var pair in details)
                foreach (var type in pair.Value.Count > 0 ? pair.Value.Select(o => o.GetType()).Distinct()
                    : typeof(T).Assembly.GetTypes().Where(t => t.IsDefined(typeof(TableAttribute), false) && t.GetProperty(pair.Key) != null))
                {
                    ITable table = GetTable(type);
                    table.DeleteAllOnSubmit(((IQueryable)table).Where(pair.Key + " == @0", keyValue).ToDynamicList());
                }
        }

        /// <summary>
        /// MariaDB reports a duplicate key as error 1062; it is raised with SQL Server's wording, which the business logic looks for.
        /// </summary>
        private bool Submit()
        {
            try
            {
                SubmitChanges();
            }
            catch (Exception ex)
            {
                for (var e = ex; e != null; e = e.InnerException)
                    if (e is MySqlException my && my.Number == 1062)
                        throw new Exception("Violation of PRIMARY KEY constraint: " + my.Message, ex);
                throw;
            }
            return true;
        }
    }
}

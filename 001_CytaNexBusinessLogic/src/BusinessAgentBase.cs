/*
 * Wraps the multilingual master records (NlanguageEntity), their translation-reference records
 * (NlanguagefkEntity) and parameter-definition data behind methods that take and return interface
 * objects instead of entities. Writes convert the interface object with TransToEntity and pass it
 * to the matching static Insert, Update or Delete on BaseEntity. Reads fetch entities, copy them
 * into interface objects with EntityToInterfaceClass, and return the copies. The ByPK lookups
 * build a QueryCondition and run it through DataQuery, while the shorter GetLanguage and
 * GetSpecifiedLanguage overloads call their fuller overloads with a default argument. Many read
 * methods catch failures and rethrow them as a plain Exception whose message is a fixed prefix
 * followed by the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using System.Data;


namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// Interface的基底類別
    /// </summary>
    public class BusinessAgentBase
    {
        /// <summary>
        /// Plain table-name-and-memo pair produced by GetNlanguagefkTableList; it holds only what
        /// that query's projection copies in.
        /// </summary>
        public class NlanguagefkTableList
        {
            private string _Nlf_Table;
            private string _Nlf_Memo;

            public string Nlf_Table
            {
                get { return _Nlf_Table; }
                set { _Nlf_Table = value; }
            }

            public string Nlf_Memo
            {
                get { return _Nlf_Memo; }
                set { _Nlf_Memo = value; }
            }
        }

        #region NlanguageEntity

        /// <summary>
        /// 新建多國語言公用檔
        /// </summary>
        /// <param name="obj">新建物件</param>
        /// <returns></returns>
        public bool Insert(BasicInterFace.NewNlanguage obj)
        {
            // The bool comes straight from BaseEntity<NlanguageEntity>.Insert; nothing is caught
            // here, so an exception from the conversion or the write reaches the caller unwrapped,
            // and the same holds for Update and Delete below.
            return BaseEntity<NlanguageEntity>.Insert(obj.TransToEntity<NlanguageEntity>());
        }

        /// <summary>
        /// 更新多國語言公用檔
        /// </summary>
        /// <param name="obj">更新物件</param>
        /// <returns></returns>
        public bool Update(BasicInterFace.Nlanguage obj)
        {
            return BaseEntity<NlanguageEntity>.Update(obj.TransToEntity<NlanguageEntity>());
        }

        /// <summary>
        /// 刪除多國語言公用檔
        /// </summary>
        /// <param name="obj">刪除物件</param>
        /// <returns></returns>
        public bool Delete(BasicInterFace.Nlanguage obj)
        {
            return BaseEntity<NlanguageEntity>.Delete(obj.TransToEntity<NlanguageEntity>());
        }

        /// <summary>
        /// 取得多國語言公用檔清單
        /// </summary>
        /// <returns></returns>
        public IQueryable<BasicInterFace.Nlanguage> DataQuery(QueryCondition<BasicInterFace.Nlanguage> qryobj)
        {

            IQueryable<BasicInterFace.Nlanguage> iFlis = null;
            try
            {
                IQueryable<NlanguageEntity> iqNlanguageEntity = null;
                // A null or empty predicate string from the condition means no filter, so every
                // row is read; otherwise the predicate text and its parameter values from getVaues
                // are passed on together.
                string entitypredicate = qryobj.getEntityPredicate();
                if (entitypredicate == null || entitypredicate == string.Empty)
                    iqNlanguageEntity = BaseEntity<NlanguageEntity>.GetData();
                else
                    iqNlanguageEntity = BaseEntity<NlanguageEntity>.GetData(entitypredicate, qryobj.getVaues());
                // The conversion enumerates the entity query into a list, so the database read
                // happens here inside the try block; the returned IQueryable is an in-memory list
                // of NewNlanguage copies, and any further filtering by the caller runs in memory.
                iFlis = iqNlanguageEntity.EntityToInterfaceClass<NlanguageEntity, BasicInterFace.NewNlanguage>();

            }
            catch (Exception ex)
            {
                // Only the original message is carried into the new exception; the original
                // exception is not attached as its inner exception.
                throw new Exception("取得多國語言發生問題(Interface)\r\n" + ex.Message);
            }
            return iFlis;
        }

        /// <summary>
        /// 依指定記錄代號取得公用檔中多國語言
        /// </summary>
        /// <param name="nlf_key">傳換之檔名</param>
        /// <returns>整筆多國語言資訊</returns>
        public BasicInterFace.Nlanguage GetNlanguageByFk(string nlf_key)
        {
            BasicInterFace.Nlanguage iFlis = new BasicInterFace.Nlanguage();
            try
            {
                // This result replaces the default instance created above, so the method returns
                // null rather than an empty object when no entity matches nlf_key.
                iFlis = (NlanguageEntity.GetData(nlf_key)).EntityToInterfaceClass<NlanguageEntity, BasicInterFace.NewNlanguage>().FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception("取得單一多國語言發生問題(Interface)\r\n" + ex.Message);
            }
            return iFlis;
        }

        /// <summary>
        /// 使用多國語言代號取得物件
        /// </summary>
        /// <param name="nl_key">多國語言代號</param>
        /// <returns>多國語言物件</returns>
        public BasicInterFace.Nlanguage GetNlanguageByPK(string nl_key)
        {
            QueryCondition<BasicInterFace.Nlanguage> qryobj = new QueryCondition<BasicInterFace.Nlanguage>();
            // Filters on Nl_Key equal to nl_key and goes through DataQuery, so the same conversion
            // and error wrapping apply; the result is null when no row matches and the first row
            // when several do.
            qryobj.addCondition<string>(p => p.Nl_Key, Compare.Equal, nl_key);
            return DataQuery(qryobj).FirstOrDefault();
        }


        #endregion NlanguageEntity

        #region NlanguagefkEntity

        /// <summary>
        /// 新增多國語言翻譯對照檔
        /// </summary>
        /// <param name="obj">新增物件</param>
        /// <returns></returns>
        public bool Insert(BasicInterFace.NewNlanguagefk obj)
        {
            // Insert, Update and Delete for translation-reference records mirror the
            // NlanguageEntity ones: convert with TransToEntity, return the bool from BaseEntity,
            // and let exceptions pass unwrapped.
            return BaseEntity<NlanguagefkEntity>.Insert(obj.TransToEntity<NlanguagefkEntity>());
        }

        /// <summary>
        /// 更新多國語言翻譯對照檔
        /// </summary>
        /// <param name="obj">更新物件</param>
        /// <returns></returns>
        public bool Update(BasicInterFace.Nlanguagefk obj)
        {
            return BaseEntity<NlanguagefkEntity>.Update(obj.TransToEntity<NlanguagefkEntity>());
        }

        /// <summary>
        /// 刪除多國語言翻譯對照檔
        /// </summary>
        /// <param name="obj">刪除物件</param>
        /// <returns></returns>
        public bool Delete(BasicInterFace.Nlanguagefk obj)
        {
            return BaseEntity<NlanguagefkEntity>.Delete(obj.TransToEntity<NlanguagefkEntity>());
        }

        /// <summary>
        /// 取得多國語言翻譯對照檔清單
        /// </summary>
        /// <param name="qryobj"></param>
        /// <returns></returns>
        public IQueryable<BasicInterFace.Nlanguagefk> DataQuery(QueryCondition<BasicInterFace.Nlanguagefk> qryobj)
        {

            IQueryable<BasicInterFace.Nlanguagefk> iFlis = null;
            try
            {
                IQueryable<NlanguagefkEntity> iqNlanguagefkEntity = null;
                string entitypredicate = qryobj.getEntityPredicate();
                if (entitypredicate == null || entitypredicate == string.Empty)
                    iqNlanguagefkEntity = BaseEntity<NlanguagefkEntity>.GetData();
                else
                    iqNlanguagefkEntity = BaseEntity<NlanguagefkEntity>.GetData(entitypredicate, qryobj.getVaues());
                // Same materialisation as the NlanguageEntity DataQuery: the rows are read here
                // and held in memory as NewNlanguagefk copies.
                iFlis = iqNlanguagefkEntity.EntityToInterfaceClass<NlanguagefkEntity, BasicInterFace.NewNlanguagefk>();

            }
            catch (Exception ex)
            {
                throw new Exception("取得多國語言翻譯對照檔發生問題(Interface)\r\n" + ex.Message);
            }
            return iFlis;
        }

        /// <summary>
        /// 取多國語言翻譯對照檔中的唯一 Table
        /// </summary>
        /// <returns>唯一Table</returns>
        public IQueryable<NlanguagefkTableList> GetNlanguagefkTableList()
        {
            IQueryable<NlanguagefkTableList> resList = null;
            try
            {
                // OrderBy and Select are only composed onto the query here, so the sort by
                // Nlf_Table and the projection run when the caller enumerates, and errors raised
                // at that point are not wrapped by this catch.
                resList = NlanguagefkEntity.GetTableList().OrderBy(a => a.Nlf_Table).Select(a => new BusinessAgentBase.NlanguagefkTableList { Nlf_Table = a.Nlf_Table, Nlf_Memo = a.Nlf_Memo });
            }
            catch (Exception ex)
            {
                throw new Exception("取得多國語言翻譯對照檔Table清單發生問題(Interface)\r\n" + ex.Message);
            }
            return resList;
        }

        /// <summary>
        /// 使用多國語言對照檔代號取得物件
        /// </summary>
        /// <param name="nlf_key">多國語言對照檔代號</param>
        /// <returns>多國語言對照檔物件</returns>
        public BasicInterFace.Nlanguagefk GetNlanguagefkByPK(string nlf_key)
        {
            QueryCondition<BasicInterFace.Nlanguagefk> qryobj = new QueryCondition<BasicInterFace.Nlanguagefk>();
            // Filters on Nlf_Key equal to nlf_key; the result is null when no row matches.
            qryobj.addCondition<string>(p => p.Nlf_Key, Compare.Equal, nlf_key);
            return DataQuery(qryobj).FirstOrDefault();
        }

        #endregion NlanguagefkEntity

        #region 多國語言相關

        /// <summary>
        /// 依語系取得多國語言資訊
        /// </summary>
        /// <param name="LanguageId">語系(工號=""、部門=DEP9999、公司=COPY9999)</param>
        /// <param name="predicate">傳換之檔名判斷式</param>
        /// <param name="values">傳換之檔名取代值</param>
        /// <returns>整筆多國語言資訊</returns>
        public IQueryable<SpecifiedLanguage> GetSpecifiedLanguage(string LanguageId, string predicate, params object[] values)
        {
            IQueryable<SpecifiedLanguage> resLis = null;
            try
            {
                // As with the table list, the projection of Name to Name and Value to
                // LanguageValue is deferred until the caller enumerates.
                resLis = NlanguageEntity.GetSpecifiedLanguage(LanguageId, predicate, values).Select(a => new SpecifiedLanguage { Name = a.Name, LanguageValue = a.Value });
            }
            catch (Exception ex)
            {
                throw new Exception("取得指定語系之多國語言資訊失敗\r\n" + ex.Message);
            }
            return resLis;
        }

        /// <summary>
        /// 依語系取得多國語言資訊
        /// </summary>
        /// <param name="LanguageId">語系(工號=""、部門=DEP9999、公司=COPY9999)</param>
        /// <returns>整筆多國語言資訊</returns>
        public IQueryable<SpecifiedLanguage> GetSpecifiedLanguage(string LanguageId)
        {
            // The predicate 1==1 is always true, so this reuses the predicate-taking overload
            // without filtering out any row.
            return GetSpecifiedLanguage(LanguageId, "1==1");
        }

        /// <summary>
        /// 依語系取得多國語言資訊
        /// </summary>
        /// <param name="LanguageId">語系(工號=""、部門=DEP9999、公司=COPY9999)</param>
        /// <param name="qryobj">多國語言翻譯查詢物件</param>
        /// <returns>整筆多國語言資訊</returns>
        public IQueryable<SpecifiedLanguage> GetSpecifiedLanguage(string LanguageId, QueryCondition<BasicInterFace.Nlanguagefk> qryobj)
        {
            // Only an empty string selects the unfiltered overload; a null predicate is passed on
            // as it is, whereas DataQuery treats null and empty alike.
            if (qryobj.getEntityPredicate() != string.Empty)
            {
                return GetSpecifiedLanguage(LanguageId, qryobj.getEntityPredicate(), qryobj.getVaues());
            }
            else
            {
                return GetSpecifiedLanguage(LanguageId);
            }
        }

        /// <summary>
        /// 取得多國語言
        /// </summary>
        /// <param name="LanguageKind">語言種類(ENG, CHS, CHT, NAT)</param>
        /// <param name="LanguageId">語言ID</param>
        /// <returns>語言內容</returns>
        public string GetLanguage(string LanguageKind, string LanguageId)
        {
            // Starting from the id means a missing entry yields the id itself as the returned
            // text.
            string res = LanguageId;
            try
            {
                List<NlanguageEntity> liNlanguageEntity = NlanguageEntity.GetData(LanguageId).ToList();
                if (liNlanguageEntity.Count > 0)
                {
                    // Only the first entity is read. The column is chosen by a case-insensitive
                    // substring test on property names, so a LanguageKind of CHT picks the first
                    // property, in GetProperties order, whose lowercased name contains cht.
                    PropertyInfo[] PIs = liNlanguageEntity[0].GetType().GetProperties();
                    foreach (PropertyInfo PI in PIs)
                    {
                        if (PI.Name.ToLower().Contains(LanguageKind.ToLower()))
                        {
                            // The cast needs the matched property to be a string, or the
                            // InvalidCastException is wrapped below. A null value comes back as
                            // null, not as the id, and if no name matches, res stays the id.
                            res = (string)PI.GetValue(liNlanguageEntity[0], null);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("取得多國語言失敗\r\n" + ex.Message);
            }
            return res;
        }

        /// <summary>
        /// 使用預設值取得多國語言
        /// </summary>
        /// <param name="LanguageId">多國語言ID</param>
        /// <returns>多國語言文字</returns>
        public string GetLanguage(string LanguageId)
        {
            // Uses the language kind held in sysVariable.sysEmp_Language.
            return GetLanguage(sysVariable.sysEmp_Language, LanguageId);
        }

        #endregion 多國語言相關

        #region 參數設定相關

        /// <summary>
        /// 依參數設定檔名稱，取得參數內容
        /// </summary>
        /// <param name="defname">參數設定檔名稱</param>
        /// <returns>參數內容</returns>
        public DataTable GetFieldData(string defname)
        {
            DataTable resDT = new DataTable();
            try
            {
                List<FieldDataDefinitionEntity> liDef = FieldDataDefinitionEntity.GetData(defname).ToList();
                if (liDef.Count > 0)
                {
                    for (int i = 0; i < liDef.Count; i++)
                    {
                        // One string column per definition row, named by its trimmed Fld_ItemName;
                        // two definitions with the same trimmed name make Columns.Add throw, and
                        // that exception is wrapped below.
                        resDT.Columns.Add(liDef[i].Fld_ItemName.Trim(), typeof(string));
                    }
                    int fldindex = 0;
                    List<FieldDataEntity> liData = FieldDataEntity.GetData(defname).ToList();
                    // Data items form one flat list read row by row, and the row count is the
                    // integer quotient: 3 definitions and 7 items give 2 rows, and the seventh
                    // item is not used. The Count > 0 guard keeps this from dividing by zero, and
                    // with no definitions an empty table without columns is returned.
                    for (int i = 0; i < liData.Count / liDef.Count; i++)
                    {
                        DataRow dr = resDT.NewRow();
                        for (int j = 0; j < liDef.Count; j++)
                        {
                            // Relies on the data items coming back in the same column order as the
                            // definitions; a null Fld_ItemData makes Trim throw, and that
                            // exception is wrapped below.
                            dr[j] = liData[fldindex++].Fld_ItemData.Trim();
                        }
                        resDT.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                resDT = null;
                throw new Exception("讀取參數設定資訊(" + defname + ")發生問題\r\n" + ex.Message);
            }
            return resDT;
        }

        /// <summary>
        /// 依參數設定檔名稱與關鍵值，取得參數內容
        /// </summary>
        /// <param name="defname">參數設定檔名稱</param>
        /// <param name="columnindex">關鍵參數序</param>
        /// <param name="data">關鍵參數值</param>
        /// <returns>參數內容</returns>
        public DataTable GetFieldData(string defname, int columnindex, string data)
        {
            DataTable resDT = null;
            DataTable childDT = GetFieldData(defname);
            if (childDT != null)
            {
                // Clone copies only the column layout of the full table, so matching rows are
                // added to an empty table of the same shape.
                resDT = childDT.Clone();
                for (int index = 0; index < childDT.Rows.Count; index++)
                {
                    // columnindex is 1-based, so 2 compares the second column. Both sides are
                    // trimmed, so a stored "A " matches data "A". When there is at least one row,
                    // an out-of-range index or a null data throws, and nothing here catches it.
                    if (childDT.Rows[index][columnindex - 1].ToString().Trim() == data.Trim())
                    {
                        resDT.Rows.Add(childDT.Rows[index].ItemArray);
                    }
                }
            }
            return resDT;
        }

        #endregion 參數設定相關
    }
}

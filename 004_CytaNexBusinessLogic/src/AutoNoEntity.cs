/*
 * Builds a document number from a stored template and a date. The template is the An_Model of the
 * first row that AutoNoParaEntity.GetData returns for the id and name; if there is none, the
 * default "YYMM9999" is used. Runs of X, Y, M, D and U are replaced in that order with the title,
 * the year, month, day and user id. A run of 9s becomes a counter string from
 * DataAccessInterFace.USP_AutoNo, keyed by id, name and the date-and-user text gathered on the
 * way. AutoNoEntity maps the AutoNo table through LINQ to SQL attributes.
 */
using System;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using CytaNex.DataAccess;

namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// Rows are identified by three key columns together: An_Id, An_Name and An_YMD.
    /// </summary>
    [Table(Name="AutoNo")]
    class AutoNoEntity : BaseEntity<AutoNoEntity>
    {
        /// <summary>
        /// 自动编号代码 前两碼
        /// </summary>
        private string _an_id = "";
        [Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string An_Id
        {
            get
            { return _an_id; }
            set
            {
                _an_id = value;
            }
        }

        /// <summary>
        /// 自动编号代码 后八碼
        /// </summary>
        private string _an_name = "";
        [Column(DbType = "NChar(20) NOT NULL", IsPrimaryKey = true)]
        public string An_Name
        {
            get
            { return _an_name; }
            set
            {
                _an_name = value;
            }
        }

        /// <summary>
        /// 自动编号序号
        /// </summary>
        private string _an_no = "";
        /// <summary>
        /// UpdateCheck.Never keeps this column out of LINQ to SQL's optimistic-concurrency check,
        /// so a changed counter alone does not raise a change conflict on update.
        /// </summary>
        [Column(DbType = "NChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string An_No
        {
            get
            { return _an_no; }
            set
            {
                _an_no = value;
            }
        }

        /// <summary>
        /// 自动编号年月日
        /// </summary>
        private string _an_ymd = "";
        [Column(DbType = "NChar(8) NOT NULL", IsPrimaryKey = true)]
        public string An_YMD
        {
            get
            { return _an_ymd; }
            set
            {
                _an_ymd = value;
            }
        }

        /// <summary>
        /// Each code letter is located by its first and last index in the template and treated as
        /// one run of length k. Every copy of that run in the working string is then replaced, so
        /// the letters of one code should sit side by side.
        /// </summary>
        public static string GetAutoNo(string id, string name, string date, string title, string userid)
        {
            string s = "";
            int i, j;
            int k;
            string sNo = "";
            string sDate = "";
            // A date string that cannot be parsed makes Convert.ToDateTime throw before any lookup
            // is done.
            DateTime dt = Convert.ToDateTime(date);

            var models = AutoNoParaEntity.GetData(id, name);
            // The template is trimmed, so trailing padding from a fixed-width column does not
            // count toward run lengths.
            if (models.Count() > 0)
                sNo = models.First().An_Model.Trim();
            else
                sNo = "YYMM9999";

            // Turning the counter run into '^' means the counter placeholder cannot match a '9'
            // that the year, month or day digits insert into sRet. For example, "YYMM9999" becomes
            // "YYMM^^^^".
            sNo = sNo.Replace('9', '^');
            string sRet = sNo;
            #region 修飾碼
            if (sNo.Contains("X"))
            {
                //將XXXX以title取代
                i = sNo.IndexOf("X");
                j = sNo.LastIndexOf("X");
                k = j - i + 1;
                // A mark holds the title's place until the end, so the codes below cannot match
                // letters inside the title.
                sRet = sRet.Replace(sNo.Substring(i, k), "\u0001");
            }

            if (sNo.Contains("Y"))
            {
                //將YYYY以西元年轉換
                i = sNo.IndexOf("Y");
                j = sNo.LastIndexOf("Y");
                k = j - i + 1;
                // A run longer than four pads the year with leading zeros. A shorter run keeps
                // only the last k digits, so with "YY" a year of 2024 gives "24".
                if (k > 4)
                    s = dt.Year.ToString().PadLeft(k, '0');
                else
                    s = dt.Year.ToString().Substring(4 - k);
                // sDate collects, in order, each date part and the user id exactly as inserted.
                // USP_AutoNo receives it, so different dates or users draw on separate counter
                // values.
                sDate += s;
                sRet = sRet.Replace(sNo.Substring(i, k), s);
            }

            if (sNo.Contains("M"))
            {
                //將MM以月份轉換
                i = sNo.IndexOf("M");
                j = sNo.LastIndexOf("M");
                k = j - i + 1;
                s = dt.Month.ToString().PadLeft(k, '0');
                sDate += s;
                sRet = sRet.Replace(sNo.Substring(i, k), s);
            }

            if (sNo.Contains("D"))
            {
                //將DD以日期轉換
                i = sNo.IndexOf("D");
                j = sNo.LastIndexOf("D");
                k = j - i + 1;
                s = dt.Day.ToString().PadLeft(k, '0');
                sDate += s;
                sRet = sRet.Replace(sNo.Substring(i, k), s);
            }

            if (sNo.Contains("U"))
            {
                //將UUUU以userid取代
                i = sNo.IndexOf("U");
                j = sNo.LastIndexOf("U");
                k = j - i + 1;
                sDate += userid;
                sRet = sRet.Replace(sNo.Substring(i, k), userid);
            }
            #endregion

            #region 自動編號
            // With the default template the run is four long, so ns is "0001".
            if (sNo.Contains("^"))
            {
                //將^^^^以自動編號法取得
                i = sNo.IndexOf("^");
                j = sNo.LastIndexOf("^");
                k = j - i + 1;
                string ns = "1".PadLeft(k, '0');
                using (DataAccessInterFace bl = new DataAccessInterFace())
                {
                    // The returned string replaces the whole ^ run. Its length is whatever
                    // USP_AutoNo returns.
                    s = bl.USP_AutoNo(id, name, sDate, ns, 1);
                }
                sRet = sRet.Replace(sNo.Substring(i, k), s);
            }
            #endregion
            // The marker is swapped for the title only after all other codes are done. A null
            // title or user id removes its run instead of inserting text.
            return sRet.Replace("\u0001", title).Trim();
        }
    }
}

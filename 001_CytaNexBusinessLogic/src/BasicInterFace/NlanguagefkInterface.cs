/*
 * Plain data holders for one language-key mapping row. Nlanguagefk exposes the key read-only and
 * lets every other field be set. NewNlanguagefk hides that key with a settable property that
 * writes the same protected internal field, so the key can be assigned only through the derived
 * type or from inside the assembly.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;
namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class Nlanguagefk : BaseInterFace
    {
        protected internal string _nlf_key;
        public string Nlf_Key { get { return _nlf_key; } }    //key值
        private string _nlf_fk;
        public string Nlf_Fk { get { return _nlf_fk; } set { _nlf_fk = value; } }  //對應字彙
        private string _nlf_memo;
        public string Nlf_Memo { get { return _nlf_memo; } set { _nlf_memo = value; } }   //註釋
        private string _nlf_table;
        public string Nlf_Table { get { return _nlf_table; } set { _nlf_table = value; } }   //資料表

        /// <summary>
        /// Nullable here, so a holder can leave the flag unset, while the mapped entity column is a
        /// non-null bool.
        /// </summary>
        private bool? _nlf_notempty;
        public bool? Nlf_Notempty { get { return _nlf_notempty; } set { _nlf_notempty = value; } }   //無法為空

        private string _nlf_defaultvalue;
        public string Nlf_Defaultvalue { get { return _nlf_defaultvalue; } set { _nlf_defaultvalue = value; } }   //預設語言名稱


    }

    public class NewNlanguagefk : Nlanguagefk
    {
        /// <summary>
        /// 新建立Nlanguagefk才能用的屬性
        /// </summary>
        public new string Nlf_Key { get { return _nlf_key; } set { _nlf_key = value; } }

    }
}

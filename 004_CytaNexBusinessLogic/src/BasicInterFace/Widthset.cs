/*
 * Describes one width setting with two read-only fields, Wd_Width and Wd_Id, plus settable
 * nullable values for inch size, use flag, three slot lengths and Wd_Tw. NewWidthset adds setters
 * over the same protected internal fields.
 */
using System.Data.Linq.Mapping;
using CytaNex.DataAccess;
using System.Data.Linq;

using CytaNex.BusinessLogic;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class Widthset : BaseInterFace
    {
        /// <summary>
        /// Nullable backing fields: a Widthset read before any assignment returns null for both
        /// Wd_Width and Wd_Id.
        /// </summary>
        protected internal int? _wd_width;
        protected internal string _wd_id;

        /// <summary>
        /// 宽度编码
        /// </summary>
        public int? Wd_Width
        {
            get { return _wd_width; }
        }
        /// <summary>
        /// 类别
        /// </summary>
        public string Wd_Id
        {
            get { return _wd_id; }
        }
        /// <summary>
        /// 该宽度对应的英吋数
        /// </summary>
        public int? Wd_Inch { get; set; }
        /// <summary>
        /// 本尺寸使用情况
        /// </summary>
        public bool? Wd_Use { get; set; }
        /// <summary>
        /// 长边纸割第一槽的长度
        /// </summary>
        public int? Wd_Type1 { get; set; }
        /// <summary>
        /// 长边纸割第二槽的长度
        /// </summary>
        public int? Wd_Type2 { get; set; }
        /// <summary>
        /// 长边纸割第三槽的长度
        /// </summary>
        public int? Wd_Type3 { get; set; }
        /// <summary>
        /// 该宽度对应的适用瓦楞楞代号及数目 存放格式： 	（1,2,3,4）(0,4,3,2)(0,5],[0,0],[0,0]
        /// (1,2,3,4)代表可选楞别第一种是A，第二种是C，第三种是B，第四种是E
        /// （1,0,0,0）代表割线只有单楞，
        /// (0,4]，代表根数最小1根，最大4根
        /// </summary>
        public int? Wd_Tw { get; set; }
    }

    /// <summary>
    ///  增加中转接口
    /// 宽度表接口
    /// </summary>
    public class NewWidthset : Widthset
    {

        /// <summary>
        /// Hides the base getter with a settable version over _wd_width, so a width set here reads
        /// back the same through a Widthset reference.
        /// </summary>
        public new int? Wd_Width
        {
            get { return _wd_width; }
            set { _wd_width = value; }
        }

        public new string Wd_Id
        {
            get { return _wd_id; }
            set { _wd_id = value; }
        }
    }
}

/*
 * Holds one permission record: three string fields (Trt_Emp, Trt_Module, Trt_Id) plus nullable
 * yes/no flags for add, revise, delete, query, print, cost and execute. Trustee exposes the three
 * strings read-only, and NewTrustee adds setters over the same protected internal fields, so a
 * value assigned through NewTrustee is what a Trustee reference to that object then returns.
 */
using System.Data.Linq;

using CytaNex.BusinessLogic;

using System.Linq.Dynamic.Core;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class Trustee : BaseInterFace
    {
        /// <summary>
        /// These fields back the getter-only properties below; only derived types such as
        /// NewTrustee, or code in the same assembly, can write them.
        /// </summary>
        protected internal string _trt_emp;
        protected internal string _trt_module;
        protected internal string _trt_id;

        /// <summary>
        /// 单据类别Key
        /// </summary>
        public string Trt_Emp
        {
            get { return _trt_emp; }
        }
        /// <summary>
        /// 子模块
        /// </summary>
        public string Trt_Module
        {
            get { return _trt_module; }
        }
        /// <summary>
        /// 子模块代码
        /// </summary>
        public string Trt_Id
        {
            get { return _trt_id; }
        }
        /// <summary>
        /// 是否有添加权限
        /// </summary>
        public bool? Trt_Add { get; set; }
        /// <summary>
        /// 是否有修改权限
        /// </summary>
        public bool? Trt_Revise { get; set; }
        /// <summary>
        /// 是否有删除权限
        /// </summary>
        public bool? Trt_Del { get; set; }
        /// <summary>
        /// 是否有查询权限
        /// </summary>
        public bool? Trt_Qry { get; set; }
        /// <summary>
        /// 是否有打印签核权限
        /// </summary>
        public bool? Trt_Print { get; set; }
        /// <summary>
        /// 是否有查看成本权限
        /// </summary>
        public bool? Trt_Cost { get; set; }
        /// <summary>
        /// 是否有执行权限
        /// </summary>
        public bool? Trt_Exec { get; set; }
        /// <summary>
        /// 备注  表名
        /// </summary>
        public string Trt_Memo { get; set; }
    }

    /// <summary>
    ///  中转接口
    /// 部门与单据权限接口
    /// </summary>
    public class NewTrustee : Trustee
    {
        /// <summary>
        /// This property hides the base one rather than overriding it, so which one runs depends on
        /// the reference's static type. Both read the same field, so they always return the same
        /// value.
        /// </summary>
        public new string Trt_Emp
        {
            get { return _trt_emp; }
            set { _trt_emp = value; }
        }
        public new string Trt_Module
        {
            get { return _trt_module; }
            set { _trt_module = value; }
        }
        public new string Trt_Id
        {
            get { return _trt_id; }
            set { _trt_id = value; }
        }
    }
}

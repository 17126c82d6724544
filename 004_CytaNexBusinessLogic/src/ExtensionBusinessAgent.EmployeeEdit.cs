/*
 * Writes employee records: each method converts the interface object to an EmployeeEntity with
 * TransToEntity and hands it to the matching EmployeeEntity static method.
 */
namespace CytaNex.BusinessLogic
{
    public static partial class ExtensionBusinessAgent
    {
        #region 資料新增
        /// <summary>
        /// Insert takes a NewEmployee, while Update and Delete take an Employee.
        /// </summary>
        public static bool Insert(this BusinessAgentBase value, BasicInterFace.NewEmployee obj)
        {
            return EmployeeEntity.Insert(obj.TransToEntity<EmployeeEntity>());
        }
        #endregion

        #region 資料修改
        public static bool Update(this BusinessAgentBase value, BasicInterFace.Employee obj)
        {
            return EmployeeEntity.Update(obj.TransToEntity<EmployeeEntity>());
        }
        #endregion

        #region 資料刪除
        public static bool Delete(this BusinessAgentBase value, BasicInterFace.Employee obj)
        {
            return EmployeeEntity.Delete(obj.TransToEntity<EmployeeEntity>());
        }
        #endregion
    }
}

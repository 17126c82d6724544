/*
 * Adds extension methods to BusinessAgentBase. The employee lookup builds a two-field query and
 * runs it through the agent's DataQuery, while the customer methods convert their argument to
 * CustomerEntity and hand it to BaseEntity's static write methods.
 */
using System.Linq;
using CytaNex.DataAccess;
using CytaNex.BusinessLogic.BasicInterFace;

namespace CytaNex.BusinessLogic
{
    public static partial class ExtensionBusinessAgent
    {
        #region ==== Begin Employee 定義 ====

        public static Employee GetEmployeeByPK(this BusinessAgentBase value, string emp_uid, string emp_id)
        {
            QueryCondition<Employee> condition = new QueryCondition<Employee>();
            condition.addCondition(p => p.Emp_Uid, Compare.Equal, emp_uid);
            // The And between the conditions means a row must match both key fields.
            condition.addAnd();
            condition.addCondition(p => p.Emp_Id, Compare.Equal, emp_id);

            // Yields the first match, or the type's default when nothing matches.
            return value.DataQuery(condition).FirstOrDefault();
        }


        #endregion ==== End Employee 定義 ====

        #region ==== Begin Customer 定義 ====

        public static bool Insert(this BusinessAgentBase value, NewCustomer obj)
        {
            // The boolean from BaseEntity is returned unchanged.
            return BaseEntity<CustomerEntity>.Insert(obj.TransToEntity<CustomerEntity>());
        }

        public static bool Update(this BusinessAgentBase value, Customer obj)
        {
            return BaseEntity<CustomerEntity>.Update(obj.TransToEntity<CustomerEntity>());
        }

        public static bool Delete(this BusinessAgentBase value, Customer obj)
        {
            return BaseEntity<CustomerEntity>.Delete(obj.TransToEntity<CustomerEntity>());
        }

        
        #endregion ==== End Customer 定義 ====

    }
}

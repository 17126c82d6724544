using CytaNex.BusinessLogic;
using CytaNex.DataAccess;
using CytaNex.Linq.DynamicLinq;
namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// 主商業邏輯介面
    /// </summary>
    public partial class BaseInterFace
    {

    }
}

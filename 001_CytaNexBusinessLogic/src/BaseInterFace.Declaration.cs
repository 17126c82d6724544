using CytaNex.BusinessLogic;
using CytaNex.DataAccess;
using System.Linq.Dynamic.Core;
namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// 主商業邏輯介面
    /// </summary>
    public partial class BaseInterFace
    {

    }
}

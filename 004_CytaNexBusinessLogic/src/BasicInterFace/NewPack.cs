/*
 * Derives from Pack and hides its read-only Pack_Guid with a settable one over the same field.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class NewPack : Pack
    {
        new public string Pack_Guid
        {
            get { return this._pack_guid; }
            set { this._pack_guid = value; }
        }
        
    }

    
}

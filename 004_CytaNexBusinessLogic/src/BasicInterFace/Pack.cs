/*
 * Holds a pack's guid, identifier, type, weight bounds and quantity as plain properties over
 * private fields, on top of BaseInterFace, with no validation in any setter.
 */
namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class Pack : BaseInterFace
	{
        /// <summary>
        /// Protected internal because Pack exposes no setter for it, so only derived or
        /// same-assembly code can assign the guid.
        /// </summary>
        protected internal string _pack_guid;
        string _pack_id;
        string _pack_type;
        /// <summary>
        /// Nullable, so an unset weight bound reads as null rather than zero, and no code here
        /// relates the minimum to the maximum.
        /// </summary>
        decimal? _pack_minwgt;
        decimal? _pack_maxwgt;
        int? _pack_qty;
        public string Pack_Guid
        {
            get { return this._pack_guid; }
        }
        public string Pack_Id
        {
            get { return _pack_id; }
            set { _pack_id = value; }
        }
        public string Pack_Type
        {
            get { return _pack_type; }
            set { _pack_type = value; }
        }
        public decimal? Pack_Minwgt
        {
            get { return _pack_minwgt; }
            set { _pack_minwgt = value; }
        }
        public decimal? Pack_Maxwgt
        {
            get { return _pack_maxwgt; }
            set { _pack_maxwgt = value; }
        }
        public int? Pack_Qty
        {
            get { return _pack_qty; }
            set { _pack_qty = value; }
        }

        public Pack()
        { 
            
        }
        
	}
}

/*
 * Holds one Flute record in memory, with each value in a field behind a property that passes it
 * through unchanged. Flute_Type and Flute_Id are get-only here and backed by protected internal
 * fields. NewFlute re-exposes them as settable over the same fields, so they can be filled in
 * through NewFlute while code typed as Flute only reads them. Every other value is decimal? except
 * the string Flute_Prodflute, so an unset value is null rather than 0.
 */
using System.Data.Linq;


namespace CytaNex.BusinessLogic.BasicInterFace
{
	/// <summary>
	/// No field has an initializer, so each value starts null until set. Arithmetic on these
	/// properties yields null if either operand is null: with Flute_Area at 2.5 and Flute_Qty
	/// unset, Flute_Area * Flute_Qty is null, not 0.
	/// </summary>
	public class Flute : CytaNex.BusinessLogic.BaseInterFace
	{
        /// <summary>
        /// This field and _flute_id can be written only from derived types or the same assembly.
        /// NewFlute's setters are the public way to assign them.
        /// </summary>
        protected internal string _flute_type;
        public string Flute_Type { get { return _flute_type; } }
        protected internal string _flute_id;
        public string Flute_Id { get { return _flute_id; } }
        private decimal? _flute_area;
        public decimal? Flute_Area { get => _flute_area; set => _flute_area = value; }
        private decimal? _flute_cube;
        public decimal? Flute_Cube { get => _flute_cube; set => _flute_cube = value; }
        private decimal? _flute_qty;
        public decimal? Flute_Qty { get => _flute_qty; set => _flute_qty = value; }
        /// <summary>
        /// There is no range check on any of these amounts, so negative values and values above 1
        /// are stored as given.
        /// </summary>
        private decimal? _flute_loss;
        public decimal? Flute_Loss { get => _flute_loss; set => _flute_loss = value; }
        private decimal? _flute_boxloss;
        public decimal? Flute_Boxloss { get => _flute_boxloss; set => _flute_boxloss = value; }
        private decimal? _flute_minfee;
        public decimal? Flute_Minfee { get => _flute_minfee; set => _flute_minfee = value; }
        private decimal? _flute_stdfee;
        public decimal? Flute_Stdfee { get => _flute_stdfee; set => _flute_stdfee = value; }
        private decimal? _flute_boardqty;
        public decimal? Flute_Boardqty { get => _flute_boardqty; set => _flute_boardqty = value; }
        private decimal? _flute_boardhgt;
        public decimal? Flute_Boardhgt { get => _flute_boardhgt; set => _flute_boardhgt = value; }
        private decimal? _flute_pack;
        public decimal? Flute_Pack { get => _flute_pack; set => _flute_pack = value; }
        private decimal? _flute_stdspl1;
        public decimal? Flute_Stdspl1 { get => _flute_stdspl1; set => _flute_stdspl1 = value; }
        private decimal? _flute_stdspl2;
        public decimal? Flute_Stdspl2 { get => _flute_stdspl2; set => _flute_stdspl2 = value; }
        private decimal? _flute_stdspl3;
        public decimal? Flute_Stdspl3 { get => _flute_stdspl3; set => _flute_stdspl3 = value; }
        private decimal? _flute_fspl1;
        public decimal? Flute_Fspl1 { get => _flute_fspl1; set => _flute_fspl1 = value; }
        private decimal? _flute_fspl2;
        public decimal? Flute_Fspl2 { get => _flute_fspl2; set => _flute_fspl2 = value; }
        private decimal? _flute_fspl3;
        public decimal? Flute_Fspl3 { get => _flute_fspl3; set => _flute_fspl3 = value; }
        private decimal? _flute_dspl1;
        public decimal? Flute_Dspl1 { get => _flute_dspl1; set => _flute_dspl1 = value; }
        private decimal? _flute_dspl2;
        public decimal? Flute_Dspl2 { get => _flute_dspl2; set => _flute_dspl2 = value; }
        private decimal? _flute_dspl3;
        public decimal? Flute_Dspl3 { get => _flute_dspl3; set => _flute_dspl3 = value; }
        private decimal? _flute_boxadd1;
        public decimal? Flute_Boxadd1 { get => _flute_boxadd1; set => _flute_boxadd1 = value; }
        private decimal? _flute_boxadd2;
        public decimal? Flute_Boxadd2 { get => _flute_boxadd2; set => _flute_boxadd2 = value; }
        private decimal? _flute_boxts;
        public decimal? Flute_Boxts { get => _flute_boxts; set => _flute_boxts = value; }
        private decimal? _flute_boxts2;
        public decimal? Flute_Boxts2 { get => _flute_boxts2; set => _flute_boxts2 = value; }
        private decimal? _flute_boxfix1;
        public decimal? Flute_Boxfix1 { get => _flute_boxfix1; set => _flute_boxfix1 = value; }
        private decimal? _flute_boardfee;
        public decimal? Flute_Boardfee { get => _flute_boardfee; set => _flute_boardfee = value; }
        private decimal? _flute_boxfee;
        public decimal? Flute_Boxfee { get => _flute_boxfee; set => _flute_boxfee = value; }
        /// <summary>
        /// This is the only string value in Flute apart from Flute_Type and Flute_Id, and it is
        /// assigned with no format check.
        /// </summary>
        private string _flute_prodflute;
        public string Flute_Prodflute { get => _flute_prodflute; set => _flute_prodflute = value; }
    }

    /// <summary>
    /// These properties hide rather than override the base getters, so the setters exist only on
    /// references typed NewFlute. A NewFlute passed on as a Flute shows the same values through the
    /// read-only properties.
    /// </summary>
    public class NewFlute : CytaNex.BusinessLogic.BasicInterFace.Flute
    { 
        public new string Flute_Type { get { return _flute_type; } set { _flute_type = value; } }
        public new string Flute_Id { get { return _flute_id; } set { _flute_id = value; } }
    }
}

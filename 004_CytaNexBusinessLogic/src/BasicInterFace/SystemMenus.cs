/*
 * Describes one system menu entry. It holds two id parts plus product type, menu, app,
 * description, sequence and two flags. SystemMenus exposes the ids as read-only. NewSystemMenus
 * hides those properties with read-write versions over the same protected internal fields, so the
 * ids are set through the derived type. Mnu_Seq, Mnu_Type and Mnu_Show are nullable, which lets
 * "not set" differ from 0 or false.
 */
using CytaNex.DataAccess;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    #region 建立「系統參數-功能項目檔」實體類別
    public class SystemMenus : BaseInterFace
    {
        protected internal string _mnu_id1;
        public string Mnu_Id1 { get { return _mnu_id1; } }
        protected internal string _mnu_id2;
        public string Mnu_Id2 { get { return _mnu_id2; } }
        private string _mnu_prodtype;
        public string Mnu_Prodtype { get { return _mnu_prodtype; } set { _mnu_prodtype = value; } }
        private string _mnu_menu1;
        public string Mnu_Menu1 { get { return _mnu_menu1; } set { _mnu_menu1 = value; } }
        private string _mnu_menu2;
        public string Mnu_Menu2 { get { return _mnu_menu2; } set { _mnu_menu2 = value; } }
        private string _mnu_app;
        public string Mnu_App { get { return _mnu_app; } set { _mnu_app = value; } }
        private string _mnu_desc;
        public string Mnu_Desc { get { return _mnu_desc; } set { _mnu_desc = value; } }
        private int? _mnu_seq;
        public int? Mnu_Seq { get { return _mnu_seq; } set { _mnu_seq = value; } }
        private bool? _mnu_type;
        public bool? Mnu_Type { get { return _mnu_type; } set { _mnu_type = value; } }
        private bool? _mnu_show;
        public bool? Mnu_Show { get { return _mnu_show; } set { _mnu_show = value; } }
    }

    public class NewSystemMenus : SystemMenus
    {
        /// <summary>
        /// The property uses new, which hides rather than overrides. A NewSystemMenus held through
        /// a SystemMenus reference shows only the getter, but both properties read the same field.
        /// </summary>
        public new string Mnu_Id1 { get { return _mnu_id1; } set { _mnu_id1 = value; } }
        public new string Mnu_Id2 { get { return _mnu_id2; } set { _mnu_id2 = value; } }
    }
    #endregion
}

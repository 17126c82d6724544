/*
 * Shows a dialog that lists the current company's customers of one use type whose number or short
 * name matches the typed text, and hands the chosen customer back through cu_no and cu_na. The
 * constructor stores the filters. Query turns them into one condition, run as either an exact or a
 * like match. Data_Query resolves the text without showing the dialog. Load fills the grid with
 * like matches, and Select copies the current row out before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CytaNex;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;

namespace infoControl
{
    /// <summary>
    /// 客戶選擇視窗: 列出本公司客戶編號或簡稱含輸入文字者, 選取後由 cu_no, cu_na 取回
    /// </summary>
    public partial class ChooseCustomer : BaseForm
    {
        private string _type;
        private string _mcust;
        private string _text;
        /// <summary>
        /// This list is the grid's DataSource, so a grid row index indexes it directly. It stays
        /// empty until Load runs.
        /// </summary>
        private List<Customer> _list = new List<Customer>();

        /// <summary>選取的客戶編號 (未選取為空字串)</summary>
        public string cu_no = "";
        /// <summary>選取的客戶簡稱 (未選取為空字串)</summary>
        public string cu_na = "";

        /// <param name="useType">查詢類別(1一般2指送)</param>
        /// <param name="specifiesCustomer">指送時所屬的客戶</param>
        /// <param name="text">輸入的文字</param>
        public ChooseCustomer(string useType, string specifiesCustomer, string text)
        {
            InitializeComponent();
            _type = useType;
            _mcust = specifiesCustomer;
            // Spaces around the typed text do not affect matching. A null text throws here.
            _text = text.Trim();
        }

        /// <summary>
        /// 本公司該類別的客戶 (有指定客戶時只取其指送客戶) 中, 編號或簡稱依 compare 比對輸入文字者
        /// </summary>
        private List<Customer> Query(Compare compare)
        {
            QueryCondition<Customer> qc = new QueryCondition<Customer>();
            qc.addCondition(p => p.Cu_Id, Compare.Equal, sysVariable.sysCom_Id);
            qc.addAnd();
            qc.addCondition(p => p.Cu_Usetype, Compare.Equal, _type);
            // With a null or empty owner customer, this filter is skipped and all customers of the
            // type are searched.
            if (!string.IsNullOrEmpty(_mcust))
            {
                qc.addAnd();
                qc.addCondition(p => p.Cu_Shipcust, Compare.Equal, _mcust);
            }
            qc.addAnd();
            // The parentheses group the number-or-short-name test, so it is joined as a whole to
            // the company and type conditions.
            qc.addLeftParentheses();
            qc.addCondition(p => p.Cu_No, compare, _text);
            qc.addOr();
            qc.addCondition(p => p.Cu_Na, compare, _text);
            qc.addRightParentheses();
            // Rows are sorted by Cu_No in memory, after the query has run.
            return BusinessAgent.Method.DataQuery(qc).ToList().OrderBy(p => p.Cu_No).ToList();
        }

        /// <summary>
        /// 輸入文字恰好對到一家客戶(編號或簡稱)時傳回其編號, 否則傳回空字串
        /// </summary>
        public string Data_Query()
        {
            // This works right after the constructor, without Load. For example, two customers
            // whose short names equal the text give a count of 2, and the method returns "".
            List<Customer> list = Query(Compare.Equal);
            if (list.Count != 1)
            {
                return "";
            }
            // On a single match, only cu_na is set here; the number is returned, not stored in
            // cu_no.
            cu_na = list[0].Cu_Na;
            return list[0].Cu_No;
        }

        private void ChooseCustomer_Load(object sender, EventArgs e)
        {
            LoadLanguage(new string[] { "Customer", "Buttons" });
            _list = Query(Compare.Like);
            dataGridView1.DataSource = _list;
        }

        private void btnlblSelect_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The grid is bound to _list itself, so the row index picks the same Customer.
                Customer c = _list[dataGridView1.CurrentRow.Index];
                cu_no = c.Cu_No;
                cu_na = c.Cu_Na;
            }
            this.Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click reports RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) btnlblSelect_Click(sender, e);
        }

        private void btnlblCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

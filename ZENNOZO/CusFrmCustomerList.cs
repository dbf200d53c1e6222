/*
 * Lets the user search member cards and pick one. Each constructor stores at most one calling
 * form. A search builds a SQL WHERE fragment from the chosen condition and the typed key, and
 * LoadData binds the result to the grid. A double-click on a row hands that row's card number to
 * whichever caller is set, then closes this form.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    public partial class CusFrmCustomerList : Form
    {
        #region 变量
        /// <summary>
        /// Shared data-access object taken from DbOperCus.sdb in every constructor; LoadData
        /// depends on it being set.
        /// </summary>
        IDataBaseCus iDB;
        string shopCodeNo = PubConstant.ShopCodeNo;
        /// <summary>
        /// Caller slots. Each constructor fills only its own slot, and the rest stay null, so the
        /// non-null slot decides the search filter and where a double-click sends the card number.
        /// </summary>
        CusFrmQuKuan cusFrmQuKuan;
        CusFrmChangeCard cusFrmChangeCard;
        CusFrmChangePwd cusFrmChangePwd;
        CusFrmCustomerWithdraw cusFrmCustomerWithdraw;
        CusFrmLoss cusFrmLoss;
        CusFrmActivation cusFrmActivation;
        CusFrmAbsentCard cusFrmAbsentCard;
        #endregion
        #region 构造函数
        public CusFrmCustomerList()
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
        }

        /// <summary>
        /// Opened from a specific caller form. A picked card number is written back to this form's
        /// CustomerCard.
        /// </summary>
        public CusFrmCustomerList(CusFrmQuKuan cusFrmQuKuan)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmQuKuan = cusFrmQuKuan;
        }
        public CusFrmCustomerList(CusFrmChangeCard cusFrmChangeCard)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmChangeCard = cusFrmChangeCard;
        }
        public CusFrmCustomerList(CusFrmChangePwd cusFrmChangePwd)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmChangePwd = cusFrmChangePwd;
        }
        public CusFrmCustomerList(CusFrmCustomerWithdraw cusFrmCustomerWithdraw)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmCustomerWithdraw = cusFrmCustomerWithdraw;
        }
        public CusFrmCustomerList(CusFrmLoss cusFrmLoss)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmLoss = cusFrmLoss;
        }
        public CusFrmCustomerList(CusFrmActivation cusFrmActivation)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmActivation = cusFrmActivation;
        }
        public CusFrmCustomerList(CusFrmAbsentCard cusFrmAbsentCard)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmAbsentCard = cusFrmAbsentCard;
        }
        #endregion
        #region 控件事件
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string type = cbType.Text;
            string key = txtKey.Text;
            string strWhere=string.Empty;
            //挂失
            if (cusFrmActivation != null)
            {
                strWhere = " c.State=0 and c.ShopCodeNo='" + PubConstant.ShopCodeNo + "' ";
            }
            // 非挂失
            else
                strWhere = " c.State=1 and c.ShopCodeNo='" + PubConstant.ShopCodeNo + "' ";
            // 查询条件不为空
            if (!Utils.IsNullOrEmpty(key))
            {
                // Doubles each single quote so the key stays inside the quoted literal. For
                // example, O'Brien with 顾客姓名 selected appends " and cust.CustomerName='O''Brien'".
                key = key.Replace("'", "''");
                // Matches on the combo box text, so the cases must match the designer's item
                // strings exactly. Text that matches no case adds no extra clause. All matches are
                // exact equality, not partial.
                switch (type)
                {
                    case "会员卡号":
                        strWhere += " and c.CustomerCard='" + key + "'";
                        break;
                    case "拼音简码":
                        strWhere += " and cust.PinY='" + key + "'";
                        break;
                    case "顾客编码":
                        strWhere += " and cust.CustomerCode='" + key + "'";
                        break;
                    case "顾客姓名":
                        strWhere += " and cust.CustomerName='" + key + "'";
                        break;
                    case "移动电话":
                        strWhere += " and cust.Mobile='" + key + "'";
                        break;
                    case "身份证号":
                        strWhere += " and cust.IDCard='" + key + "'";
                        break;
                    case "卡类型":
                        strWhere += "  and cd.CardName='" + key + "'";
                        break;
                    default: break;
                }
            }
            // With an empty key, the query runs with only the state and shop filter.
            LoadData(strWhere);
        }

        void LoadData(string strWhere)
        {
            // Turning off automatic columns keeps only the designer's columns, which bind through
            // their DataPropertyName, such as "CustomerCard" or "CreditMoney" for the balance
            // column.
            dgvCustomerCard.AutoGenerateColumns = false;
            // Only the first table of the returned DataSet is shown.
            dgvCustomerCard.DataSource = iDB.GetCustomerCard(strWhere).Tables[0];
        }

        /// <summary>
        /// 加载有按下下拉框默认显示第一项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CusFrmCustomerList_Load(object sender, EventArgs e)
        {
            // Selects the first item, 会员卡号, so a search without a change filters by card number.
            cbType.SelectedIndex = 0;
        }
        /// <summary>
        /// 单元格双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvCustomerCard_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCustomerCard.SelectedRows.Count == 0)
                return;
            string str = Convert.ToString(dgvCustomerCard.SelectedRows[0].Cells[0].Value);
            MessageBox.Show(str);
        }

        private void dgvCustomerCard_DoubleClick(object sender, EventArgs e)
        {
            if (dgvCustomerCard.CurrentRow == null)
                return;
            // The card number is read by column name from the current row, not by column position.
            string str = dgvCustomerCard.CurrentRow.Cells["CustomerCard"].Value.ToString();
            // The hand-off and the close happen only when a row is selected. Otherwise the form
            // stays open.
            if (dgvCustomerCard.SelectedRows != null && dgvCustomerCard.SelectedRows.Count > 0)
            {
                // The first non-null caller in this order receives the card number. QuKuan,
                // Withdraw, ChangeCard and ChangePwd also get SetCustomerCard called. Loss,
                // AbsentCard and Activation only have the property assigned.
                if (cusFrmQuKuan != null)
                {
                    cusFrmQuKuan.CustomerCard = str;
                    cusFrmQuKuan.SetCustomerCard();
                }
                else if (cusFrmCustomerWithdraw != null)
                {
                    cusFrmCustomerWithdraw.CustomerCard = str;
                    cusFrmCustomerWithdraw.SetCustomerCard();
                }
                else if (cusFrmLoss != null)
                    cusFrmLoss.CustomerCard = str;
                else if (cusFrmAbsentCard != null)
                    cusFrmAbsentCard.CustomerCard = str;
                else if (cusFrmActivation != null)
                    cusFrmActivation.CustomerCard = str;
                else if (cusFrmChangeCard != null)
                {
                    cusFrmChangeCard.CustomerCard = str;
                    cusFrmChangeCard.SetCustomerCard();
                }
                else if (cusFrmChangePwd != null)
                {
                    cusFrmChangePwd.CustomerCard = str;
                    cusFrmChangePwd.SetCustomerCard();
                }
                // Closes after the hand-off, including when no caller was given.
                this.Close();
            }
        }
        #endregion
    }
}

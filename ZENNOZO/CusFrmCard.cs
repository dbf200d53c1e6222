/*
 * Lists one shop's member cards in a grid and opens modal dialogs that act on the chosen card.
 * Rows can be narrowed by a card-type tree, a keyword search or a stopped-card toggle. The field
 * strConditon holds the current SQL WHERE fragment, and every query goes through the iDB data
 * object. On load the search combo is set, the type tree is built, and then the grid is filled.
 * Each child dialog receives this form, and the public BindData() re-runs the current filter, so
 * the grid can be refreshed without losing the view.
 */
using System;
using System.Windows.Forms;

using System.Data.OleDb;
using ZENNOZO.DBUtility;
using System.Data.SqlClient;
using ZENNOZO.Model;
using System.Data;

namespace ZENNOZO
{
    public partial class CusFrmCard : Form
    {
        /// <summary>
        /// Data access object taken from DbOperCus.sdb. All card and card-type queries in this form
        /// go through it.
        /// </summary>
        private IDataBaseCus iDB;

        public CusFrmCard()
        {
            iDB = DbOperCus.sdb;
            InitializeComponent();
        }

        #region 卡类型

        //绑卡类型
        private void BindCardCategory()
        {
            // The root node's key is an empty string. tvCardCategory_AfterSelect reads an empty
            // Name as "all card types", so the root must keep that key.
            TreeNode tn = tvCardCategory.Nodes.Add("", "会员卡类型");

            // Each child node is keyed by CardID and shows CardName.
            LoadSubCardCategory(tn);

            tvCardCategory.ExpandAll();
        }

        /// <summary>
        /// 加载会员卡类型
        /// </summary>
        /// <param name="tn"></param>
        private void LoadSubCardCategory(TreeNode tn)
        {
            // Loads only this shop's active card types (State=1). shopCodeNo is set by a field
            // initializer, so it is ready before Load calls this.
            DataTable dt = iDB.GetCard(" c.ShopCodeNo='" + shopCodeNo + "' and c.State=1 ").Tables[0];

            // Select() with no filter expression returns every row of the table.
            DataRow[] drs = dt.Select();

            foreach (DataRow dr in drs)
            {
                // The CardID stored as the node Name is later appended unquoted after "c.CardID=".
                tn.Nodes.Add(dr["CardID"].ToString(), dr["CardName"].ToString());
            }
        }

        #endregion

        #region 字段


        /// <summary>
        /// Shop code for every WHERE fragment built here, read once from PubConstant.
        /// </summary>
        private string shopCodeNo = PubConstant.ShopCodeNo;
        /// <summary>
        /// The last filter condition applied to the grid. Each window starts with this shop's
        /// active cards. Each filter rebuilds it from
        /// the start, so the category, search and stopped-card filters replace one another and
        /// never stack.
        /// </summary>
        private string strConditon = "c.ShopCodeNo='" + PubConstant.ShopCodeNo + "' and c.State=1";
        /// <summary>
        /// {0} is the 1-based current row and {1} is the row count. For example, the third of 25
        /// rows gives "第3行 共25行".
        /// </summary>
        private string strPageInfo = "第{0}行 共{1}行";

        #endregion

        #region 窗体加载
        /// <summary>  
        /// 窗体加载  
        /// </summary>  
        private void CusFrmCard_Load(object sender, EventArgs e)
        {
            // Selects the first condition, "会员卡号", so the search combo never starts with an item
            // that has no case in btnSearch_Click.
            combCondition.SelectedIndex = 0;

            // The type tree is built before the grid is bound, so both are filled before the form
            // is shown.
            BindCardCategory();

            BindData(strConditon);
        }

        /// <summary>  
        /// 绑定数据  
        /// </summary>  
        public void BindData(string strWhere)
        {
            // With auto-generation off, only the designer columns appear, and they are filled by
            // their DataPropertyName.
            dgvCard.AutoGenerateColumns = false;

            dgvCard.DataSource = iDB.GetCustomerCard(strWhere).Tables[0];

            // After binding, the first row is current, so the status shows row 1 unless the table
            // is empty. For example, 12 rows give "第1行 共12行" and 0 rows give "第0行 共0行".
            if (dgvCard.Rows.Count == 0)
            {
                tsslTotalNum.Text = string.Format(strPageInfo, 0, dgvCard.Rows.Count);
            }
            else
            {
                tsslTotalNum.Text = string.Format(strPageInfo, 1, dgvCard.Rows.Count);
            }
        }

        /// <summary>
        /// 加载卡类型
        /// </summary>
        public void LoadCard()
        {
            iDB.GetCardCategory();
        }

        /// <summary>  
        /// 绑定数据  
        /// </summary>  
        public void BindData()
        {
            // Refreshes with the last filter, so a category, search or stopped-card view survives
            // a refresh.
            BindData(strConditon);
        }

        #endregion

        #region 数据操作

        #region 增加

        /// <summary>  
        /// 增加金额卡  
        /// </summary>  
        private void tsbtnAddMoney_Click(object sender, EventArgs e)
        {
            // The add dialog gets this form as a reference to the card grid.
            CusFrmCardAdd frmCustomerCardAdd = new CusFrmCardAdd(this);
            frmCustomerCardAdd.ShowDialog();
        }

        #endregion

        #region 增加次数卡


        private void tsbtnNum_Click(object sender, EventArgs e)
        {
            CusFrmNumberCard frmCustomerCardAdd = new CusFrmNumberCard(this);
            frmCustomerCardAdd.ShowDialog();
        }

        #endregion

        #region 修改

        /// <summary>  
        /// 编辑  
        /// </summary>  
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            EditCustomerCard();
        }

        /// <summary>
        /// 编辑会员卡
        /// </summary>
        private void EditCustomerCard()
        {
            if (dgvCard.Rows.Count > 0)
            {
                // Reads cells by column Name from the current row. The row check above keeps
                // CurrentRow from being empty here.
                string strCustomerCard = dgvCard.CurrentRow.Cells["CustomerCard"].Value.ToString();
                string strCustomerCode = dgvCard.CurrentRow.Cells["CustomerCode"].Value.ToString();

                // The hidden CategoryID column chooses the editor. "1" opens CusFrmCardAdd; any
                // other value opens CusFrmNumberCard. For example, "2" opens the number-card
                // dialog.
                string strCategoryID = (dgvCard.CurrentRow.Cells["CategoryID"].Value.ToString());

                if (strCategoryID == "1")
                {
                    CusFrmCardAdd frmCustomerCardAdd = new CusFrmCardAdd(this, strCustomerCard, strCustomerCode);
                    frmCustomerCardAdd.ShowDialog();
                }
                else
                {
                    CusFrmNumberCard frmCustomerCardAdd = new CusFrmNumberCard(this, strCustomerCard, strCustomerCode);
                    frmCustomerCardAdd.ShowDialog();
                }

              

            }
            else
            {
                MessageBox.Show("没有选择数据进行修改!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>  
        /// 选择会员卡类型  
        /// </summary>  
        private void tvCardCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The Name is "" for the root node and a CardID for each type node.
            string strCardID = tvCardCategory.SelectedNode.Name;
            // Restarts from active cards, dropping any search filter or stopped-card view. The
            // check state of tsmiShowStopCard is not changed.
            strConditon = "c.ShopCodeNo='" + PubConstant.ShopCodeNo + "' and c.State=1";
            if (strCardID != "")
            {
                // For example, CardID 5 gives "c.ShopCodeNo='…' and c.State=1 and c.CardID=5".
                strConditon = strConditon + " and c.CardID=" + strCardID;
                dgvCard.DataSource = iDB.GetCustomerCard(strConditon).Tables[0];//绑定卡会员
                dgvCard.AutoGenerateColumns = false;
            }
            else
            {
                dgvCard.DataSource = iDB.GetCustomerCard(strConditon).Tables[0];//绑定所有会员
                dgvCard.AutoGenerateColumns = false;
            }

            // Same status rule as BindData: row 0 for an empty grid, otherwise row 1 of the count.
            if (dgvCard.Rows.Count == 0)
            {
                tsslTotalNum.Text = string.Format(strPageInfo, 0, dgvCard.Rows.Count);
            }
            else
            {
                tsslTotalNum.Text = string.Format(strPageInfo, 1, dgvCard.Rows.Count);
            }
        }

        /// <summary>  
        /// 是否禁用  
        /// </summary>  
        private void dgvCard_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Maps a stored code to text: "0" becomes 禁用, "1" becomes 有效, and any other value
            // becomes 退卡.
            if (dgvCard.Columns[e.ColumnIndex].HeaderText == "是否禁用")
            {
                if (Equals(e.Value.ToString().ToLower(), "0"))
                {
                    e.Value = "禁用";
                }
                else if (Equals(e.Value.ToString().ToLower(), "1"))
                {
                    e.Value = "有效";
                }
                else
                {
                    e.Value = "退卡";
                }
            }
            // "0" becomes 否 and any other value becomes 是.
            if (dgvCard.Columns[e.ColumnIndex].HeaderText == "卡为子卡时积分到主卡上")
            {
                if (Equals(e.Value.ToString().ToLower(), "0"))
                {
                    e.Value = "否";
                }
                else
                {
                    e.Value = "是";
                }
            }
        }

        private void tsbtnCk_Click(object sender, EventArgs e)
        {
            // Needs a selected row. With FullRowSelect, clicking any cell selects its whole row.
            if (this.dgvCard.SelectedRows.Count > 0)
            {
                string CustomerCard = this.dgvCard.SelectedRows.Count > 0 ? this.dgvCard.SelectedRows[0].Cells["CustomerCard"].Value.ToString() : "";
                // The deposit dialog gets this form and the first selected row's card number.
                CusFrmCustomerWithdraw cck = new CusFrmCustomerWithdraw(this, CustomerCard);
                cck.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #endregion

        #region 关闭


        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 查询

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // DropDownList style limits the text to the seven items, and each has a case below.
            string condition = combCondition.Text;
            // Doubles single quotes so the key stays inside the quoted SQL literal. For example,
            // O'Neil becomes O''Neil.
            string key = txtKey.Text.Replace("'", "''");

            // Each search starts from this shop's active cards and replaces any category or
            // stopped-card filter.
            strConditon = " c.ShopCodeNo='" + PubConstant.ShopCodeNo + "' and c.State=1";
            // An empty key adds no clause, so all active cards of the shop are listed.
            if (key != "")
            {
                // " and " is appended before the switch. Every combo item has a case, so the
                // clause is always completed. Each case is an exact match with no wildcards, on
                // aliases c, cust or cd.
                strConditon = strConditon + (" and ");
                switch (condition)
                {
                    case "会员卡号":
                        strConditon = strConditon + ("c.CustomerCard='" + key + "'");
                        break;
                    case "拼音简码":
                        strConditon = strConditon + ("cust.PinY='" + key + "'");
                        break;
                    case "顾客编码":
                        strConditon = strConditon + ("cust.CustomerCode='" + key + "'");
                        break;
                    case "顾客姓名":
                        strConditon = strConditon + ("cust.CustomerName='" + key + "'");
                        break;
                    case "移动电话":
                        strConditon = strConditon + ("cust.Mobile='" + key + "'");
                        break;
                    case "身份证号":
                        strConditon = strConditon + ("cust.IDCard='" + key + "'");
                        break;
                    case "卡类型":
                        strConditon = strConditon + ("cd.CardName='" + key + "'");
                        break;
                }
            }

            BindData(strConditon);
        }



        #endregion


        #region 管理

        /// <summary>  
        /// 密码修改  
        /// </summary>  
        private void tsbtnPwd_Click(object sender, EventArgs e)
        {
            if (this.dgvCard.SelectedRows.Count > 0)
            {
                // Password change uses the current row's card number, opened in CusFrmChangePwd.
                string customerCard = this.dgvCard.SelectedRows.Count > 0 ? this.dgvCard.CurrentRow.Cells["CustomerCard"].Value.ToString() : "";
                CusFrmChangePwd cfcp = new CusFrmChangePwd(this, customerCard);
                cfcp.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 取款
        /// </summary>
        private void tsbtnQK_Click(object sender, EventArgs e)
        {
            if (this.dgvCard.SelectedRows.Count > 0)
            {
                // Withdrawal, loss, activation, card change and card return all share this shape:
                // a row must be selected and its card number must not be empty.
                string customerCard = this.dgvCard.CurrentRow.Cells["CustomerCard"].Value.ToString();
                // An empty card number shows the same prompt as having no row selected.
                if (Utils.IsNullOrEmpty(customerCard))
                {
                    MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    // The withdrawal dialog gets this form and the card number.
                    CusFrmQuKuan CustomerCardManageQK = new CusFrmQuKuan(this,customerCard);
                    CustomerCardManageQK.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 挂失
        /// </summary>
        private void tsbtnGS_Click(object sender, EventArgs e)
        {
            if (this.dgvCard.SelectedRows.Count > 0)
            {
                string customerCard = this.dgvCard.CurrentRow.Cells["CustomerCard"].Value.ToString();
                if (Utils.IsNullOrEmpty(customerCard))
                {
                    MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    // The loss-report dialog gets this form and the card number.
                    CusFrmLoss CustomerCardLoss = new CusFrmLoss(this, customerCard);
                    CustomerCardLoss.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 激活
        /// </summary>
        private void tsbtnActive_Click(object sender, EventArgs e)
        {
            if (this.dgvCard.SelectedRows.Count > 0)
            {
                string customerCard = this.dgvCard.CurrentRow.Cells["CustomerCard"].Value.ToString();
                if (Utils.IsNullOrEmpty(customerCard))
                {
                    MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    // The activation dialog gets this form and the card number.
                    CusFrmActivation CustomerCardActivation = new CusFrmActivation(this, customerCard);
                    CustomerCardActivation.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
 
        /// <summary>  
        /// 换卡  
        /// </summary>  
        private void tsbtnChangeCard_Click(object sender, EventArgs e)
        {
            if (this.dgvCard.SelectedRows.Count > 0)
            {
                string customerCard = this.dgvCard.CurrentRow.Cells["CustomerCard"].Value.ToString();
                if (Utils.IsNullOrEmpty(customerCard))
                {
                    MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    // The card-change dialog gets this form and the card number.
                    CusFrmChangeCard CustomerCardChange = new CusFrmChangeCard(this, customerCard);
                    CustomerCardChange.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>  
        /// 退卡  
        /// </summary>  
        private void tsbtnExitCard_Click(object sender, EventArgs e)
        {
            if (this.dgvCard.SelectedRows.Count > 0)
            {
                string customerCard = this.dgvCard.CurrentRow.Cells["CustomerCard"].Value.ToString();
                if (Utils.IsNullOrEmpty(customerCard))
                {
                    MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    // The card-return dialog gets this form and the card number.
                    CusFrmAbsentCard CustomerCardAbsentCard = new CusFrmAbsentCard(this, customerCard);
                    CustomerCardAbsentCard.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
     
        #endregion

        #region 双击行编辑

        private void dgvCard_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Follows the same path as the 修改 button, so the CategoryID rule picks the editor.
            EditCustomerCard();
        }

        #endregion

        #region 显示停用卡
        private void tsmiShowStopCard_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows only stopped cards (State=0), and unchecked shows active ones
            // (State=1). Either way, the category and search filters are dropped.
            if (this.tsmiShowStopCard.Checked)
            {
                strConditon = " c.ShopCodeNo='" + PubConstant.ShopCodeNo + "' and c.State=0";
            }
            else
            {
                strConditon = " c.ShopCodeNo='" + PubConstant.ShopCodeNo + "' and c.State=1";

            }
            BindData(strConditon);
        }

        #endregion

        #region 换页事件

        /// <summary>
        /// 点击单元格更新当前行号
        /// </summary>
        private void dgvCard_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The guard stops CurrentRow from being read when the grid is empty.
            if (this.dgvCard.RowCount > 0)
            {
                // CurrentRow.Index is 0-based, hence the +1. For example, clicking the fifth of 30
                // rows shows "第5行 共30行".
                tsslTotalNum.Text = string.Format(strPageInfo, this.dgvCard.CurrentRow.Index + 1, this.dgvCard.RowCount);
            }
        }

        #endregion

        
    }
}

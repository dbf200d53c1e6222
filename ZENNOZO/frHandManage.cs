/*
 * Keeps one shop's hand numbers in a grid: the constructor loads the rows, a grid click copies the
 * selected record's number into the text box, and add, modify and delete act on that box and
 * selection, then reload the grid. The selection is re-read from iDB by its hidden ID, and
 * CheckHandNo rejects blank numbers or ones already in the same shop.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 手牌管理:本店手牌号的新增、修改、删除
    /// </summary>
    public partial class frHandManage : Form
    {
        private IDataBaseEmp iDB;

        /// <summary>
        /// Setting ShopCodeNo after construction leaves the grid on the first shop until BindHand
        /// runs again.
        /// </summary>
        public string ShopCodeNo = PubConstant.ShopCodeNo;

        public frHandManage()
        {
            InitializeComponent();
            iDB = DbOperEmp.sdb;
            BindHand();
        }

        private void BindHand()
        {
            // Single quotes are doubled inside the filter text, so O'K becomes O''K.
            dgvHand.DataSource = iDB.GetListHandinfo("ShopCodeNo='" + ShopCodeNo.Replace("'", "''") + "'").Tables[0];
            // These column names must exist in the returned table, or the indexer throws.
            dgvHand.Columns["ID"].Visible = false;
            dgvHand.Columns["ShopCodeNo"].Visible = false;
            dgvHand.Columns["HandNo"].HeaderText = "手牌号";
            dgvHand.Columns["MakeDT"].HeaderText = "登记时间";
        }

        //选中的手牌
        private Handinfo CurrentHand()
        {
            if (dgvHand.CurrentRow == null)
                return null;
            // Concatenating with "" turns a null cell value into an empty string before
            // Utils.ToInt32.
            return iDB.GetHandinfoModel(Utils.ToInt32(dgvHand.CurrentRow.Cells["ID"].Value + ""));
        }

        private void dgvHand_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Handinfo hand = CurrentHand();
            if (hand != null)
                txtHandNo.Text = hand.HandNo;
        }

        //手牌号不能为空,同一店内不能重复
        private bool CheckHandNo(string handNo)
        {
            if (handNo == "")
            {
                MessageBox.Show("请输入手牌号", "系统提示");
                return false;
            }
            if (iDB.GetListHandinfo("ShopCodeNo='" + ShopCodeNo.Replace("'", "''") + "' and HandNo='" + handNo.Replace("'", "''") + "'").Tables[0].Rows.Count > 0)
            {
                MessageBox.Show("该手牌号已经存在", "系统提示");
                return false;
            }
            return true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string handNo = txtHandNo.Text.Trim();
            if (!CheckHandNo(handNo))
                return;
            Handinfo hand = new Handinfo();
            hand.HandNo = handNo;
            hand.MakeDT = DateTime.Now;
            hand.ShopCodeNo = ShopCodeNo;
            iDB.AddHandinfo(hand);
            BindHand();
        }

        private void btnMod_Click(object sender, EventArgs e)
        {
            Handinfo hand = CurrentHand();
            if (hand == null)
            {
                MessageBox.Show("请在表格中选择一个手牌", "系统提示");
                return;
            }
            string handNo = txtHandNo.Text.Trim();
            // An unchanged number returns silently; otherwise the duplicate check would find the
            // record itself and report it as existing.
            if (handNo == hand.HandNo || !CheckHandNo(handNo))
                return;
            hand.HandNo = handNo;
            iDB.UpdateHandinfo(hand);
            BindHand();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            Handinfo hand = CurrentHand();
            if (hand == null)
            {
                MessageBox.Show("请在表格中选择一个手牌", "系统提示");
                return;
            }
            iDB.DeleteHandinfo(hand.ID);
            txtHandNo.Text = "";
            BindHand();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Maintains the list of price types. The list box is bound to all price types, and selecting one
 * copies its name into the text box. Add, rename and delete each change the database and then
 * rebind the whole list. Names are trimmed and pass CheckName before an add or rename. A rename
 * first rewrites the type name in pt_systemitemprice, because prices refer to their type by name.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 价格种类编辑:新增、修改、删除价格种类(活动价格设置按价格种类分别定价)
    /// </summary>
    public partial class BasFrmNewPriceStyle : Form
    {
        public BasFrmNewPriceStyle()
        {
            InitializeComponent();
            BindPriceType();
        }

        //与活动价格设置的价格种类列表相同
        private void BindPriceType()
        {
            lstType.DataSource = DbOperBas.sdb.GetModelListPriceType("");
            lstType.DisplayMember = "TypeName";
        }

        private void lstType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SystemPriceType type = lstType.SelectedItem as SystemPriceType;
            // SelectedItem is null when nothing is selected, for example with an empty list; the
            // text box then keeps its text.
            if (type != null)
                txtTypeName.Text = type.TypeName;
        }

        //检查录入的名称
        private bool CheckName(string name)
        {
            // The caller passes an already trimmed name, so blank input arrives here as an empty
            // string.
            if (name == "")
            {
                MessageBox.Show("请输入价格种类", "系统提示");
                return false;
            }
            if (DbOperBas.sdb.PriceTypeExists(name))
            {
                MessageBox.Show("该价格种类已经存在", "系统提示");
                return false;
            }
            return true;
        }

        //新增
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = txtTypeName.Text.Trim();
            if (!CheckName(name))
                return;
            SystemPriceType model = new SystemPriceType();
            model.TypeName = name;
            // New types carry the current shop number.
            model.ShopCodeNo = BasPubAtts.shopCodeNo;
            DbOperBas.sdb.AddPriceType(model);
            BindPriceType();
        }

        //修改
        private void btnMod_Click(object sender, EventArgs e)
        {
            SystemPriceType type = lstType.SelectedItem as SystemPriceType;
            if (type == null)
            {
                MessageBox.Show("请选择价格种类", "系统提示");
                return;
            }
            string name = txtTypeName.Text.Trim();
            // An unchanged name returns silently; this test must come first, or CheckName would
            // report the type's own name as already existing.
            if (name == type.TypeName || !CheckName(name))
                return;
            // 已设置的价格按种类名称归属,随种类一起改名
            DbOperBas.sdb.Updatedatas("update pt_systemitemprice set TypeName=@NewName where TypeName=@OldName",
                new MySqlParameter("@NewName", name), new MySqlParameter("@OldName", type.TypeName));
            // The in-memory item is renamed only after the price rows are moved; UpdatePriceType
            // then saves it.
            type.TypeName = name;
            DbOperBas.sdb.UpdatePriceType(type);
            BindPriceType();
        }

        //删除
        private void btnDel_Click(object sender, EventArgs e)
        {
            SystemPriceType type = lstType.SelectedItem as SystemPriceType;
            if (type == null)
            {
                MessageBox.Show("请选择价格种类", "系统提示");
                return;
            }
            // The delete goes by name, and unlike the rename it leaves pt_systemitemprice
            // untouched.
            DbOperBas.sdb.DeletePriceType(type.TypeName);
            // Clears the text box so the deleted name is not left behind.
            txtTypeName.Text = "";
            BindPriceType();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

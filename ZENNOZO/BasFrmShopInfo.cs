/*
 * Edits the contact and address details of the current shop, held in one record keyed by its shop
 * code. The constructor shows the code and, if a record exists, its fields. Saving re-reads the
 * record and overwrites the eight edited fields before updating it; when no record exists, it
 * inserts a new one carrying the shop code.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 单位信息:本店的名称、联系方式和地址
    /// </summary>
    public partial class BasFrmShopInfo : Form
    {
        public BasFrmShopInfo()
        {
            InitializeComponent();
            lblShopCodeNoValue.Text = BasPubAtts.shopCodeNo;
            // With no record yet the boxes stay empty, and the first save will insert one.
            SystemShop shop = DbOperBas.sdb.GetShopModel(BasPubAtts.shopCodeNo);
            if (shop == null)
                return;
            txtShopName.Text = shop.ShopName;
            txtLinkMan.Text = shop.LinkMan;
            txtPhone.Text = shop.Phone;
            txtFax.Text = shop.Fax;
            txtEMail.Text = shop.E_Mail;
            txtProvince.Text = shop.Province;
            txtCity.Text = shop.City;
            txtAddr.Text = shop.Addr;
        }

        //保存:本店没有记录时新增,否则修改(注册码不在此修改)
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtShopName.Text.Trim() == "")
            {
                MessageBox.Show("请输入店名", "系统提示");
                return;
            }
            // Reading the record again at save time, rather than keeping the one loaded at start,
            // decides insert or update from what is stored now and keeps any columns this form
            // does not show.
            SystemShop shop = DbOperBas.sdb.GetShopModel(BasPubAtts.shopCodeNo);
            bool exists = shop != null;
            if (!exists)
            {
                shop = new SystemShop();
                shop.ShopCodeNo = BasPubAtts.shopCodeNo;
            }
            shop.ShopName = txtShopName.Text.Trim();
            shop.LinkMan = txtLinkMan.Text.Trim();
            shop.Phone = txtPhone.Text.Trim();
            shop.Fax = txtFax.Text.Trim();
            shop.E_Mail = txtEMail.Text.Trim();
            shop.Province = txtProvince.Text.Trim();
            shop.City = txtCity.Text.Trim();
            shop.Addr = txtAddr.Text.Trim();
            if (exists)
                DbOperBas.sdb.UpdateShop(shop);
            else
                DbOperBas.sdb.AddShop(shop);
            MessageBox.Show("保存成功", "系统提示");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

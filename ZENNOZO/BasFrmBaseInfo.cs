/*
 * Lets the user add or edit one base-data record of a given category in a dialog. With a null
 * record the fields start empty, and saving inserts a new record with a generated code. With a
 * record the constructor fills the fields, and saving writes the edited name, simple code and
 * serial number back into that same object and updates it. Saving sets DialogResult to OK so the
 * caller can tell a save from a cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 基础数据-新增或修改某一种类(部门、职务、服务项目分类、产品项目分类、单位)的一条数据
    /// </summary>
    public partial class BasFrmBaseInfo : Form
    {
        /// <summary>
        /// The category; its name goes into the title and into BaseInfoTypeName of new records.
        /// </summary>
        private SystemBaseInfoType sbit;
        /// <summary>
        /// 要修改的数据;为 null 时新增
        /// </summary>
        private SystemBaseInfo sbi;

        public BasFrmBaseInfo(SystemBaseInfoType sbit, SystemBaseInfo sbi)
        {
            InitializeComponent();
            this.sbit = sbit;
            this.sbi = sbi;
            // The title is the mode word, a dash and the category name.
            this.Text = (sbi == null ? "新增" : "修改") + "-" + sbit.Name;
            if (sbi != null)
            {
                txtName.Text = sbi.Name;
                txtSimpleCode.Text = sbi.SimpleCode;
                txtSerialNum.Text = sbi.SerialNum;
            }
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the name is required; simple code and serial number may be empty, and all three
            // are stored trimmed.
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("请输入名称", "系统提示");
                return;
            }
            if (sbi == null)
            {
                SystemBaseInfo model = new SystemBaseInfo();
                model.Code = NewCode();
                model.Name = txtName.Text.Trim();
                model.SimpleCode = txtSimpleCode.Text.Trim();
                model.SerialNum = txtSerialNum.Text.Trim();
                // New records get an empty parent code rather than null.
                model.ParentCode = "";
                model.BaseInfoTypeName = sbit.Name;
                model.ShopCodeNo = BasPubAtts.shopCodeNo;
                DbOperBas.sdb.AddBaseInfo(model);
            }
            else
            {
                sbi.Name = txtName.Text.Trim();
                sbi.SimpleCode = txtSimpleCode.Text.Trim();
                sbi.SerialNum = txtSerialNum.Text.Trim();
                // The caller's object is changed in place, so it holds the new values even before
                // any reload.
                DbOperBas.sdb.UpdateBaseInfo(sbi);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 新编码:与 xml\basinfo.xml 导入的编码同样为 "店号_序号",序号取本店已有序号的最大值加1
        /// </summary>
        private string NewCode()
        {
            string prefix = BasPubAtts.shopCodeNo + "_";
            int n = 0;
            // Only this shop's records are scanned; single quotes in the shop number are doubled
            // inside the filter's string literal.
            List<SystemBaseInfo> list = DbOperBas.sdb.GetModelListBaseInfo("ShopCodeNo='" + BasPubAtts.shopCodeNo.Replace("'", "''") + "'");
            foreach (SystemBaseInfo item in list)
            {
                // Codes without this shop's prefix are skipped, so other shops' numbers never
                // raise the counter.
                if (item.Code != null && item.Code.StartsWith(prefix))
                    n = Math.Max(n, Utils.ToInt32(item.Code.Substring(prefix.Length)));
            }
            // Starting above the highest suffix, the loop keeps counting until BaseInfoExists
            // reports the code free: with S01_3 and S01_7 present the result is S01_8, or S01_9 if
            // S01_8 is still reported as existing.
            do
            {
                n++;
            } while (DbOperBas.sdb.BaseInfoExists(prefix + n));
            return prefix + n;
        }

        /// <summary>
        /// Closes without saving, so the caller never receives OK from this path.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

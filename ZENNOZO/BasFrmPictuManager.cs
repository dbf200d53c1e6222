/*
 * Manages the current shop's advertising pictures stored in pt_shoppicture. The list shows only
 * PicID and PicName for the shop, and the picture bytes are fetched one row at a time when an item
 * is selected. Adding reads a chosen file and keeps it only if it decodes as an image. It then
 * inserts the raw bytes with the file name and current time, and rebinds. Deleting removes the
 * selected row by PicID and rebinds.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZENNOZO
{
    /// <summary>
    /// 店广告图设置:本店广告图片的添加、查看、删除(图片存于 pt_shoppicture)
    /// </summary>
    public partial class BasFrmPictuManager : Form
    {
        public BasFrmPictuManager()
        {
            InitializeComponent();
            BindPic();
        }

        //本店的图片列表
        private void BindPic()
        {
            // The list query leaves out the Pic column, so the list loads without image data; each
            // item is a DataRowView of the returned table.
            lstPic.DataSource = DbOperBas.sdb.GetWAllList("select PicID,PicName from pt_shoppicture where ShopCodeNo=@ShopCodeNo order by PicID", new MySqlParameter("@ShopCodeNo", BasPubAtts.shopCodeNo));
            lstPic.DisplayMember = "PicName";
            lstPic.ValueMember = "PicID";
        }

        //显示选中的图片
        private void lstPic_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that a missing row or missing bytes shows a blank box instead of
            // the previous picture.
            picShow.Image = null;
            DataRowView row = lstPic.SelectedItem as DataRowView;
            if (row == null)
                return;
            DataTable dt = DbOperBas.sdb.GetWAllList("select Pic from pt_shoppicture where PicID=@PicID", new MySqlParameter("@PicID", Utils.ToInt32(row["PicID"].ToString())));
            // The byte[] test skips DBNull, so a row without picture data leaves the box empty.
            if (dt.Rows.Count > 0 && dt.Rows[0]["Pic"] is byte[])
                picShow.Image = Image.FromStream(new MemoryStream((byte[])dt.Rows[0]["Pic"]));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "图片文件(*.jpg,*.jpeg,*.png,*.bmp,*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            if (fileDialog.ShowDialog() == DialogResult.OK)
                AddPicture(fileDialog.FileName);
        }

        /// <summary>
        /// 把一个图片文件存为本店的广告图;不是图片的文件不保存
        /// </summary>
        private void AddPicture(string fileName)
        {
            // The whole file is read once; the same bytes are both checked and stored.
            byte[] fs = File.ReadAllBytes(fileName);
            try
            {
                // Decoding only proves the bytes are an image; Image.FromStream throws
                // ArgumentException otherwise, and the decoded image is disposed at once.
                using (Image.FromStream(new MemoryStream(fs))) { }
            }
            catch (ArgumentException)
            {
                MessageBox.Show("请选择图片文件", "系统提示");
                return;
            }
            DbOperBas.sdb.Updatedatas("insert into pt_shoppicture(ShopCodeNo,PicName,Pic,MakeDT) values(@ShopCodeNo,@PicName,@Pic,@MakeDT)",
                new MySqlParameter("@ShopCodeNo", BasPubAtts.shopCodeNo),
                new MySqlParameter("@PicName", Path.GetFileName(fileName)),
                new MySqlParameter("@Pic", fs),
                new MySqlParameter("@MakeDT", DateTime.Now));
            // Rebinding makes the new row appear in the list.
            BindPic();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DataRowView row = lstPic.SelectedItem as DataRowView;
            if (row == null)
            {
                MessageBox.Show("请选择图片", "系统提示");
                return;
            }
            // The PicID of the selected row goes through its string form and Utils.ToInt32 before
            // it is used as the delete key.
            DbOperBas.sdb.Updatedatas("delete from pt_shoppicture where PicID=@PicID", new MySqlParameter("@PicID", Utils.ToInt32(row["PicID"].ToString())));
            BindPic();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Lists the current shop's service items, with a category tree on the left and an item grid on the
 * right. Clicking a category in the tree stores its record in the field sbi, and the add and
 * delete paths reuse sbi to rebuild the grid filter when they reload. Adding and editing open
 * BasFrmSerItemSet as a modal dialog and reload the grid after it closes. Deleting removes the
 * item whose ID sits in the first cell of the selected row. The field ds keeps the category rows
 * from the last tree load, and adding an item is refused when that table is empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZENNOZO.Model;

namespace ZENNOZO
{
    public partial class BasFrmSerItem : Form
    {
        #region 全局数据
        /// <summary>
        /// DataSet类，进行数据传输
        /// </summary>
        private DataSet ds;

        /// <summary>
        /// 定义服务项目分类类对象
        /// </summary>
        SystemBaseInfoType sbit = new SystemBaseInfoType();
        /// <summary>
        ///定义服务项目设置类对象
        /// </summary>
        SystemBaseInfo sbi = new SystemBaseInfo();
        /// <summary>
        /// 当前DataGridView的总行数
        /// </summary>
        private string strPageInfo = "共{0}行";
        #endregion

        #region 构造函数
        /// <summary>
        /// Builds the tree first so that ds holds the category rows, then fills the grid with every
        /// item of the shop.
        /// </summary>
        public BasFrmSerItem()
        {
            InitializeComponent();
            treeViewInit();  //左边
            dataGridViewInit("ShopCodeNo='" + BasPubAtts.shopCodeNo + "'");  //右边
        }
        #endregion


        #region 显示服务项目信息：树形

        /// <summary>
        /// Rebuilds the tree with one root node labelled "[NameCode]服务项目分类" and one child per
        /// category row. Each child shows the row's Name as its text and stores its Code in the
        /// node's Name, which is the key tvSerItem_AfterSelect later looks up. This method also
        /// overwrites ds, so the empty check in NewSerItem reflects the most recent tree load.
        /// </summary>
        private void treeViewInit()
        {
            tvSerItem.Nodes.Clear();
            sbit = DbOperBas.sdb.GetBaseInfoTypeModel("服务项目分类");
            TreeNode node1 = new TreeNode();
            node1.Text = "[" + sbit.NameCode + "]" + "服务项目分类";
            tvSerItem.Nodes.Add(node1);

            ds = DbOperBas.sdb.GetListBaseInfo("BaseInfoTypeName = '服务项目分类' and ShopCodeNo='" + BasPubAtts.shopCodeNo + "'");
            DataTable dt = ds.Tables[0];//取得表
            TreeNode node2;
            foreach (DataRow row in dt.Rows)
            {
                node2 = new TreeNode();
                node2.Text = row["Name"].ToString();
                node2.Name = row["Code"].ToString();

                node1.Nodes.Add(node2);
            }
            tvSerItem.ExpandAll();
        }
        #endregion

        #region 显示服务项目信息：右边的DataGridView

        /// <summary>
        /// Passes the filter through unchanged and binds the resulting first table to the grid. The
        /// footer shows the row count through strPageInfo, so 12 rows display as "共12行".
        /// </summary>
        private void dataGridViewInit(string strWhere)
        {
            DataTable dt = DbOperBas.sdb.GetSerItemList(strWhere).Tables[0];
            GVSerItem.DataSource = dt;
            GVSerItem.Refresh();
            lblBottomPage.Text = string.Format(strPageInfo, dt.Rows.Count.ToString());
        }
        #endregion

        #region 左边的树形节点点击时  事件

        private void tvSerItem_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only mouse selections change the grid. Keyboard or code-driven selection leaves both
            // the grid and sbi as they were.
            if (e.Action != TreeViewAction.ByMouse) return;
            //如果选择的是根节点，即“服务项目分类”节点
            if (tvSerItem.SelectedNode == tvSerItem.TopNode)
            {
                // Clearing sbi makes later reloads after an add or delete show every item of the
                // shop instead of one category.
                dataGridViewInit(" ShopCodeNo = '" + BasPubAtts.shopCodeNo + "' ");
                sbi = null;
            }
            else
            {
                //选择的是服务项目树中的某个节点
                TreeNode node = e.Node;
                // The node's Name holds the category Code written by treeViewInit.
                string nameid = node.Name;//此节点的Name属性值
                //利用节点的Name属性获取实体
                sbi = DbOperBas.sdb.GetModelBaseInfo(nameid);
                // If no record is found, sbi becomes null and the grid keeps its previous
                // contents.
                if (sbi != null)
                    dataGridViewInit("ParentCode = '" + sbi.Code + "' and ShopCodeNo='" + BasPubAtts.shopCodeNo + "'");
            }
        }
        #endregion

        #region 工具栏 新增按钮
        private void TSBNew_Click(object sender, EventArgs e)
        {
            NewSerItem();
        }
        #endregion
        #region 菜单 新增
        private void TSMINew_Click(object sender, EventArgs e)
        {
            NewSerItem();
        }
        #endregion
        #region 新增方法

        private void NewSerItem()
        {
            // ds is filled by treeViewInit, which the constructor runs. A table with zero rows
            // means no category exists, so no item can be filed under one.
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    MessageBox.Show("服务项目分类没有数据，请先设置服务项目分类", "系统提示");
                    return;
                }
            }

            // Passing null opens the dialog for a new item. ShowDialog blocks until the dialog
            // closes, so the reload below picks up whatever was saved.
            BasFrmSerItemSet BasFrmSerItemSet = new BasFrmSerItemSet(null);//开新增服务项目窗口
            BasFrmSerItemSet.ShowDialog();
            // With no category picked (or none found for the picked node) every item of the shop is shown.
            dataGridViewInit((sbi == null || sbi.Code == null ? "" : "ParentCode = '" + sbi.Code + "' and ") + "ShopCodeNo='" + BasPubAtts.shopCodeNo + "' ");
        }
        #endregion



        #region 工具栏 修改按钮
        private void TSBMod_Click(object sender, EventArgs e)
        {
            // Requires at least one selected row. The fields are then read from CurrentRow, which
            // is the row holding the current cell.
            if (GVSerItem.SelectedRows == null || GVSerItem.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请在表格中选择一行!");
                return;
            }

            if (GVSerItem.CurrentRow == null) return;
            DataGridViewRow dgr = GVSerItem.CurrentRow;
            // This local sbi hides the field of the same name, so the category chosen in the tree
            // is left untouched. Cells are read by position 0 to 16, so the column order returned
            // by GetSerItemList must match this mapping.
            SystemServiceItem sbi = new SystemServiceItem();
            sbi.ItemID = (int)dgr.Cells[0].Value;
            sbi.Code = dgr.Cells[1].Value as string;
            sbi.Name = dgr.Cells[2].Value as string;
            sbi.SimpleCode = dgr.Cells[3].Value as string;
            sbi.BarCode = dgr.Cells[4].Value as string;
            sbi.ParentCode = dgr.Cells[5].Value as string;
            // Using "as decimal?" yields null when the cell does not hold a decimal, for example a
            // database null.
            sbi.RetailPrice = dgr.Cells[6].Value as decimal?;
            sbi.CostPrice = dgr.Cells[7].Value as decimal?;
            sbi.Description = dgr.Cells[8].Value as string;
            sbi.RoyaltyRate = dgr.Cells[9].Value as decimal?;
            // Any nonzero stored number becomes true, and 0 becomes false.
            sbi.IsActive = Convert.ToInt32(dgr.Cells[10].Value) == 0 ? false : true;
            sbi.ShopCodeNo = dgr.Cells[11].Value as string;
            sbi.UnitID = dgr.Cells[12].Value as string;
            sbi.ComStyleZDK = Convert.ToInt32(dgr.Cells[13].Value) == 0 ? false : true;
            sbi.ComParaZDK = dgr.Cells[14].Value as decimal?;
            sbi.ComStyleFZDK = Convert.ToInt32(dgr.Cells[15].Value) == 0 ? false : true;
            sbi.ComParaFZDK = dgr.Cells[16].Value as decimal?;

            EditSerItem(sbi);
        }
        #endregion
        #region 菜单 修改
        /// <summary>
        /// Uses the same cell-to-field mapping as TSBMod_Click.
        /// </summary>
        private void TSMIMod_Click(object sender, EventArgs e)
        {
            if (GVSerItem.SelectedRows == null || GVSerItem.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请在表格中选择一行!");
                return;
            }
            DataGridViewRow dgr = GVSerItem.CurrentRow;
            SystemServiceItem sbi = new SystemServiceItem();
            sbi.ItemID = (int)dgr.Cells[0].Value;
            sbi.Code = dgr.Cells[1].Value as string;
            sbi.Name = dgr.Cells[2].Value as string;
            sbi.SimpleCode = dgr.Cells[3].Value as string;
            sbi.BarCode = dgr.Cells[4].Value as string;
            sbi.ParentCode = dgr.Cells[5].Value as string;
            sbi.RetailPrice = dgr.Cells[6].Value as decimal?;
            sbi.CostPrice = dgr.Cells[7].Value as decimal?;
            sbi.Description = dgr.Cells[8].Value as string;
            sbi.RoyaltyRate = dgr.Cells[9].Value as decimal?;
            sbi.IsActive = Convert.ToInt32(dgr.Cells[10].Value) == 0 ? false : true;
            sbi.ShopCodeNo = dgr.Cells[11].Value as string;
            sbi.UnitID = dgr.Cells[12].Value as string;
            sbi.ComStyleZDK = Convert.ToInt32(dgr.Cells[13].Value) == 0 ? false : true;
            sbi.ComParaZDK = dgr.Cells[14].Value as decimal?;
            sbi.ComStyleFZDK = Convert.ToInt32(dgr.Cells[15].Value) == 0 ? false : true;
            sbi.ComParaFZDK = dgr.Cells[16].Value as decimal?;
            EditSerItem(sbi);
        }
        #endregion
        #region 修改方法

        /// <summary>
        /// After the dialog closes, the grid shows the category named by the item's ParentCode,
        /// which is the value read from the grid row. This happens whatever node is selected in the
        /// tree.
        /// </summary>
        private void EditSerItem(SystemServiceItem sbi)
        {
            BasFrmSerItemSet BasFrmSerItemSet = new BasFrmSerItemSet(sbi);//开修改服务项目窗口
            BasFrmSerItemSet.ShowDialog();
            dataGridViewInit("ParentCode = '" + sbi.ParentCode + "' and ShopCodeNo='" + BasPubAtts.shopCodeNo + "'");
        }
        #endregion

        #region 删除按钮
        private void TSBDel_Click(object sender, EventArgs e)
        {
            DelSerItem();
        }
        #endregion
        #region 菜单 删除
        private void TSMIDel_Click(object sender, EventArgs e)
        {
            DelSerItem();
        }
        #endregion
        #region 删除方法
        /// <summary>
        /// Runs the same selection check as the edit handlers before deleting.
        /// </summary>
        private void DelSerItem()
        {
            if (GVSerItem.SelectedRows == null || GVSerItem.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请在表格中选择一行!", "系统提示");
                return;
            }
            try
            {
                // Only the first selected row is deleted, identified by the ItemID in cell 0.
                DataGridViewRow dgr = GVSerItem.SelectedRows[0];
                DbOperBas.sdb.DeleteSerItem((int)dgr.Cells[0].Value);
                // The reload reuses the category stored in the field sbi, as NewSerItem does.
                dataGridViewInit((sbi == null || sbi.Code == null ? "" : "ParentCode = '" + sbi.Code + "' and ") + "ShopCodeNo='" + BasPubAtts.shopCodeNo + "'");
            }
            catch (Exception ex)
            {
                // A delete blocked by a foreign key reference produces an error text containing
                // this phrase, and the user sees an "in use" notice instead. Any other error shows
                // its raw message. On failure the grid is not reloaded.
                if (ex.Message.Contains("a foreign key constraint fails"))
                    MessageBox.Show("该产品已经被使用，不允许删除", "系统提示");
                else
                    MessageBox.Show(ex.Message, "系统提示");
            }

        }
        #endregion

        #region 窗体加载
        private void BasFrmSerItem_Load(object sender, EventArgs e)
        {

        }
        #endregion

        //工具栏中的退出按钮――关闭该窗体
        private void TSBExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region 刷新(重新从数据库读取数据)

        /// <summary>
        /// Rebuilds the tree and lists all items of the shop. The field sbi is not cleared, so a
        /// later add or delete still reloads with the previously chosen category.
        /// </summary>
        private void TSBRefresh_Click(object sender, EventArgs e)
        {
            treeViewInit();
            dataGridViewInit("ShopCodeNo='" + BasPubAtts.shopCodeNo + "'");
        }
        #endregion

        #region DataGridView中用文字来表示上架状态
        //此事件为在填充DataGridView中的上架列时前介入，修改单元格的格式
        private void GVSerItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the IsActive column is rewritten. A value whose text is "1" shows 上架, and
            // anything else, "0" included, shows 已下架.
            if (GVSerItem.Columns[e.ColumnIndex].Name == "IsActive")
            {
                if (Object.Equals(e.Value.ToString().ToLower(), "1"))
                {
                    e.Value = "上架";
                }
                else
                {
                    e.Value = "已下架";
                }
            }
        }
        #endregion
        #region 菜单 退出
        private void TSMIExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}

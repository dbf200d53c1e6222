/*
 * Shows a shop's supplier products in a read-only grid, with a category tree on the left that
 * narrows the list, and lets the user search, export, add, edit and enable or disable products.
 * Every constructor puts a new DBAccessPro into the static DbOperPro.sdb and keeps the same
 * instance in iDB, so opening this form replaces that shared accessor. Load builds the tree and
 * binds the grid, and every later query goes through DGVBinding with a WHERE fragment. Selecting a
 * row stores its ID in pID, which the toolbar actions and double-click then use. When the form was
 * opened from an in-storage or out-storage form, double-clicking a row passes pID back to that
 * form and closes this one.
 */
namespace ZENNOZO
{
    using ZENNOZO.BLL;
    using ZENNOZO.DBUtility;
    using ZENNOZO.Model;
    using ZENNOZO.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ProFrmInvoSuppProduct : Form
    {
        private DataGridViewTextBoxColumn Bonus;
        private Button btnBack;
        private Button btnSearch;
        private DataGridViewTextBoxColumn Comment;
        private DataGridViewTextBoxColumn CostPrice;
        private DataGridViewTextBoxColumn CreateAddress;
        private DataGridViewTextBoxColumn Creater;
        private DataGridViewTextBoxColumn ChangePercent;
        private IContainer components = null;
        /// <summary>
        /// Category code from the last non-root tree click. It is passed to the add and edit
        /// dialogs and stays "0" until such a click.
        /// </summary>
        private string typeCode = "0";
        private DataGridView dgvSuppProduct;
        /// <summary>
        /// At most one of these two caller forms is set, and only by the constructor overloads.
        /// Both stay null with the parameterless constructor, so double-click then does nothing.
        /// </summary>
        private ProFrmInvoInStorage frmInvoInStorage = null;
        private ProFrmInvoOutStorage frmInvoOutStorage = null;
        private GroupBox groupBox1;
        private DataGridViewTextBoxColumn ID;
        private IDataBasePro iDB;
        private DataGridViewTextBoxColumn JM;
        private Label label1;
        private Label label2;
        private Label lblBottomPage;
        private DataGridViewTextBoxColumn Lower;
        private MenuStrip menuStrip1;
        private Panel panel1;
        private DataGridViewTextBoxColumn PpurchaseUnitCode;
        private DataGridViewTextBoxColumn PpurchaseUnitName;
        /// <summary>
        /// ID of the selected grid row, taken from the hidden ID column. While it is 0,
        /// double-click, enable/disable and edit do nothing.
        /// </summary>
        private int pID = 0;
        private DataGridViewTextBoxColumn ProName;
        private ProSplitContainer proSplitContainer1;
        private DataGridViewTextBoxColumn ProType;
        private string shopCodeNo = ProCommonData.shopCodeNo;
        private DataGridViewTextBoxColumn ShopCodeNo;
        private SplitContainer splitContainer1;
        private DataGridViewTextBoxColumn Standard;
        private DataGridViewCheckBoxColumn State;
        private DataGridViewTextBoxColumn SupCode;
        private DataGridViewTextBoxColumn SupID;
        private DataGridViewTextBoxColumn SupName;
        /// <summary>
        /// A value of 0 means no supplier restriction. Any positive value limits the initial list
        /// and every refresh to that supplier.
        /// </summary>
        private int supID = 0;
        /// <summary>
        /// Takes the 1-based current row as {0} and the total row count as {1}.
        /// </summary>
        private string strPageInfo = "第{0}行 共{1}行";
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private TreeView tvBaseInfoType;
        private TextBox txtSerachWord;
        private DataGridViewTextBoxColumn TypeCode;
        private DataGridViewTextBoxColumn TypeName;
        private DataGridViewTextBoxColumn TM;
        private DataGridViewTextBoxColumn UnitCode;
        private DataGridViewTextBoxColumn UnitName;
        private DataGridViewTextBoxColumn Upper;
        private DataGridViewTextBoxColumn RetailPrice;
        private ToolStripMenuItem 操作ToolStripMenuItem;
        private ToolStripMenuItem 新增ToolStripMenuItem;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 停用ToolStripMenuItem;
        private ToolStripMenuItem 过滤ToolStripMenuItem;
        private ToolStripMenuItem 导出ToolStripMenuItem;
        private ToolStripMenuItem 重新计算当前产品入出库ToolStripMenuItem;
        private ToolStripMenuItem 重新计算所有产品入出库ToolStripMenuItem;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        private ToolStripMenuItem 显示停用产品ToolStripMenuItem;
        private ToolStripButton 新增ToolStripButton;
        private ToolStripButton 修改ToolStripButton;
        private ToolStripButton 停用ToolStripButton;
        private ToolStripButton 导出ToolStripButton;
        private ToolStripButton 查找ToolStripButton;
        private ToolStripButton 过滤ToolStripButton;
        private ToolStripButton 刷新ToolStripButton;
        private ToolStripButton 退出ToolStripButton;

        public ProFrmInvoSuppProduct()
        {
            this.InitializeComponent();
            DbOperPro.sdb = new DBAccessPro();
            this.iDB = DbOperPro.sdb;
        }

        public ProFrmInvoSuppProduct(ProFrmInvoInStorage FrmInvoInStorage)
        {
            this.InitializeComponent();
            DbOperPro.sdb = new DBAccessPro();
            this.iDB = DbOperPro.sdb;
            this.frmInvoInStorage = FrmInvoInStorage;
        }

        public ProFrmInvoSuppProduct(ProFrmInvoInStorage FrmInvoInStorage, int SupID)
        {
            this.InitializeComponent();
            DbOperPro.sdb = new DBAccessPro();
            this.iDB = DbOperPro.sdb;
            this.frmInvoInStorage = FrmInvoInStorage;
            this.supID = SupID;
        }

        public ProFrmInvoSuppProduct(ProFrmInvoOutStorage FrmInvoOutStorage)
        {
            this.InitializeComponent();
            DbOperPro.sdb = new DBAccessPro();
            this.iDB = DbOperPro.sdb;
            this.frmInvoOutStorage = FrmInvoOutStorage;
        }

        public ProFrmInvoSuppProduct(ProFrmInvoOutStorage FrmInvoOutStorage, int SupID)
        {
            this.InitializeComponent();
            DbOperPro.sdb = new DBAccessPro();
            this.iDB = DbOperPro.sdb;
            this.frmInvoOutStorage = FrmInvoOutStorage;
            this.supID = SupID;
        }

        private void ProFrmInvoSupProduct_Load(object sender, EventArgs e)
        {
            this.TreeViewBinding();
            this.groupBox1.Visible = false;
        }

        private void TreeViewBinding()
        {
            // Loads the category records for the current shop, with the shop code escaped into the
            // SQL literal.
            List<SystemBaseInfo> list = DbOperBas.sdb.GetModelListBaseInfo(" baseinfotypename = '产品项目分类' and shopcodeNo='" + EscapeLiteral(this.shopCodeNo) + "'");
            this.AddRootTreeViewNodes(list);
            this.tvBaseInfoType.ExpandAll();
            // Only this path and a refresh apply the supplier filter. Tree clicks and keyword
            // search query by shop without it.
            if (this.supID > 0)
            {
                this.DGVBinding("pt_invosuppproduct.ShopCodeNo='" + EscapeLiteral(ProCommonData.shopCodeNo) + "' and pt_invosuppproduct.SupID='" + this.supID + "' ");
            }
            else
            {
                this.DGVBinding("pt_invosuppproduct.ShopCodeNo='" + EscapeLiteral(ProCommonData.shopCodeNo) + "'");
            }
        }

        private static string EscapeLiteral(object value)
        {
            // Doubles each single quote so the value cannot end the surrounding SQL string
            // literal, so O'Neil becomes O''Neil. Null becomes an empty string.
            return (value == null) ? string.Empty : value.ToString().Replace("'", "''");
        }

        private void AddChildTreeViewNodes(List<SystemBaseInfo> list, TreeNode parentTreeViewNode)
        {
            foreach (SystemBaseInfo info in list)
            {
                // Recurses on every entry whose ParentCode equals this node's Tag. The Code check
                // skips an entry that names itself as its own parent, which would otherwise
                // recurse without end.
                if ((info.Code.ToString() != parentTreeViewNode.Tag.ToString()) && (info.ParentCode.ToString() == parentTreeViewNode.Tag.ToString()))
                {
                    TreeNode node = new TreeNode();
                    node.Text = info.Name;
                    node.Tag = info.Code;
                    parentTreeViewNode.Nodes.Add(node);
                    this.AddChildTreeViewNodes(list, node);
                }
            }
        }

        private void AddRootTreeViewNodes(List<SystemBaseInfo> list)
        {
            // The root's Tag "0" is the marker that tvBaseInfoType_NodeMouseClick checks to list
            // the whole shop.
            TreeNode node = new TreeNode();
            node.Text = "产品分类";
            node.Tag = "0";
            this.tvBaseInfoType.Nodes.Clear();
            this.tvBaseInfoType.Nodes.Add(node);
            // Every entry in the list, whatever its parent code, gets a node directly under the
            // root, and its descendants are then built beneath that node.
            foreach (SystemBaseInfo info in list)
            {
                TreeNode parentTreeViewNode = new TreeNode();
                parentTreeViewNode.Text = info.Name;
                parentTreeViewNode.Tag = info.Code;
                node.Nodes.Add(parentTreeViewNode);
                this.AddChildTreeViewNodes(list, parentTreeViewNode);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.groupBox1.Visible = false;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The keyword is trimmed and its quotes are doubled, then matched with LIKE against
            // Name or JM within the shop. The current category and supplier are ignored, and an
            // empty keyword only shows a message.
            if (this.txtSerachWord.Text.Trim() != "")
            {
                string keyWord = this.txtSerachWord.Text.Trim().Replace("'", "''");
                this.DGVBinding("(pt_invosuppproduct.Name like '%" + keyWord + "%' or pt_invosuppproduct.JM like '%" + keyWord + "%') and  pt_invosuppproduct.ShopCodeNo='" + EscapeLiteral(ProCommonData.shopCodeNo) + "'");
            }
            else
            {
                MessageBox.Show("搜索内容不能为空！", "搜索提示");
            }
        }

        /// <summary>
        /// Public so that other forms given a reference to this one can rebind the grid with their
        /// own WHERE fragment. The caller must escape any values inside strWhere.
        /// </summary>
        public void DGVBinding(string strWhere)
        {
            this.dgvSuppProduct.DataSource = this.iDB.ProGetSuppProductRelationList(strWhere);
            this.dgvSuppProduct.Refresh();
            // The label starts at the first row when there are results, so 25 rows give {0}=1 and
            // {1}=25. An empty result gives 0 and 0.
            if (this.dgvSuppProduct.Rows.Count > 0)
            {
                this.lblBottomPage.Text = string.Format(this.strPageInfo, 1, this.dgvSuppProduct.Rows.Count);
            }
            else
            {
                this.lblBottomPage.Text = string.Format(this.strPageInfo, 0, this.dgvSuppProduct.Rows.Count);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dgvSuppProduct_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The in-storage caller takes precedence if both caller fields were ever set. The form
            // closes only after the caller has received the ID.
            if (this.pID > 0)
            {
                if (this.frmInvoInStorage != null)
                {
                    this.frmInvoInStorage.GetSuppProduct(this.pID);
                    this.Close();
                }
                else if (this.frmInvoOutStorage != null)
                {
                    this.frmInvoOutStorage.GetSuppProduct(this.pID);
                    this.Close();
                }
            }
        }

        private void dgvSupProduct_SelectionChanged(object sender, EventArgs e)
        {
            // Also fires while the grid is rebound or emptied. The guard skips those moments, so
            // pID keeps its last value.
            if ((this.dgvSuppProduct.RowCount > 0) && (this.dgvSuppProduct.SelectedRows.Count > 0))
            {
                // Cells are looked up by column Name ("ID", "State"), not by their bound property
                // names, so renaming a column in InitializeComponent breaks this lookup.
                this.pID = Convert.ToInt32(this.dgvSuppProduct.SelectedRows[0].Cells["ID"].Value.ToString());
                // The button label follows the row's state: a row whose state reads "1" offers
                // disabling, and any other value offers enabling.
                bool flag = this.dgvSuppProduct.SelectedRows[0].Cells["State"].Value.ToString() == "1";
                if (flag)
                {
                    this.停用ToolStripButton.Text = "停用";
                }
                else
                {
                    this.停用ToolStripButton.Text = "启用";
                }
                int rowIndex = this.dgvSuppProduct.CurrentCell.RowIndex;
                this.lblBottomPage.Text = string.Format(this.strPageInfo, rowIndex + 1, this.dgvSuppProduct.Rows.Count);
            }
        }

        /// <summary>
        /// Builds the layout. The menu strip is hidden, so the toolbar buttons are the only wired
        /// actions, and the filter button is hidden too. The grid is read-only with full-row
        /// selection, and each column binds through DataPropertyName. The ID column binds to "PID".
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.menuStrip1 = new MenuStrip();
            this.操作ToolStripMenuItem = new ToolStripMenuItem();
            this.新增ToolStripMenuItem = new ToolStripMenuItem();
            this.修改ToolStripMenuItem = new ToolStripMenuItem();
            this.停用ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.过滤ToolStripMenuItem = new ToolStripMenuItem();
            this.导出ToolStripMenuItem = new ToolStripMenuItem();
            this.重新计算当前产品入出库ToolStripMenuItem = new ToolStripMenuItem();
            this.重新计算所有产品入出库ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.退出ToolStripMenuItem = new ToolStripMenuItem();
            this.查看ToolStripMenuItem = new ToolStripMenuItem();
            this.显示停用产品ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.新增ToolStripButton = new ToolStripButton();
            this.修改ToolStripButton = new ToolStripButton();
            this.停用ToolStripButton = new ToolStripButton();
            this.导出ToolStripButton = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.查找ToolStripButton = new ToolStripButton();
            this.过滤ToolStripButton = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.刷新ToolStripButton = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.退出ToolStripButton = new ToolStripButton();
            this.proSplitContainer1 = new ProSplitContainer();
            this.tvBaseInfoType = new TreeView();
            this.panel1 = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.dgvSuppProduct = new DataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.SupCode = new DataGridViewTextBoxColumn();
            this.ProName = new DataGridViewTextBoxColumn();
            this.JM = new DataGridViewTextBoxColumn();
            this.TM = new DataGridViewTextBoxColumn();
            this.UnitName = new DataGridViewTextBoxColumn();
            this.RetailPrice = new DataGridViewTextBoxColumn();
            this.CostPrice = new DataGridViewTextBoxColumn();
            this.Bonus = new DataGridViewTextBoxColumn();
            this.SupName = new DataGridViewTextBoxColumn();
            this.Creater = new DataGridViewTextBoxColumn();
            this.Standard = new DataGridViewTextBoxColumn();
            this.ProType = new DataGridViewTextBoxColumn();
            this.Lower = new DataGridViewTextBoxColumn();
            this.Upper = new DataGridViewTextBoxColumn();
            this.PpurchaseUnitName = new DataGridViewTextBoxColumn();
            this.ChangePercent = new DataGridViewTextBoxColumn();
            this.CreateAddress = new DataGridViewTextBoxColumn();
            this.TypeName = new DataGridViewTextBoxColumn();
            this.Comment = new DataGridViewTextBoxColumn();
            this.TypeCode = new DataGridViewTextBoxColumn();
            this.ShopCodeNo = new DataGridViewTextBoxColumn();
            this.UnitCode = new DataGridViewTextBoxColumn();
            this.PpurchaseUnitCode = new DataGridViewTextBoxColumn();
            this.SupID = new DataGridViewTextBoxColumn();
            this.State = new DataGridViewCheckBoxColumn();
            this.lblBottomPage = new Label();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.btnBack = new Button();
            this.btnSearch = new Button();
            this.txtSerachWord = new TextBox();
            this.label1 = new Label();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.proSplitContainer1.Panel1.SuspendLayout();
            this.proSplitContainer1.Panel2.SuspendLayout();
            this.proSplitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize) this.dgvSuppProduct).BeginInit();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            ToolStripItemCollection items = this.menuStrip1.Items;
            ToolStripItem[] toolStripItemArray1 = new ToolStripItem[] { this.操作ToolStripMenuItem, this.查看ToolStripMenuItem };
            items.AddRange(toolStripItemArray1);
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(0x476, 0x19);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            ToolStripItemCollection dropDownItems = this.操作ToolStripMenuItem.DropDownItems;
            toolStripItemArray1 = new ToolStripItem[] { this.新增ToolStripMenuItem, this.修改ToolStripMenuItem, this.停用ToolStripMenuItem, this.toolStripSeparator1, this.过滤ToolStripMenuItem, this.导出ToolStripMenuItem, this.重新计算当前产品入出库ToolStripMenuItem, this.重新计算所有产品入出库ToolStripMenuItem, this.toolStripSeparator2, this.退出ToolStripMenuItem };
            dropDownItems.AddRange(toolStripItemArray1);
            this.操作ToolStripMenuItem.Name = "操作ToolStripMenuItem";
            this.操作ToolStripMenuItem.Size = new Size(0x2c, 0x15);
            this.操作ToolStripMenuItem.Text = "操作";
            this.新增ToolStripMenuItem.Name = "新增ToolStripMenuItem";
            this.新增ToolStripMenuItem.Size = new Size(0xd0, 0x16);
            this.新增ToolStripMenuItem.Text = "新增";
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new Size(0xd0, 0x16);
            this.修改ToolStripMenuItem.Text = "修改";
            this.停用ToolStripMenuItem.Name = "停用ToolStripMenuItem";
            this.停用ToolStripMenuItem.Size = new Size(0xd0, 0x16);
            this.停用ToolStripMenuItem.Text = "停用";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(0xcd, 6);
            this.过滤ToolStripMenuItem.Name = "过滤ToolStripMenuItem";
            this.过滤ToolStripMenuItem.Size = new Size(0xd0, 0x16);
            this.过滤ToolStripMenuItem.Text = "过滤";
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new Size(0xd0, 0x16);
            this.导出ToolStripMenuItem.Text = "导出";
            this.重新计算当前产品入出库ToolStripMenuItem.Name = "重新计算当前产品入出库ToolStripMenuItem";
            this.重新计算当前产品入出库ToolStripMenuItem.Size = new Size(0xd0, 0x16);
            this.重新计算当前产品入出库ToolStripMenuItem.Text = "重新计算当前产品入出库";
            this.重新计算所有产品入出库ToolStripMenuItem.Name = "重新计算所有产品入出库ToolStripMenuItem";
            this.重新计算所有产品入出库ToolStripMenuItem.Size = new Size(0xd0, 0x16);
            this.重新计算所有产品入出库ToolStripMenuItem.Text = "重新计算所有产品入出库";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(0xcd, 6);
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new Size(0xd0, 0x16);
            this.退出ToolStripMenuItem.Text = "退出";
            ToolStripItemCollection collection2 = this.查看ToolStripMenuItem.DropDownItems;
            toolStripItemArray1 = new ToolStripItem[] { this.显示停用产品ToolStripMenuItem };
            collection2.AddRange(toolStripItemArray1);
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new Size(0x2c, 0x15);
            this.查看ToolStripMenuItem.Text = "查看";
            this.显示停用产品ToolStripMenuItem.Name = "显示停用产品ToolStripMenuItem";
            this.显示停用产品ToolStripMenuItem.Size = new Size(0x94, 0x16);
            this.显示停用产品ToolStripMenuItem.Text = "显示停用产品";
            ToolStripItemCollection collection3 = this.toolStrip1.Items;
            toolStripItemArray1 = new ToolStripItem[] { this.新增ToolStripButton, this.修改ToolStripButton, this.停用ToolStripButton, this.导出ToolStripButton, this.toolStripSeparator3, this.查找ToolStripButton, this.过滤ToolStripButton, this.toolStripSeparator4, this.刷新ToolStripButton, this.toolStripSeparator5, this.退出ToolStripButton };
            collection3.AddRange(toolStripItemArray1);
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x476, 40);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.新增ToolStripButton.Image = Resources.pro_add;
            this.新增ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.新增ToolStripButton.Name = "新增ToolStripButton";
            this.新增ToolStripButton.Size = new Size(0x24, 0x25);
            this.新增ToolStripButton.Text = "新增";
            this.新增ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.新增ToolStripButton.Click += new EventHandler(this.新增ToolStripButton_Click);
            this.修改ToolStripButton.Image = Resources.pro_edit;
            this.修改ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.修改ToolStripButton.Name = "修改ToolStripButton";
            this.修改ToolStripButton.Size = new Size(0x24, 0x25);
            this.修改ToolStripButton.Text = "修改";
            this.修改ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.修改ToolStripButton.Click += new EventHandler(this.修改ToolStripButton_Click);
            this.停用ToolStripButton.Image = Resources.pro_stop;
            this.停用ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.停用ToolStripButton.Name = "停用ToolStripButton";
            this.停用ToolStripButton.Size = new Size(0x24, 0x25);
            this.停用ToolStripButton.Text = "停用";
            this.停用ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.停用ToolStripButton.Click += new EventHandler(this.停用ToolStripButton_Click);
            this.导出ToolStripButton.Image = Resources.pro_outdata;
            this.导出ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.导出ToolStripButton.Name = "导出ToolStripButton";
            this.导出ToolStripButton.Size = new Size(0x24, 0x25);
            this.导出ToolStripButton.Text = "导出";
            this.导出ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.导出ToolStripButton.Click += new EventHandler(this.导出ToolStripButton_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 40);
            this.查找ToolStripButton.Image = Resources.pro_find;
            this.查找ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.查找ToolStripButton.Name = "查找ToolStripButton";
            this.查找ToolStripButton.Size = new Size(0x24, 0x25);
            this.查找ToolStripButton.Text = "查找";
            this.查找ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.查找ToolStripButton.Click += new EventHandler(this.查找ToolStripButton_Click);
            this.过滤ToolStripButton.Image = Resources.pro_filter;
            this.过滤ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.过滤ToolStripButton.Name = "过滤ToolStripButton";
            this.过滤ToolStripButton.Size = new Size(0x24, 0x25);
            this.过滤ToolStripButton.Text = "过滤";
            this.过滤ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.过滤ToolStripButton.Visible = false;
            this.过滤ToolStripButton.Click += new EventHandler(this.过滤ToolStripButton_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 40);
            this.刷新ToolStripButton.Image = Resources.pro_flesh;
            this.刷新ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.刷新ToolStripButton.Name = "刷新ToolStripButton";
            this.刷新ToolStripButton.Size = new Size(0x24, 0x25);
            this.刷新ToolStripButton.Text = "刷新";
            this.刷新ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.刷新ToolStripButton.Click += new EventHandler(this.刷新ToolStripButton_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 40);
            this.退出ToolStripButton.Image = Resources.pro_out;
            this.退出ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.退出ToolStripButton.Name = "退出ToolStripButton";
            this.退出ToolStripButton.Size = new Size(0x24, 0x25);
            this.退出ToolStripButton.Text = "退出";
            this.退出ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.退出ToolStripButton.Click += new EventHandler(this.退出ToolStripButton_Click);
            this.proSplitContainer1.CollpasePanel = ProSplitContainer.SplitterPanelEnum.Panel1;
            this.proSplitContainer1.Cursor = Cursors.Default;
            this.proSplitContainer1.Dock = DockStyle.Fill;
            this.proSplitContainer1.FixedPanel = FixedPanel.Panel1;
            this.proSplitContainer1.IsSplitterFixed = true;
            this.proSplitContainer1.Location = new Point(0, 40);
            this.proSplitContainer1.Name = "proSplitContainer1";
            this.proSplitContainer1.Panel1.Controls.Add(this.tvBaseInfoType);
            this.proSplitContainer1.Panel1MinSize = 0;
            this.proSplitContainer1.Panel2.Controls.Add(this.panel1);
            this.proSplitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.proSplitContainer1.Panel2MinSize = 0;
            this.proSplitContainer1.Size = new Size(0x476, 0x26e);
            this.proSplitContainer1.SplitterDistance = 0x124;
            this.proSplitContainer1.SplitterWidth = 9;
            this.proSplitContainer1.TabIndex = 2;
            this.tvBaseInfoType.Cursor = Cursors.Hand;
            this.tvBaseInfoType.Dock = DockStyle.Fill;
            this.tvBaseInfoType.FullRowSelect = true;
            this.tvBaseInfoType.Location = new Point(0, 0);
            this.tvBaseInfoType.Name = "tvBaseInfoType";
            this.tvBaseInfoType.Size = new Size(0x124, 0x26e);
            this.tvBaseInfoType.TabIndex = 0;
            this.tvBaseInfoType.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.tvBaseInfoType_NodeMouseClick);
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0x4b);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x341, 0x223);
            this.panel1.TabIndex = 2;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dgvSuppProduct);
            this.splitContainer1.Panel2.Controls.Add(this.lblBottomPage);
            this.splitContainer1.Size = new Size(0x341, 0x223);
            this.splitContainer1.SplitterDistance = 0x206;
            this.splitContainer1.TabIndex = 0x22;
            this.dgvSuppProduct.AllowUserToAddRows = false;
            this.dgvSuppProduct.AllowUserToDeleteRows = false;
            style.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.dgvSuppProduct.AlternatingRowsDefaultCellStyle = style;
            this.dgvSuppProduct.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumnCollection columns = this.dgvSuppProduct.Columns;
            DataGridViewColumn[] dataGridViewColumns = new DataGridViewColumn[] { 
                this.ID, this.SupCode, this.ProName, this.JM, this.TM, this.UnitName, this.RetailPrice, this.CostPrice, this.Bonus, this.SupName, this.Creater, this.Standard, this.ProType, this.Lower, this.Upper, this.PpurchaseUnitName, 
                this.ChangePercent, this.CreateAddress, this.TypeName, this.Comment, this.TypeCode, this.ShopCodeNo, this.UnitCode, this.PpurchaseUnitCode, this.SupID, this.State
             };
            columns.AddRange(dataGridViewColumns);
            this.dgvSuppProduct.Dock = DockStyle.Fill;
            this.dgvSuppProduct.Location = new Point(0, 0);
            this.dgvSuppProduct.Name = "dgvSuppProduct";
            this.dgvSuppProduct.ReadOnly = true;
            this.dgvSuppProduct.RowHeadersVisible = false;
            this.dgvSuppProduct.RowTemplate.Height = 0x17;
            this.dgvSuppProduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSuppProduct.Size = new Size(0x341, 0x206);
            this.dgvSuppProduct.TabIndex = 0;
            this.dgvSuppProduct.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSuppProduct_CellDoubleClick);
            this.dgvSuppProduct.SelectionChanged += new EventHandler(this.dgvSupProduct_SelectionChanged);
            this.ID.DataPropertyName = "PID";
            this.ID.Frozen = true;
            this.ID.HeaderText = "产品主键";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.SupCode.DataPropertyName = "SupCode";
            this.SupCode.Frozen = true;
            this.SupCode.HeaderText = "编码";
            this.SupCode.Name = "SupCode";
            this.SupCode.ReadOnly = true;
            this.ProName.DataPropertyName = "Name";
            this.ProName.Frozen = true;
            this.ProName.HeaderText = "名称";
            this.ProName.Name = "ProName";
            this.ProName.ReadOnly = true;
            this.JM.DataPropertyName = "JM";
            this.JM.Frozen = true;
            this.JM.HeaderText = "简码";
            this.JM.Name = "JM";
            this.JM.ReadOnly = true;
            this.TM.DataPropertyName = "TM";
            this.TM.Frozen = true;
            this.TM.HeaderText = "条码";
            this.TM.Name = "TM";
            this.TM.ReadOnly = true;
            this.UnitName.DataPropertyName = "UnitName";
            this.UnitName.HeaderText = "基本单位";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.RetailPrice.DataPropertyName = "RetailPrice";
            this.RetailPrice.HeaderText = "零售价";
            this.RetailPrice.Name = "RetailPrice";
            this.RetailPrice.ReadOnly = true;
            this.CostPrice.DataPropertyName = "CostPrice";
            this.CostPrice.HeaderText = "成本价";
            this.CostPrice.Name = "CostPrice";
            this.CostPrice.ReadOnly = true;
            this.Bonus.DataPropertyName = "Bonus";
            this.Bonus.HeaderText = "提成率";
            this.Bonus.Name = "Bonus";
            this.Bonus.ReadOnly = true;
            this.SupName.DataPropertyName = "SupName";
            this.SupName.HeaderText = "供应商";
            this.SupName.Name = "SupName";
            this.SupName.ReadOnly = true;
            this.Creater.DataPropertyName = "Creater";
            this.Creater.HeaderText = "生产商";
            this.Creater.Name = "Creater";
            this.Creater.ReadOnly = true;
            this.Standard.DataPropertyName = "Standard";
            this.Standard.HeaderText = "规格";
            this.Standard.Name = "Standard";
            this.Standard.ReadOnly = true;
            this.ProType.DataPropertyName = "Type";
            this.ProType.HeaderText = "型号";
            this.ProType.Name = "ProType";
            this.ProType.ReadOnly = true;
            this.Lower.DataPropertyName = "Lower";
            this.Lower.HeaderText = "下限";
            this.Lower.Name = "Lower";
            this.Lower.ReadOnly = true;
            this.Upper.DataPropertyName = "Upper";
            this.Upper.HeaderText = "上限";
            this.Upper.Name = "Upper";
            this.Upper.ReadOnly = true;
            this.PpurchaseUnitName.DataPropertyName = "PpurchaseUnitName";
            this.PpurchaseUnitName.HeaderText = "采购单位";
            this.PpurchaseUnitName.Name = "PpurchaseUnitName";
            this.PpurchaseUnitName.ReadOnly = true;
            this.ChangePercent.DataPropertyName = "ChangePercent";
            this.ChangePercent.HeaderText = "与基本单位换算率";
            this.ChangePercent.Name = "ChangePercent";
            this.ChangePercent.ReadOnly = true;
            this.ChangePercent.Width = 140;
            this.CreateAddress.DataPropertyName = "CreateAddress";
            this.CreateAddress.HeaderText = "生产地";
            this.CreateAddress.Name = "CreateAddress";
            this.CreateAddress.ReadOnly = true;
            this.TypeName.DataPropertyName = "TypeName";
            this.TypeName.HeaderText = "分类";
            this.TypeName.Name = "TypeName";
            this.TypeName.ReadOnly = true;
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "说明";
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            this.TypeCode.DataPropertyName = "TypeCode";
            this.TypeCode.HeaderText = "分类编码";
            this.TypeCode.Name = "TypeCode";
            this.TypeCode.ReadOnly = true;
            this.TypeCode.Visible = false;
            this.ShopCodeNo.DataPropertyName = "ShopCodeNo";
            this.ShopCodeNo.HeaderText = "商店编码";
            this.ShopCodeNo.Name = "ShopCodeNo";
            this.ShopCodeNo.ReadOnly = true;
            this.UnitCode.DataPropertyName = "UnitCode";
            this.UnitCode.HeaderText = "基本单位编码";
            this.UnitCode.Name = "UnitCode";
            this.UnitCode.ReadOnly = true;
            this.UnitCode.Visible = false;
            this.PpurchaseUnitCode.DataPropertyName = "PpurchaseUnitCode";
            this.PpurchaseUnitCode.HeaderText = "采购单位编码";
            this.PpurchaseUnitCode.Name = "PpurchaseUnitCode";
            this.PpurchaseUnitCode.ReadOnly = true;
            this.PpurchaseUnitCode.Visible = false;
            this.SupID.DataPropertyName = "SupID";
            this.SupID.HeaderText = "供应商编码";
            this.SupID.Name = "SupID";
            this.SupID.ReadOnly = true;
            this.SupID.Visible = false;
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "启用";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Resizable = DataGridViewTriState.True;
            this.State.SortMode = DataGridViewColumnSortMode.Automatic;
            this.lblBottomPage.AutoSize = true;
            this.lblBottomPage.ForeColor = Color.Green;
            this.lblBottomPage.Location = new Point(11, 7);
            this.lblBottomPage.Name = "lblBottomPage";
            this.lblBottomPage.Size = new Size(0x53, 12);
            this.lblBottomPage.TabIndex = 0x21;
            this.lblBottomPage.Text = "lblBottomPage";
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnBack);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.txtSerachWord);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x341, 0x4b);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查找";
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(15, 0x36);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xf5, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "注：该查找仅针对\"名称\"和\"简码\"进行查找。";
            this.btnBack.Location = new Point(0xfc, 0x17);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(0x33, 0x17);
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "返回";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            this.btnSearch.Location = new Point(0xc3, 0x16);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x33, 0x17);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.txtSerachWord.Location = new Point(0x41, 0x16);
            this.txtSerachWord.Name = "txtSerachWord";
            this.txtSerachWord.Size = new Size(0x7b, 0x15);
            this.txtSerachWord.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x11, 0x1c);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "关键词：";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x476, 0x296);
            base.Controls.Add(this.proSplitContainer1);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.menuStrip1);
            base.MainMenuStrip = this.menuStrip1;
            base.Name = "ProFrmInvoSuppProduct";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "产品信息设置";
            base.Load += new EventHandler(this.ProFrmInvoSupProduct_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.proSplitContainer1.Panel1.ResumeLayout(false);
            this.proSplitContainer1.Panel2.ResumeLayout(false);
            this.proSplitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize) this.dgvSuppProduct).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void 导出ToolStripButton_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid currently shows, including any search or category filter
            // in effect.
            ProExcel.DataToExcel(this.dgvSuppProduct);
        }

        private void 刷新ToolStripButton_Click(object sender, EventArgs e)
        {
            // Rebuilds the tree and rebinds the grid to the initial shop or supplier query, which
            // drops any search or category filter.
            this.TreeViewBinding();
        }

        private void 停用ToolStripButton_Click(object sender, EventArgs e)
        {
            if ((this.pID > 0) && (this.dgvSuppProduct.SelectedRows.Count > 0))
            {
                // Fetches the full record by pID so that only State changes when the record is
                // saved back.
                InvoSuppProduct model = this.iDB.ProGetSuppProductModel(this.pID);
                if (this.停用ToolStripButton.Text == "停用")
                {
                    model.State = 0;
                }
                else if (this.停用ToolStripButton.Text == "启用")
                {
                    model.State = 1;
                }
                // On success, the checkbox cell and button label are flipped in place instead of
                // reloading the grid. On failure, neither the grid nor the label changes.
                if (this.iDB.ProUpdateSuppProduct(model))
                {
                    DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell) this.dgvSuppProduct.Rows[this.dgvSuppProduct.SelectedRows[0].Index].Cells["State"];
                    if (this.停用ToolStripButton.Text == "停用")
                    {
                        cell.Value = false;
                        this.停用ToolStripButton.Text = "启用";
                    }
                    else if (this.停用ToolStripButton.Text == "启用")
                    {
                        cell.Value = true;
                        this.停用ToolStripButton.Text = "停用";
                    }
                }
            }
        }

        private void 退出ToolStripButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 新增ToolStripButton_Click(object sender, EventArgs e)
        {
            // Opens as a modal dialog with this form and the current category code. The grid is
            // not rebound here after the dialog closes.
            ProFrmSetSuppProduct product = new ProFrmSetSuppProduct(this, this.typeCode);
            product.ShowDialog();
        }

        private void 修改ToolStripButton_Click(object sender, EventArgs e)
        {
            // Edit only opens once a row has been selected and is still shown.
            if ((this.pID > 0) && (this.dgvSuppProduct.SelectedRows.Count > 0))
            {
                // Same dialog as add, but with the selected product's pID so that it edits that
                // record.
                ProFrmSetSuppProduct product = new ProFrmSetSuppProduct(this, this.typeCode, this.pID);
                product.ShowDialog();
            }
        }

        private void 查找ToolStripButton_Click(object sender, EventArgs e)
        {
            // Only reveals the search box. The query runs from btnSearch_Click.
            this.groupBox1.Visible = true;
        }

        private void 过滤ToolStripButton_Click(object sender, EventArgs e)
        {
            // The filter dialog receives this form, so it can call the public DGVBinding.
            ProFrmInvoSuppProductFilter filter = new ProFrmInvoSuppProductFilter(this);
            filter.ShowDialog();
        }

        private void tvBaseInfoType_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag.ToString() == "0")
            {
                this.DGVBinding("pt_invosuppproduct.ShopCodeNo='" + EscapeLiteral(ProCommonData.shopCodeNo) + "'");
            }
            else
            {
                // Only non-root clicks update typeCode. Clicking the root leaves the previous code
                // in place for the add and edit dialogs.
                this.typeCode = e.Node.Tag.ToString();
                this.DGVBinding("pt_invosuppproduct.TypeCode='" + EscapeLiteral(e.Node.Tag) + "' and  pt_invosuppproduct.ShopCodeNo='" + EscapeLiteral(ProCommonData.shopCodeNo) + "'");
            }
        }
    }
}

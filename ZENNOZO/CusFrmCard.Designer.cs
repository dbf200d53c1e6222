namespace ZENNOZO
{
    partial class CusFrmCard
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CusFrmCard));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("会员卡号");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("会员卡类型");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("客户编码");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("姓名");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("拼音简码");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("消费方式");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("余额");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("金额(元)");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("次数(次)");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("次数比", new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("剩余次数");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("积分");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("折扣");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("信用额度");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("积分比");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("性别");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("生日");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("农历");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("身份证号");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("状态");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("状态说明");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("固定电话");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("移动电话");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("创建人");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("创建时间");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("修改人");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("修改时间");
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.操作OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新办金额卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新办次数卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.管理MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.密码修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.存款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.挂失ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.激活ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.换卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.追加存款单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnAddMoney = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNum = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCreateCard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnResearch = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAccount = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPwd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCk = new System.Windows.Forms.ToolStripButton();
            this.tsbtnQK = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnGS = new System.Windows.Forms.ToolStripButton();
            this.tsbtnActive = new System.Windows.Forms.ToolStripButton();
            this.tsbtnChangeCard = new System.Windows.Forms.ToolStripButton();
            this.tsbtnExitCard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiShowStopCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvCardCategory = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvCard = new ZENNOZO.HeaderUnitView(this.components);
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslTotalNum = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.combCondition = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.CustomerCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PinY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrequencyMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrequencyTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemainTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreditMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IntegralRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChinaCalendar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StateTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Editer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCard)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.操作OToolStripMenuItem,
            this.管理MToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1084, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // 操作OToolStripMenuItem
            // 
            this.操作OToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新办金额卡ToolStripMenuItem,
            this.新办次数卡ToolStripMenuItem});
            this.操作OToolStripMenuItem.Name = "操作OToolStripMenuItem";
            this.操作OToolStripMenuItem.Size = new System.Drawing.Size(62, 21);
            this.操作OToolStripMenuItem.Text = "操作(&O)";
            // 
            // 新办金额卡ToolStripMenuItem
            // 
            this.新办金额卡ToolStripMenuItem.Name = "新办金额卡ToolStripMenuItem";
            this.新办金额卡ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.新办金额卡ToolStripMenuItem.Text = "新办金额卡";
            this.新办金额卡ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnAddMoney_Click);
            // 
            // 新办次数卡ToolStripMenuItem
            // 
            this.新办次数卡ToolStripMenuItem.Name = "新办次数卡ToolStripMenuItem";
            this.新办次数卡ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.新办次数卡ToolStripMenuItem.Text = "新办次数卡";
            this.新办次数卡ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnNum_Click);
            // 
            // 管理MToolStripMenuItem
            // 
            this.管理MToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.密码修改ToolStripMenuItem,
            this.存款ToolStripMenuItem,
            this.取款ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.挂失ToolStripMenuItem,
            this.激活ToolStripMenuItem,
            this.换卡ToolStripMenuItem,
            this.退卡ToolStripMenuItem,
            this.追加存款单ToolStripMenuItem});
            this.管理MToolStripMenuItem.Name = "管理MToolStripMenuItem";
            this.管理MToolStripMenuItem.Size = new System.Drawing.Size(64, 21);
            this.管理MToolStripMenuItem.Text = "管理(&M)";
            // 
            // 密码修改ToolStripMenuItem
            // 
            this.密码修改ToolStripMenuItem.Name = "密码修改ToolStripMenuItem";
            this.密码修改ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.密码修改ToolStripMenuItem.Text = "密码修改";
            this.密码修改ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnPwd_Click);
            // 
            // 存款ToolStripMenuItem
            // 
            this.存款ToolStripMenuItem.Name = "存款ToolStripMenuItem";
            this.存款ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.存款ToolStripMenuItem.Text = "存款";
            this.存款ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnCk_Click);
            // 
            // 取款ToolStripMenuItem
            // 
            this.取款ToolStripMenuItem.Name = "取款ToolStripMenuItem";
            this.取款ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.取款ToolStripMenuItem.Text = "取款";
            this.取款ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnQK_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(133, 6);
            // 
            // 挂失ToolStripMenuItem
            // 
            this.挂失ToolStripMenuItem.Name = "挂失ToolStripMenuItem";
            this.挂失ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.挂失ToolStripMenuItem.Text = "挂失";
            this.挂失ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnGS_Click);
            // 
            // 激活ToolStripMenuItem
            // 
            this.激活ToolStripMenuItem.Name = "激活ToolStripMenuItem";
            this.激活ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.激活ToolStripMenuItem.Text = "激活";
            this.激活ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnActive_Click);
            // 
            // 换卡ToolStripMenuItem
            // 
            this.换卡ToolStripMenuItem.Name = "换卡ToolStripMenuItem";
            this.换卡ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.换卡ToolStripMenuItem.Text = "换卡";
            this.换卡ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnChangeCard_Click);
            // 
            // 退卡ToolStripMenuItem
            // 
            this.退卡ToolStripMenuItem.Name = "退卡ToolStripMenuItem";
            this.退卡ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.退卡ToolStripMenuItem.Text = "退卡";
            this.退卡ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnExitCard_Click);
            // 
            // 追加存款单ToolStripMenuItem
            // 
            this.追加存款单ToolStripMenuItem.Name = "追加存款单ToolStripMenuItem";
            this.追加存款单ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.追加存款单ToolStripMenuItem.Text = "追加存款单";
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAddMoney,
            this.tsbtnNum,
            this.toolStripSeparator1,
            this.tsbtnEdit,
            this.tsbtnCreateCard,
            this.toolStripSeparator2,
            this.tsbtnResearch,
            this.tsbtnAccount,
            this.toolStripSeparator3,
            this.tsbtnPwd,
            this.tsbtnCk,
            this.tsbtnQK,
            this.toolStripSeparator4,
            this.tsbtnGS,
            this.tsbtnActive,
            this.tsbtnChangeCard,
            this.tsbtnExitCard,
            this.toolStripSeparator5,
            this.toolStripDropDownButton1,
            this.tsbtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(15, 0, 1, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1084, 40);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnAddMoney
            // 
            this.tsbtnAddMoney.Image = global::ZENNOZO.Properties.Resources.page_add;
            this.tsbtnAddMoney.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAddMoney.Name = "tsbtnAddMoney";
            this.tsbtnAddMoney.Size = new System.Drawing.Size(72, 37);
            this.tsbtnAddMoney.Text = "新办金额卡";
            this.tsbtnAddMoney.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnAddMoney.Click += new System.EventHandler(this.tsbtnAddMoney_Click);
            // 
            // tsbtnNum
            // 
            this.tsbtnNum.Image = global::ZENNOZO.Properties.Resources.page_add;
            this.tsbtnNum.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNum.Name = "tsbtnNum";
            this.tsbtnNum.Size = new System.Drawing.Size(72, 37);
            this.tsbtnNum.Text = "新办次数卡";
            this.tsbtnNum.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnNum.ToolTipText = "新办次数卡";
            this.tsbtnNum.Click += new System.EventHandler(this.tsbtnNum_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.Image = global::ZENNOZO.Properties.Resources.page_edit;
            this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(36, 37);
            this.tsbtnEdit.Text = "修改";
            this.tsbtnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnCreateCard
            // 
            this.tsbtnCreateCard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnCreateCard.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCreateCard.Image")));
            this.tsbtnCreateCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCreateCard.Name = "tsbtnCreateCard";
            this.tsbtnCreateCard.Size = new System.Drawing.Size(60, 37);
            this.tsbtnCreateCard.Text = "批量建卡";
            this.tsbtnCreateCard.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // tsbtnResearch
            // 
            this.tsbtnResearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnResearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnResearch.Image")));
            this.tsbtnResearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnResearch.Name = "tsbtnResearch";
            this.tsbtnResearch.Size = new System.Drawing.Size(36, 37);
            this.tsbtnResearch.Text = "查找";
            this.tsbtnResearch.Visible = false;
            // 
            // tsbtnAccount
            // 
            this.tsbtnAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnAccount.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAccount.Image")));
            this.tsbtnAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAccount.Name = "tsbtnAccount";
            this.tsbtnAccount.Size = new System.Drawing.Size(36, 37);
            this.tsbtnAccount.Text = "账户";
            this.tsbtnAccount.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 40);
            // 
            // tsbtnPwd
            // 
            this.tsbtnPwd.Image = global::ZENNOZO.Properties.Resources.key;
            this.tsbtnPwd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPwd.Name = "tsbtnPwd";
            this.tsbtnPwd.Size = new System.Drawing.Size(36, 37);
            this.tsbtnPwd.Text = "密码";
            this.tsbtnPwd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnPwd.Click += new System.EventHandler(this.tsbtnPwd_Click);
            // 
            // tsbtnCk
            // 
            this.tsbtnCk.Image = global::ZENNOZO.Properties.Resources.disk_download;
            this.tsbtnCk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCk.Name = "tsbtnCk";
            this.tsbtnCk.Size = new System.Drawing.Size(36, 37);
            this.tsbtnCk.Text = "存款";
            this.tsbtnCk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnCk.Click += new System.EventHandler(this.tsbtnCk_Click);
            // 
            // tsbtnQK
            // 
            this.tsbtnQK.Image = global::ZENNOZO.Properties.Resources.disk_upload;
            this.tsbtnQK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnQK.Name = "tsbtnQK";
            this.tsbtnQK.Size = new System.Drawing.Size(36, 37);
            this.tsbtnQK.Text = "取款";
            this.tsbtnQK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnQK.Click += new System.EventHandler(this.tsbtnQK_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
            // 
            // tsbtnGS
            // 
            this.tsbtnGS.Image = global::ZENNOZO.Properties.Resources.vcard_delete1;
            this.tsbtnGS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGS.Name = "tsbtnGS";
            this.tsbtnGS.Size = new System.Drawing.Size(36, 37);
            this.tsbtnGS.Text = "挂失";
            this.tsbtnGS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnGS.Click += new System.EventHandler(this.tsbtnGS_Click);
            // 
            // tsbtnActive
            // 
            this.tsbtnActive.Image = global::ZENNOZO.Properties.Resources.vcard_key;
            this.tsbtnActive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnActive.Name = "tsbtnActive";
            this.tsbtnActive.Size = new System.Drawing.Size(36, 37);
            this.tsbtnActive.Text = "激活";
            this.tsbtnActive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnActive.Click += new System.EventHandler(this.tsbtnActive_Click);
            // 
            // tsbtnChangeCard
            // 
            this.tsbtnChangeCard.Image = global::ZENNOZO.Properties.Resources.vcard_edit;
            this.tsbtnChangeCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnChangeCard.Name = "tsbtnChangeCard";
            this.tsbtnChangeCard.Size = new System.Drawing.Size(36, 37);
            this.tsbtnChangeCard.Text = "换卡";
            this.tsbtnChangeCard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnChangeCard.Click += new System.EventHandler(this.tsbtnChangeCard_Click);
            // 
            // tsbtnExitCard
            // 
            this.tsbtnExitCard.Image = global::ZENNOZO.Properties.Resources.vcard_delete;
            this.tsbtnExitCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExitCard.Name = "tsbtnExitCard";
            this.tsbtnExitCard.Size = new System.Drawing.Size(36, 37);
            this.tsbtnExitCard.Text = "退卡";
            this.tsbtnExitCard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnExitCard.Click += new System.EventHandler(this.tsbtnExitCard_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiShowStopCard});
            this.toolStripDropDownButton1.Image = global::ZENNOZO.Properties.Resources.eye__2_;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(45, 37);
            this.toolStripDropDownButton1.Text = "查看";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsmiShowStopCard
            // 
            this.tsmiShowStopCard.CheckOnClick = true;
            this.tsmiShowStopCard.Name = "tsmiShowStopCard";
            this.tsmiShowStopCard.Size = new System.Drawing.Size(136, 22);
            this.tsmiShowStopCard.Text = "显示停用卡";
            this.tsmiShowStopCard.CheckedChanged += new System.EventHandler(this.tsmiShowStopCard_CheckedChanged);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Image = global::ZENNOZO.Properties.Resources.door_out;
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(36, 37);
            this.tsbtnClose.Text = "关闭";
            this.tsbtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 40);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvCardCategory);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(1084, 622);
            this.splitContainer1.SplitterDistance = 194;
            this.splitContainer1.TabIndex = 3;
            // 
            // tvCardCategory
            // 
            this.tvCardCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCardCategory.Location = new System.Drawing.Point(0, 0);
            this.tvCardCategory.Name = "tvCardCategory";
            this.tvCardCategory.Size = new System.Drawing.Size(194, 622);
            this.tvCardCategory.TabIndex = 0;
            this.tvCardCategory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCardCategory_AfterSelect);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(886, 582);
            this.panel2.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.statusStrip1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(886, 582);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // dgvCard
            // 
            this.dgvCard.AllowUserToAddRows = false;
            this.dgvCard.AllowUserToDeleteRows = false;
            this.dgvCard.BackgroundColor = System.Drawing.Color.White;
            this.dgvCard.CellHeight = 20;
            this.dgvCard.ColumnDeep = 1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCard.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCard.ColumnHeadersHeight = 20;
            this.dgvCard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CustomerCard,
            this.CardName,
            this.CustomerCode,
            this.CustomerName,
            this.PinY,
            this.SaleType,
            this.Recharge,
            this.FrequencyMoney,
            this.FrequencyTimes,
            this.RemainTimes,
            this.Credits,
            this.Discount,
            this.CreditMoney,
            this.IntegralRatio,
            this.Sex,
            this.Birthday,
            this.ChinaCalendar,
            this.IDCard,
            this.StateName,
            this.StateTypeName,
            this.Tel,
            this.Mobile,
            this.Creater,
            this.CreateDate,
            this.Editer,
            this.EditDate,
            this.CategoryID});
            this.dgvCard.ColumnTreeView = new System.Windows.Forms.TreeView[] {
        this.treeView1};
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCard.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCard.Location = new System.Drawing.Point(0, 0);
            this.dgvCard.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvCard.MergeColumnNames")));
            this.dgvCard.Name = "dgvCard";
            this.dgvCard.ReadOnly = true;
            this.dgvCard.RefreshAtHscroll = true;
            this.dgvCard.RowHeadersVisible = false;
            this.dgvCard.RowTemplate.Height = 23;
            this.dgvCard.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCard.Size = new System.Drawing.Size(880, 540);
            this.dgvCard.TabIndex = 1;
            this.dgvCard.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvCard_CellClick);
            // 
            // treeView1
            // 
            this.treeView1.LineColor = System.Drawing.Color.Empty;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "会员卡号";
            treeNode1.Text = "会员卡号";
            treeNode2.Name = "节点1";
            treeNode2.Text = "会员卡类型";
            treeNode3.Name = "节点2";
            treeNode3.Text = "客户编码";
            treeNode4.Name = "节点3";
            treeNode4.Text = "姓名";
            treeNode5.Name = "节点4";
            treeNode5.Text = "拼音简码";
            treeNode6.Name = "节点5";
            treeNode6.Text = "消费方式";
            treeNode7.Name = "节点6";
            treeNode7.Text = "余额";
            treeNode8.Name = "节点8";
            treeNode8.Text = "金额(元)";
            treeNode9.Name = "节点9";
            treeNode9.Text = "次数(次)";
            treeNode10.Name = "节点7";
            treeNode10.Text = "次数比";
            treeNode11.Name = "节点10";
            treeNode11.Text = "剩余次数";
            treeNode12.Name = "节点11";
            treeNode12.Text = "积分";
            treeNode13.Name = "节点12";
            treeNode13.Text = "折扣";
            treeNode14.Name = "节点13";
            treeNode14.Text = "信用额度";
            treeNode15.Name = "节点14";
            treeNode15.Text = "积分比";
            treeNode16.Name = "节点15";
            treeNode16.Text = "性别";
            treeNode17.Name = "节点16";
            treeNode17.Text = "生日";
            treeNode18.Name = "节点17";
            treeNode18.Text = "农历";
            treeNode19.Name = "节点18";
            treeNode19.Text = "身份证号";
            treeNode20.Name = "节点19";
            treeNode20.Text = "状态";
            treeNode21.Name = "节点27";
            treeNode21.Text = "状态说明";
            treeNode22.Name = "节点20";
            treeNode22.Text = "固定电话";
            treeNode23.Name = "节点21";
            treeNode23.Text = "移动电话";
            treeNode24.Name = "节点22";
            treeNode24.Text = "创建人";
            treeNode25.Name = "节点23";
            treeNode25.Text = "创建时间";
            treeNode26.Name = "节点24";
            treeNode26.Text = "修改人";
            treeNode27.Name = "节点25";
            treeNode27.Text = "修改时间";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27});
            this.treeView1.Size = new System.Drawing.Size(121, 97);
            this.treeView1.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslTotalNum});
            this.statusStrip1.Location = new System.Drawing.Point(3, 557);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(880, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslTotalNum
            // 
            this.tsslTotalNum.Name = "tsslTotalNum";
            this.tsslTotalNum.Size = new System.Drawing.Size(47, 17);
            this.tsslTotalNum.Text = "总条数:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.combCondition);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.txtKey);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(886, 40);
            this.panel1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择条件";
            // 
            // combCondition
            // 
            this.combCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combCondition.FormattingEnabled = true;
            this.combCondition.Items.AddRange(new object[] {
            "会员卡号",
            "拼音简码",
            "顾客编码",
            "顾客姓名",
            "移动电话",
            "身份证号",
            "卡类型"});
            this.combCondition.Location = new System.Drawing.Point(90, 10);
            this.combCondition.Name = "combCondition";
            this.combCondition.Size = new System.Drawing.Size(121, 20);
            this.combCondition.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(385, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(217, 10);
            this.txtKey.MaxLength = 50;
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(161, 21);
            this.txtKey.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvCard);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(880, 540);
            this.panel3.TabIndex = 7;
            // 
            // CustomerCard
            // 
            this.CustomerCard.DataPropertyName = "CustomerCard";
            this.CustomerCard.Frozen = true;
            this.CustomerCard.HeaderText = "会员卡号";
            this.CustomerCard.Name = "CustomerCard";
            this.CustomerCard.ReadOnly = true;
            // 
            // CardName
            // 
            this.CardName.DataPropertyName = "CardName";
            this.CardName.Frozen = true;
            this.CardName.HeaderText = "会员卡类型";
            this.CardName.Name = "CardName";
            this.CardName.ReadOnly = true;
            // 
            // CustomerCode
            // 
            this.CustomerCode.DataPropertyName = "CustomerCode";
            this.CustomerCode.Frozen = true;
            this.CustomerCode.HeaderText = "顾客编码";
            this.CustomerCode.Name = "CustomerCode";
            this.CustomerCode.ReadOnly = true;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "CustomerName";
            this.CustomerName.Frozen = true;
            this.CustomerName.HeaderText = "姓名";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            // 
            // PinY
            // 
            this.PinY.DataPropertyName = "PinY";
            this.PinY.HeaderText = "拼音简码";
            this.PinY.Name = "PinY";
            this.PinY.ReadOnly = true;
            // 
            // SaleType
            // 
            this.SaleType.DataPropertyName = "SaleType";
            this.SaleType.HeaderText = "消费方式";
            this.SaleType.Name = "SaleType";
            this.SaleType.ReadOnly = true;
            // 
            // Recharge
            // 
            this.Recharge.DataPropertyName = "Recharge";
            this.Recharge.HeaderText = "充值金额";
            this.Recharge.Name = "Recharge";
            this.Recharge.ReadOnly = true;
            // 
            // FrequencyMoney
            // 
            this.FrequencyMoney.DataPropertyName = "FrequencyMoney";
            this.FrequencyMoney.HeaderText = "金额(元)";
            this.FrequencyMoney.Name = "FrequencyMoney";
            this.FrequencyMoney.ReadOnly = true;
            // 
            // FrequencyTimes
            // 
            this.FrequencyTimes.DataPropertyName = "FrequencyTimes";
            this.FrequencyTimes.HeaderText = "次数(次)";
            this.FrequencyTimes.Name = "FrequencyTimes";
            this.FrequencyTimes.ReadOnly = true;
            // 
            // RemainTimes
            // 
            this.RemainTimes.DataPropertyName = "RemainTimes";
            this.RemainTimes.HeaderText = "剩余次数";
            this.RemainTimes.Name = "RemainTimes";
            this.RemainTimes.ReadOnly = true;
            // 
            // Credits
            // 
            this.Credits.DataPropertyName = "Credits";
            this.Credits.HeaderText = "积分";
            this.Credits.Name = "Credits";
            this.Credits.ReadOnly = true;
            // 
            // Discount
            // 
            this.Discount.DataPropertyName = "Discount";
            this.Discount.HeaderText = "折扣";
            this.Discount.Name = "Discount";
            this.Discount.ReadOnly = true;
            // 
            // CreditMoney
            // 
            this.CreditMoney.DataPropertyName = "CreditMoney";
            this.CreditMoney.HeaderText = "余额";
            this.CreditMoney.Name = "CreditMoney";
            this.CreditMoney.ReadOnly = true;
            // 
            // IntegralRatio
            // 
            this.IntegralRatio.DataPropertyName = "IntegralRatio";
            this.IntegralRatio.HeaderText = "积分比";
            this.IntegralRatio.Name = "IntegralRatio";
            this.IntegralRatio.ReadOnly = true;
            // 
            // Sex
            // 
            this.Sex.DataPropertyName = "Sex";
            this.Sex.HeaderText = "性别";
            this.Sex.Name = "Sex";
            this.Sex.ReadOnly = true;
            // 
            // Birthday
            // 
            this.Birthday.DataPropertyName = "Birthday";
            dataGridViewCellStyle3.Format = "yyyy-MM-dd";
            this.Birthday.DefaultCellStyle = dataGridViewCellStyle3;
            this.Birthday.HeaderText = "生日";
            this.Birthday.Name = "Birthday";
            this.Birthday.ReadOnly = true;
            // 
            // ChinaCalendar
            // 
            this.ChinaCalendar.DataPropertyName = "ChinaCalendar";
            this.ChinaCalendar.HeaderText = "农历";
            this.ChinaCalendar.Name = "ChinaCalendar";
            this.ChinaCalendar.ReadOnly = true;
            // 
            // IDCard
            // 
            this.IDCard.DataPropertyName = "IDCard";
            this.IDCard.HeaderText = "身份证号";
            this.IDCard.Name = "IDCard";
            this.IDCard.ReadOnly = true;
            this.IDCard.Width = 150;
            // 
            // StateName
            // 
            this.StateName.DataPropertyName = "StateName";
            this.StateName.HeaderText = "状态";
            this.StateName.Name = "StateName";
            this.StateName.ReadOnly = true;
            // 
            // StateTypeName
            // 
            this.StateTypeName.DataPropertyName = "StateTypeName";
            this.StateTypeName.HeaderText = "状态说明";
            this.StateTypeName.Name = "StateTypeName";
            this.StateTypeName.ReadOnly = true;
            // 
            // Tel
            // 
            this.Tel.DataPropertyName = "Tel";
            this.Tel.HeaderText = "固定电话";
            this.Tel.Name = "Tel";
            this.Tel.ReadOnly = true;
            // 
            // Mobile
            // 
            this.Mobile.DataPropertyName = "Mobile";
            this.Mobile.HeaderText = "移动电话";
            this.Mobile.Name = "Mobile";
            this.Mobile.ReadOnly = true;
            // 
            // Creater
            // 
            this.Creater.DataPropertyName = "Creater";
            this.Creater.HeaderText = "创建人";
            this.Creater.Name = "Creater";
            this.Creater.ReadOnly = true;
            // 
            // CreateDate
            // 
            this.CreateDate.DataPropertyName = "CreateDate";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.CreateDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.CreateDate.HeaderText = "创建时间";
            this.CreateDate.Name = "CreateDate";
            this.CreateDate.ReadOnly = true;
            // 
            // Editer
            // 
            this.Editer.DataPropertyName = "Editer";
            this.Editer.HeaderText = "修改人";
            this.Editer.Name = "Editer";
            this.Editer.ReadOnly = true;
            // 
            // EditDate
            // 
            this.EditDate.DataPropertyName = "EditDate";
            dataGridViewCellStyle5.Format = "yyyy-MM-dd";
            this.EditDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.EditDate.HeaderText = "修改时间";
            this.EditDate.Name = "EditDate";
            this.EditDate.ReadOnly = true;
            // 
            // CategoryID
            // 
            this.CategoryID.DataPropertyName = "CategoryID";
            this.CategoryID.HeaderText = "CategoryID";
            this.CategoryID.Name = "CategoryID";
            this.CategoryID.ReadOnly = true;
            this.CategoryID.Visible = false;
            // 
            // CusFrmCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 662);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "CusFrmCard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员卡信息管理(CusFrmCard)";
            this.Load += new System.EventHandler(this.CusFrmCard_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCard)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 操作OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新办金额卡ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新办次数卡ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 管理MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 密码修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 存款ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取款ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 挂失ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 激活ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 换卡ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退卡ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 追加存款单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbtnAddMoney;
        private System.Windows.Forms.ToolStripButton tsbtnNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnEdit;
        private System.Windows.Forms.ToolStripButton tsbtnCreateCard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnResearch;
        private System.Windows.Forms.ToolStripButton tsbtnAccount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnPwd;
        private System.Windows.Forms.ToolStripButton tsbtnCk;
        private System.Windows.Forms.ToolStripButton tsbtnQK;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbtnGS;
        private System.Windows.Forms.ToolStripButton tsbtnActive;
        private System.Windows.Forms.ToolStripButton tsbtnChangeCard;
        private System.Windows.Forms.ToolStripButton tsbtnExitCard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvCardCategory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combCondition;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btnSearch;




        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowStopCard;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslTotalNum;
        private System.Windows.Forms.Panel panel3;
        private HeaderUnitView dgvCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PinY;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn FrequencyMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn FrequencyTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemainTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credits;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreditMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn IntegralRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChinaCalendar;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn StateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn StateTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Editer;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryID;


    }
}

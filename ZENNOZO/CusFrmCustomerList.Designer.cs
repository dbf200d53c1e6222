namespace ZENNOZO
{
    partial class CusFrmCustomerList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CusFrmCustomerList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("会员卡号");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("会员卡类型");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("顾客编码");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("客户姓名");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("拼音简写");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("消费方式");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("余额");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("金额(元)");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("次数(次)");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("次数比", new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("积分");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("剩余次数");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("折扣");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("积分比");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("性别");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("生日");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("农历");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("身份证号");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("状态");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("固定电话");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("移动电话");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("创建人");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("创建时间");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("修改人");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("修改时间");
            this.label1 = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvCustomerCard = new ZENNOZO.HeaderUnitView(this.components);
            this.CustomerCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PinY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrequencyMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrequencyTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResidueDegree = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IntegralRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChinaCalendar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Editer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerCard)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择条件";
            // 
            // cbType
            // 
            this.cbType.FormattingEnabled = true;
            this.cbType.Items.AddRange(new object[] {
            "会员卡号",
            "拼音简码",
            "顾客编码",
            "顾客姓名",
            "移动电话",
            "身份证号",
            "卡类型"});
            this.cbType.Location = new System.Drawing.Point(78, 11);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(87, 20);
            this.cbType.TabIndex = 1;
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(171, 11);
            this.txtKey.MaxLength = 50;
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(146, 21);
            this.txtKey.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(323, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvCustomerCard
            // 
            this.dgvCustomerCard.AllowUserToAddRows = false;
            this.dgvCustomerCard.AllowUserToDeleteRows = false;
            this.dgvCustomerCard.AllowUserToResizeRows = false;
            this.dgvCustomerCard.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvCustomerCard.CellHeight = 17;
            this.dgvCustomerCard.ColumnDeep = 2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCustomerCard.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCustomerCard.ColumnHeadersHeight = 34;
            this.dgvCustomerCard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCustomerCard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CustomerCard,
            this.CardName,
            this.CustomerCode,
            this.CustomerName,
            this.PinY,
            this.SaleType,
            this.Recharge,
            this.FrequencyMoney,
            this.FrequencyTimes,
            this.Credits,
            this.ResidueDegree,
            this.Discount,
            this.IntegralRatio,
            this.Sex,
            this.Birthday,
            this.ChinaCalendar,
            this.IDCard,
            this.State,
            this.Tel,
            this.Mobile,
            this.Creater,
            this.CreateDate,
            this.Editer,
            this.EditDate});
            this.dgvCustomerCard.ColumnTreeView = new System.Windows.Forms.TreeView[] {
        this.treeView1};
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCustomerCard.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCustomerCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCustomerCard.Location = new System.Drawing.Point(0, 0);
            this.dgvCustomerCard.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvCustomerCard.MergeColumnNames")));
            this.dgvCustomerCard.Name = "dgvCustomerCard";
            this.dgvCustomerCard.ReadOnly = true;
            this.dgvCustomerCard.RefreshAtHscroll = false;
            this.dgvCustomerCard.RowHeadersVisible = false;
            this.dgvCustomerCard.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCustomerCard.RowTemplate.Height = 23;
            this.dgvCustomerCard.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomerCard.Size = new System.Drawing.Size(860, 404);
            this.dgvCustomerCard.TabIndex = 4;
            this.dgvCustomerCard.DoubleClick += new System.EventHandler(this.dgvCustomerCard_DoubleClick);
            // 
            // CustomerCard
            // 
            this.CustomerCard.DataPropertyName = "CustomerCard";
            this.CustomerCard.HeaderText = "会员卡号";
            this.CustomerCard.Name = "CustomerCard";
            this.CustomerCard.ReadOnly = true;
            // 
            // CardName
            // 
            this.CardName.DataPropertyName = "CardName";
            this.CardName.HeaderText = "会员卡类型";
            this.CardName.Name = "CardName";
            this.CardName.ReadOnly = true;
            // 
            // CustomerCode
            // 
            this.CustomerCode.DataPropertyName = "CustomerCode";
            this.CustomerCode.HeaderText = "顾客编码";
            this.CustomerCode.Name = "CustomerCode";
            this.CustomerCode.ReadOnly = true;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "CustomerName";
            this.CustomerName.HeaderText = "客户姓名";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            // 
            // PinY
            // 
            this.PinY.DataPropertyName = "PinY";
            this.PinY.HeaderText = "拼音简写";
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
            this.Recharge.DataPropertyName = "CreditMoney";
            this.Recharge.HeaderText = "余额";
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
            this.FrequencyTimes.HeaderText = "次数(元)";
            this.FrequencyTimes.Name = "FrequencyTimes";
            this.FrequencyTimes.ReadOnly = true;
            // 
            // Credits
            // 
            this.Credits.DataPropertyName = "Credits";
            this.Credits.HeaderText = "积分";
            this.Credits.Name = "Credits";
            this.Credits.ReadOnly = true;
            // 
            // ResidueDegree
            // 
            this.ResidueDegree.DataPropertyName = "ResidueDegree";
            this.ResidueDegree.HeaderText = "剩余次数";
            this.ResidueDegree.Name = "ResidueDegree";
            this.ResidueDegree.ReadOnly = true;
            // 
            // Discount
            // 
            this.Discount.DataPropertyName = "Discount";
            this.Discount.HeaderText = "折扣";
            this.Discount.Name = "Discount";
            this.Discount.ReadOnly = true;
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
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "状态";
            this.State.Name = "State";
            this.State.ReadOnly = true;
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
            this.CreateDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CreateDate.DataPropertyName = "CreateDate";
            dataGridViewCellStyle3.Format = "yyyy-MM-dd HH:mm:ss";
            this.CreateDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.CreateDate.HeaderText = "创建时间";
            this.CreateDate.Name = "CreateDate";
            this.CreateDate.ReadOnly = true;
            this.CreateDate.Width = 61;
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
            this.EditDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EditDate.DataPropertyName = "EditDate";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd HH:mm:ss";
            this.EditDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.EditDate.HeaderText = "修改时间";
            this.EditDate.Name = "EditDate";
            this.EditDate.ReadOnly = true;
            this.EditDate.Width = 61;
            // 
            // treeView1
            // 
            this.treeView1.LineColor = System.Drawing.Color.Empty;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode6.Name = "节点0";
            treeNode6.Text = "会员卡号";
            treeNode7.Name = "节点1";
            treeNode7.Text = "会员卡类型";
            treeNode8.Name = "节点2";
            treeNode8.Text = "顾客编码";
            treeNode9.Name = "节点3";
            treeNode9.Text = "客户姓名";
            treeNode10.Name = "节点4";
            treeNode10.Text = "拼音简写";
            treeNode11.Name = "节点5";
            treeNode11.Text = "消费方式";
            treeNode12.Name = "节点6";
            treeNode12.Text = "余额";
            treeNode13.Name = "节点7";
            treeNode13.Text = "金额(元)";
            treeNode14.Name = "节点8";
            treeNode14.Text = "次数(次)";
            treeNode15.Name = "节点24";
            treeNode15.Text = "次数比";
            treeNode16.Name = "节点9";
            treeNode16.Text = "积分";
            treeNode17.Name = "节点10";
            treeNode17.Text = "剩余次数";
            treeNode18.Name = "节点11";
            treeNode18.Text = "折扣";
            treeNode19.Name = "节点12";
            treeNode19.Text = "积分比";
            treeNode20.Name = "节点13";
            treeNode20.Text = "性别";
            treeNode21.Name = "节点14";
            treeNode21.Text = "生日";
            treeNode22.Name = "节点15";
            treeNode22.Text = "农历";
            treeNode23.Name = "节点16";
            treeNode23.Text = "身份证号";
            treeNode24.Name = "节点17";
            treeNode24.Text = "状态";
            treeNode25.Name = "节点18";
            treeNode25.Text = "固定电话";
            treeNode26.Name = "节点19";
            treeNode26.Text = "移动电话";
            treeNode27.Name = "节点20";
            treeNode27.Text = "创建人";
            treeNode28.Name = "节点21";
            treeNode28.Text = "创建时间";
            treeNode29.Name = "节点22";
            treeNode29.Text = "修改人";
            treeNode30.Name = "节点23";
            treeNode30.Text = "修改时间";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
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
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30});
            this.treeView1.Size = new System.Drawing.Size(121, 97);
            this.treeView1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbType);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.txtKey);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(860, 40);
            this.panel1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvCustomerCard);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(860, 404);
            this.panel2.TabIndex = 6;
            // 
            // CusFrmCustomerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 444);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "CusFrmCustomerList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员卡信息管理";
            this.Load += new System.EventHandler(this.CusFrmCustomerList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerCard)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btnSearch;
        private HeaderUnitView dgvCustomerCard;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PinY;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn FrequencyMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn FrequencyTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credits;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResidueDegree;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn IntegralRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChinaCalendar;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Editer;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditDate;
        private System.Windows.Forms.TreeView treeView1;
    }
}

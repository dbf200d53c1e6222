/*
 * A dialog that adds a card reference mode or renames an existing one, depending on RefID. A
 * positive RefID puts it in edit mode: Load fills the name box from GetCardReferencInfo, and Save
 * goes through EditCardReferenc. Otherwise Save goes through AddCardReferenc, which gives the new
 * record the current maximum ID plus one. Both paths check the name for duplicates through iDB,
 * show a result message, close the dialog and call Bind on the managing form so its list reloads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.Model;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员基准模式添加
    /// </summary>
    public class CusFrmCardReferencAdd : Form
    {

        /// <summary>
        /// Data access object, taken from DbOperCus.sdb by every constructor; every read, duplicate
        /// check and write goes through it.
        /// </summary>
        IDataBaseCus iDB;
        /// <summary>
        /// Managing form whose Bind reloads its list after a save; only the two constructors that
        /// take it set this field.
        /// </summary>
        CusFrmCardReferencManage cusFrmCardReferencManage;
        /// <summary>
        /// Shop code stamped on newly added records, read once from PubConstant when the form is
        /// built; it is public, so a caller can change it before saving.
        /// </summary>
        public string ShopCodeNo = PubConstant.ShopCodeNo;
        /// <summary>
        /// Zero, the default, means add mode; a positive value names the record to edit and
        /// switches both Load and Save to the edit path.
        /// </summary>
        int RefID;
        public CusFrmCardReferencAdd()
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
        }

        public CusFrmCardReferencAdd(CusFrmCardReferencManage cusFrmCardReferencManage)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmCardReferencManage = cusFrmCardReferencManage;
        }

        /// <summary>
        /// Edit-mode constructor: for example, RefID 5 makes Load show record 5's name and makes
        /// Save rename that record.
        /// </summary>
        public CusFrmCardReferencAdd(CusFrmCardReferencManage cusFrmCardReferencManage,int RefID)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmCardReferencManage = cusFrmCardReferencManage;
            this.RefID = RefID;
        }
        /// <summary>
        /// 保存会员基准模式信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only Visible is toggled for an empty name, so the label keeps whatever text was last
            // written to it, not necessarily the designer's default.
            bool checkResult = true;
            if (txtRefName.Text == "")
            {
                checkResult = false;
                lblCheckCardrefeRenc.Visible = true;
            }
            else
            {
                lblCheckCardrefeRenc.Visible = false;
            }
           
            if (checkResult)
            {
                if (RefID > 0)
                {
                    try
                    {
                        EditCardReferenc();
                    }
                    catch (Exception)
                    {
                        // Any exception from the edit path, including a failed read or update, is
                        // reported to the user as the mode being in use; the dialog stays open.
                        lblCheckCardrefeRenc.Text = "该基准模式正在使用，无法修改！";
                        lblCheckCardrefeRenc.Visible = true;
                        return;
                    }
                }
                else
                {
                    try
                    {
                        AddCardReferenc();
                    }
                    catch (Exception)
                    {
                        lblCheckCardrefeRenc.Text = "";
                        lblCheckCardrefeRenc.Visible = true;
                        return;
                    }
                    
                }
            }

        }


        /// <summary>
        /// 编辑会员基准模式
        /// </summary>
        private void EditCardReferenc()
        {
            // The record is read again, so every field except RefName keeps its stored value when
            // the record is written back; a null result leaves the dialog open with no message.
            CardReferenc characData = iDB.GetCardReferencInfo(RefID);
            if (characData != null)
            {
                // Unlike the add path, this duplicate check also receives RefID.
                bool isRepeat = iDB.CheckCardReferencRepeat(txtRefName.Text, RefID);
                if (isRepeat)
                {
                    this.lblCheckCardrefeRenc.Text = "基准模式名称不能重复添加！";
                    this.lblCheckCardrefeRenc.Visible = true;
                }
                else  
                {
                    characData.RefName = txtRefName.Text;
                    //对应的编辑方法根据返回值判断是否编辑成功
                    if (iDB.UpdateCardReferenc(characData))
                    {
                        MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("保存失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // The dialog closes whether the update succeeded or failed; the list on the
                    // managing form is then reloaded.
                    this.Close();
                    cusFrmCardReferencManage.Bind();
                }
            }
        }

        /// <summary>
        /// 添加会员基准模式
        /// </summary>
        private void AddCardReferenc()
        {
            // A duplicate name keeps the dialog open and shows the message in the red label
            // instead of inserting.
            bool isRepeat = iDB.CheckCardReferencRepeat(txtRefName.Text);
            if (isRepeat)
            {
                this.lblCheckCardrefeRenc.Text = "基准模式名称不能重复添加！";
                this.lblCheckCardrefeRenc.Visible = true;
            }
            else
            {
                //拼加保存Model
                CardReferenc characData = new CardReferenc();
                characData.ShopCodeNo = ShopCodeNo;
                characData.RefName = txtRefName.Text;
                // The ID is derived from the current maximum: if it is 7, the new record gets 8.
                characData.RefID = iDB.GetCardReferencMaxID() + 1;
                //对应的添加方法 根据返回值判断是否添加成功
                if (iDB.InsertCardReferenc(characData))
                {
                    MessageBox.Show("添加成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("添加失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // As in the edit path, the dialog closes after both success and failure and then
                // the managing list is reloaded.
                this.Close();
                cusFrmCardReferencManage.Bind();
            }
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CusFrmCardReferencAdd_Load(object sender, EventArgs e)
        {
            BindCardReferenc();
        }
        /// <summary>
        /// 加载编辑的会员基准模式信息
        /// </summary>
        private void BindCardReferenc()
        {
            // In add mode nothing is loaded, so the name box starts empty.
            if (RefID > 0)
            {
                CardReferenc characData = iDB.GetCardReferencInfo(RefID);
                if (characData != null)
                {
                    this.txtRefName.Text = characData.RefName;
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Save and Cancel Click handlers and the Load handler;
        /// without this wiring none of the logic above runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCheckCardrefeRenc = new Label();
            this.txtRefName = new TextBox();
            this.label1 = new Label();
            this.btnCancel = new Button();
            this.btnSave = new Button();
            this.panel1 = new Panel();
            this.SuspendLayout();
            // 
            // lblCheckCardrefeRenc
            // 
            this.lblCheckCardrefeRenc.AutoSize = true;
            this.lblCheckCardrefeRenc.ForeColor = Color.Red;
            this.lblCheckCardrefeRenc.Location = new Point(244, 123);
            this.lblCheckCardrefeRenc.Name = "lblCheckCardrefeRenc";
            this.lblCheckCardrefeRenc.Size = new Size(71, 12);
            this.lblCheckCardrefeRenc.TabIndex = 9;
            this.lblCheckCardrefeRenc.Text = "*不能为空！";
            this.lblCheckCardrefeRenc.Visible = false;
            // 
            // txtRefName
            // 
            this.txtRefName.Location = new Point(95, 120);
            this.txtRefName.Name = "txtRefName";
            this.txtRefName.Size = new Size(143, 21);
            this.txtRefName.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 123);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "基准模式名称";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(192, 156);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(105, 156);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(383, 100);
            this.panel1.TabIndex = 10;
            // 
            // CusFrmCardReferencAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(383, 191);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblCheckCardrefeRenc);
            this.Controls.Add(this.txtRefName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CusFrmCardReferencAdd";
            this.Text = "基准模式管理";
            this.Load += new EventHandler(this.CusFrmCardReferencAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblCheckCardrefeRenc;
        private TextBox txtRefName;
        private Label label1;
        private Button btnCancel;
        private Button btnSave;
        private Panel panel1;
    }
}

/*
 * A test form that shows a three-column table in a main grid, gives each clicked main row its own
 * three-row detail table in a second grid, and encodes and decodes QR codes through a picture box.
 * The main table gets one row on Load, and the add and delete buttons change it. The detail tables
 * live in DicTable, keyed by main row index, and a delete renumbers those keys to match. A click
 * in the main grid sets rowIndex, which the second grid's edit handler needs before it copies
 * values into that row's detail table. The QR button encodes a text box into an image, shows it
 * and saves it to the working directory, and the decode button reads the shown image back into the
 * other text box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;
using ThoughtWorks.QRCode.Codec.Data;

namespace ZENNOZO
{
    public class frDataGiridViewTest : Form
    {
        private DataGridView dataGridView1;
        private Label label1;
        private Button btnAddRow;
        private Button btnDelteRow;
        private DataGridViewComboBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private Button btn_QrCode;
        private TextBox txt_QrCode;
        private PictureBox pictureBox1;
        private Button btn_relsove;
        private TextBox txtEncodeData;
        /// <summary>
        /// Backs dataGridView1 and is created on Load, so the row buttons and the edit handler
        /// expect Load to have run.
        /// </summary>
        private DataTable datatable;
        /// <summary>
        /// Holds the detail table built on the latest main-grid click, whether or not DicTable kept
        /// it.
        /// </summary>
        private DataTable datatableEmp;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 保存那一行被选中
        /// </summary>
        private Dictionary<int, DataTable> DicTable = new Dictionary<int, DataTable>();
        /// <summary>
        /// 选中的指针
        /// </summary>
        int rowIndex = -1;
        public frDataGiridViewTest()
        {
            InitializeComponent();
            // Without the new-row placeholder, grid row indexes equal table row indexes, and the
            // edit and delete handlers rely on that.
            dataGridView1.AllowUserToAddRows = false;
            // Set after InitializeComponent and before Load binds the table, so only the three
            // designer columns show instead of one per table column.
            dataGridView1.AutoGenerateColumns = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout, which also wires every event handler of the form, so a renamed handler
        /// must be renamed here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewComboBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.btnAddRow = new Button();
            this.btnDelteRow = new Button();
            this.dataGridView2 = new DataGridView();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.btn_QrCode = new Button();
            this.txt_QrCode = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.btn_relsove = new Button();
            this.txtEncodeData = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dataGridView1.Location = new Point(32, 49);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(321, 182);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.Click += new EventHandler(this.dataGridView1_Click);
            // 
            // Column1
            // 
            this.Column1.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = DataGridViewTriState.True;
            this.Column1.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "And";
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "UnitID";
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(103, 271);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // btnAddRow
            // 
            this.btnAddRow.Location = new Point(174, 260);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new Size(75, 23);
            this.btnAddRow.TabIndex = 2;
            this.btnAddRow.Text = "添加一行";
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Click += new EventHandler(this.btnAddRow_Click);
            // 
            // btnDelteRow
            // 
            this.btnDelteRow.Location = new Point(278, 260);
            this.btnDelteRow.Name = "btnDelteRow";
            this.btnDelteRow.Size = new Size(75, 23);
            this.btnDelteRow.TabIndex = 3;
            this.btnDelteRow.Text = "删除一行";
            this.btnDelteRow.UseVisualStyleBackColor = true;
            this.btnDelteRow.Click += new EventHandler(this.btnDelteRow_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
            this.Column4,
            this.Column5,
            this.Column6});
            this.dataGridView2.Location = new Point(397, 49);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new Size(193, 182);
            this.dataGridView2.TabIndex = 4;
            this.dataGridView2.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView2_CellEndEdit);
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.Width = 50;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.Width = 50;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Column6";
            this.Column6.Name = "Column6";
            this.Column6.Width = 50;
            // 
            // btn_QrCode
            // 
            this.btn_QrCode.Location = new Point(320, 528);
            this.btn_QrCode.Name = "btn_QrCode";
            this.btn_QrCode.Size = new Size(75, 23);
            this.btn_QrCode.TabIndex = 5;
            this.btn_QrCode.Text = "二维码";
            this.btn_QrCode.UseVisualStyleBackColor = true;
            this.btn_QrCode.Click += new EventHandler(this.btn_QrCode_Click);
            // 
            // txt_QrCode
            // 
            this.txt_QrCode.Location = new Point(159, 530);
            this.txt_QrCode.Name = "txt_QrCode";
            this.txt_QrCode.Size = new Size(100, 21);
            this.txt_QrCode.TabIndex = 6;
            this.txt_QrCode.Text = "你好";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(149, 372);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(246, 129);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // btn_relsove
            // 
            this.btn_relsove.Location = new Point(320, 568);
            this.btn_relsove.Name = "btn_relsove";
            this.btn_relsove.Size = new Size(75, 23);
            this.btn_relsove.TabIndex = 8;
            this.btn_relsove.Text = "解析二维码";
            this.btn_relsove.UseVisualStyleBackColor = true;
            this.btn_relsove.Click += new EventHandler(this.btn_relsove_Click);
            // 
            // txtEncodeData
            // 
            this.txtEncodeData.Location = new Point(159, 568);
            this.txtEncodeData.Name = "txtEncodeData";
            this.txtEncodeData.Size = new Size(100, 21);
            this.txtEncodeData.TabIndex = 6;
            this.txtEncodeData.Text = "你好";
            // 
            // frDataGiridViewTest
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(643, 603);
            this.Controls.Add(this.btn_relsove);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtEncodeData);
            this.Controls.Add(this.txt_QrCode);
            this.Controls.Add(this.btn_QrCode);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.btnDelteRow);
            this.Controls.Add(this.btnAddRow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "frDataGiridViewTest";
            this.Text = "frDataGiridViewTest";
            this.Load += new EventHandler(this.frDataGiridViewTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frDataGiridViewTest_Load(object sender, EventArgs e)
        {
            datatable = CreateTable();
            // Runs once, adding the single row name0, And0, UnitID0.
            for (int i = 0; i < 1; i++)
            {
                DataRow dr = datatable.NewRow();
                dr["name"] = "name" + i;
                dr["And"] = "And" + i;
                dr["UnitID"] = "UnitID" + i;
                datatable.Rows.Add(dr);
            }

            dataGridView1.DataSource = datatable;

            double d = 2.6;
            // Convert.ToInt32 rounds to the nearest whole number, so 2.6 becomes 3 and the label
            // shows 3.
            int d2 = Convert.ToInt32(d);
            label1.Text = d2.ToString();
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            int bb = dataGridView1.CurrentCell.RowIndex;
            object Value1 = dataGridView1.CurrentCell.Value;
            //控件赋值//'为每个下拉控件赋值
            ((DataGridViewComboBoxCell)dataGridView1.Rows[bb].Cells[0]).DataSource = GetAllValue();
            // The handler removes itself after it fires once, so each edit of column 0 keeps a
            // single hookup instead of stacking them.
            if (dataGridView1.CurrentCell.ColumnIndex == 0 && dataGridView1.CurrentCell.ColumnIndex != -1)
            {
                //动态控件增加响应事件
                //这里处理用户选择的时间 
                ((System.Windows.Forms.ComboBox)e.Control).SelectedIndexChanged += new EventHandler(Form1_SelectedIndexChanged);
            }
            else if (dataGridView1.CurrentCell.ColumnIndex == 3)
            {

            }
        }
        /// <summary>
        /// Fixed values offered by the combo column.
        /// </summary>
        public List<string> GetAllValue()
        {
            return new List<string> { "111", "222", "333", "444", "555" };
        }

        /// <summary>
        /// Column order matters because the edit handler writes by position: grid column 0, the
        /// unbound combo, lands in name.
        /// </summary>
        private DataTable CreateTable()
        {
            DataTable dt = new DataTable
            {
                Columns = { "name", "And", "UnitID" }
            };
            return dt;
        }
        /// <summary>
        /// Detail table columns, filled by position from dataGridView2's first three columns.
        /// </summary>
        private DataTable CreateTableEmp()
        {
            DataTable dt = new DataTable
            {
                Columns = { "EmpNo", "Prent", "Price" }
            };
            return dt;
        }
        private void btnAddRow_Click(object sender, EventArgs e)
        {

            DataRow dr = datatable.NewRow();

            // Every added row gets the same values name1, And1, UnitID1.
            dr["name"] = "name" + 1;
            dr["And"] = "And" + 1;
            dr["UnitID"] = "UnitID" + 1;
            datatable.Rows.Add(dr);
            dataGridView1.DataSource = datatable;
        }

        private void btnDelteRow_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除？", "此删除不可恢复", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (datatable != null)
                {
                    // The last row is blanked, not removed, so deleting never leaves the table
                    // empty.
                    if (datatable.Rows.Count == 1)
                    {
                        datatable.Rows[0][0] = "";
                        datatable.Rows[0][1] = "";
                        datatable.Rows[0][2] = "";
                        // The grid cells are cleared too, including the unbound combo cell, which
                        // the table change does not reach.
                        dataGridView1.Rows[0].Cells[0].Value = "";
                        dataGridView1.Rows[0].Cells[1].Value = "";
                        dataGridView1.Rows[0].Cells[2].Value = "";

                    }
                    else
                    {
                        // This local hides the rowIndex field, so the field is never changed by a
                        // delete. A delete shifts table row indexes, and DicTable keys are shifted
                        // to match.
                        int rowIndex = dataGridView1.CurrentCell.RowIndex;
                        datatable.Rows.RemoveAt(rowIndex);
                        // Example: with keys 0, 1 and 2, deleting row 1 keeps 0, drops 1 and moves
                        // 2 to 1.
                        Dictionary<int, DataTable> shifted = new Dictionary<int, DataTable>();
                        foreach (KeyValuePair<int, DataTable> pair in DicTable)
                        {
                            if (pair.Key < rowIndex) shifted.Add(pair.Key, pair.Value);
                            else if (pair.Key > rowIndex) shifted.Add(pair.Key - 1, pair.Value);
                        }
                        DicTable = shifted;
                        dataGridView1.DataSource = datatable;

                    }





                }
            }

        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Reads CurrentCell rather than e and copies by column position: grid column 0 goes to
            // name, 1 to And and 2 to UnitID.
            int RowIndex = dataGridView1.CurrentCell.RowIndex;
            int ColumIndex = dataGridView1.CurrentCell.ColumnIndex;
            object Value1 = dataGridView1.CurrentCell.Value;
            datatable.Rows[RowIndex][ColumIndex] = Value1;
        }

        private void Form1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the chosen text, fills the second cell of the current row, then unhooks, so
            // the next edit hooks the handler again.
            MessageBox.Show(((ComboBox)sender).Text, "Column1");
            dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[1].Value = "safsafasfdsdf";

            ((System.Windows.Forms.ComboBox)sender).SelectedIndexChanged -= new EventHandler(Form1_SelectedIndexChanged);
        }

        /// <summary>
        /// Same pattern as the handler above, filling the third cell and unhooking itself after one
        /// call.
        /// </summary>
        private void Form1_SelectedIndexChanged2(object sender, EventArgs e)
        {
            MessageBox.Show(((ComboBox)sender).Text, "Column4");
            dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[2].Value = "12334534634";

            ((System.Windows.Forms.ComboBox)sender).SelectedIndexChanged -= new EventHandler(Form1_SelectedIndexChanged2);
        }

        private void dataGridView1_Click(object sender, EventArgs e)
        {
            // CurrentRow gives the row that the click has just selected.
            int RowIndex = dataGridView1.CurrentRow.Index;
            // A fresh three-row blank table is built on every click, but it is kept only the first
            // time a row is clicked. Later clicks reuse the stored table, so edits survive
            // switching rows.
            datatableEmp = CreateTableEmp();
            for (int i = 0; i < 3; i++)
            {
                DataRow dr = datatableEmp.NewRow();
                dr["EmpNo"] = "";
                dr["Prent"] = "";
                dr["Price"] = "";
                datatableEmp.Rows.Add(dr);
            }
            if (!DicTable.ContainsKey(RowIndex))
            {
                DicTable.Add(RowIndex, datatableEmp);

            }
            // dataGridView2 generates columns on its own, so the bound EmpNo, Prent and Price
            // columns appear after its three designer columns.
            dataGridView2.DataSource = DicTable[RowIndex];
            // Remembered so the second grid's edit handler knows which detail table to write to.
            rowIndex = RowIndex;
        }

        private void dataGridView2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The value is only saved after a row in the main grid has been clicked, which sets
            // rowIndex. Rows past index 2 are not copied. Bound columns are saved by the binding.
            if (rowIndex != -1 && !dataGridView2.Columns[e.ColumnIndex].IsDataBound)
            {
                // Designer columns 0, 1 and 2 map by position to EmpNo, Prent and Price of the
                // remembered row's table.
                object Value1 = dataGridView2.CurrentCell.Value;
                if (e.RowIndex == 0)
                {
                    DicTable[rowIndex].Rows[e.RowIndex][e.ColumnIndex] = Value1;
                }
                if (e.RowIndex == 1)
                {
                    DicTable[rowIndex].Rows[e.RowIndex][e.ColumnIndex] = Value1;
                }
                if (e.RowIndex == 2)
                {
                    DicTable[rowIndex].Rows[e.RowIndex][e.ColumnIndex] = Value1;
                }

            }
        }

        private void btn_QrCode_Click(object sender, EventArgs e)
        {
            Success_QrCode(txt_QrCode.Text);

        }

        private void Success_QrCode(string txt_QrCode)
        {
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
            qrCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;

            // Each QR module is drawn four pixels wide.
            qrCodeEncoder.QRCodeScale = 4;

            qrCodeEncoder.QRCodeVersion = 0;

            // Medium error-correction level.
            qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;

            string result = txt_QrCode;
            // The text box input is encoded as GB2312 bytes.
            Bitmap codeBitmap = qrCodeEncoder.Encode(result.ToString(), Encoding.GetEncoding("GB2312"));
            Image image = codeBitmap;
            object missing = System.Reflection.Missing.Value;
            pictureBox1.Image = codeBitmap;

            // This format contains no spaces, colons or hyphens, so the replacements below leave
            // the name as it is.
            string fileName = DateTime.Now.ToString("yyyyMMddHHmmss");
            fileName = fileName.Replace(" ", "");
            fileName = fileName.Replace(":", "");
            fileName = fileName.Replace("-", "");
            // The file goes to the process's working directory, which need not be the program's
            // folder.
            string filePath = Directory.GetCurrentDirectory() + "/" + fileName + ".jpg";//获取获取当前路径
            codeBitmap.Save(filePath);
        }

        /// <summary>
        /// Encodes the fixed text aaa as UTF-8, saves it under the relative folder a, which must
        /// already exist, then loads the picture box from that file.
        /// </summary>
        private void create_two1(string nr)
        {

            QRCodeEncoder encoder = null;

            // Convert data into Bitmap
            string stringData = "aaa";
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder
            {
                QRCodeVersion = 0
            };
            encoder = qrCodeEncoder;
            Bitmap bitmap = encoder.Encode(stringData, Encoding.UTF8);
            // Save to a file with date time name
            String img_name = String.Format(DateTime.Now.ToString(), "yyyymmddhhmmss") + ".jpg";//解决路径有/问题  
            img_name = img_name.Replace(" ", "");
            img_name = img_name.Replace(":", "");
            img_name = img_name.Replace("-", "");
            img_name = img_name.Replace(".", "");
            bitmap.Save("a/" + img_name + ".jpg");
            pictureBox1.ImageLocation = "a/" + img_name + ".jpg";
        }
        /// <summary>
        /// With the fixed choices below, the encoder uses Byte mode, scale 10, version 0 and high
        /// error correction, then encodes data as UTF-8 and shows the image.
        /// </summary>
        private void create_two(string nr)
        {
            //实例化编码器对象
            QRCodeEncoder encoder = new QRCodeEncoder();
            // 选择编码模式
            string encodingMode = "Byte";
            if (encodingMode == "Byte")
            {
                encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            }
            else if (encodingMode == "AlphaNumeric")
            {
                encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.ALPHA_NUMERIC;
            }
            else if (encodingMode == "Numeric")
            {
                encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.NUMERIC;
            }
            // 每个小方格的大小
            int encodingModesize;
            try
            {
                encodingModesize = Convert.ToInt16(10);
                encoder.QRCodeScale = encodingModesize;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid size!");
                return;
            }
            // 设置版本方式(1-40)
            int encodingversion;
            try
            {
                encodingversion = Convert.ToInt16(0);
                encoder.QRCodeVersion = encodingversion;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid version !");
            }
            // 设置编码生成格式
            string encodingerrorcorrect = "H";
            if (encodingerrorcorrect == "L")
                encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.L;
            else if (encodingerrorcorrect == "M")
                encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            else if (encodingerrorcorrect == "Q")
                encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.Q;
            else if (encodingerrorcorrect == "H")
                encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.H;
            // 生成二维码
            Image image;
            String data = "";
            image = encoder.Encode(data, Encoding.UTF8);
            pictureBox1.Image = image;
        }

        private void btn_relsove_Click(object sender, EventArgs e)
        {
            QRCodeDecoder qrCodeDecoder = new QRCodeDecoder();
            // Needs an image in pictureBox1, which the QR button puts there. The text is decoded
            // with the system's default encoding.
            string decodestring = qrCodeDecoder.decode(new QRCodeBitmapImage(new Bitmap(pictureBox1.Image)), Encoding.Default);
            txtEncodeData.Text = decodestring;
        }
    }
}

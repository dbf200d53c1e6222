/*
 * Shows one category of a shop's base-info entries as a two-level tree, with a root node for the
 * category type and one child per entry. On load it first seeds the database from an XML file if
 * the current shop has no base-info rows, then builds the tree. The category passed to the
 * constructor is kept in `key`, and GetSbit turns it into the type record that loading, adding and
 * editing all need. Add, edit, delete and refresh each clear the tree and rebuild it from the
 * database. Picking a node stores its entry in `sbi`, and edit and delete both act on that entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENNOZO.Model;
using System.Xml;
using System.IO;

namespace ZENNOZO
{
    public partial class BasFrmQueryBaseInfo : Form
    {
        /// <summary>
        /// Category chosen at construction; GetSbit and the delete error message both switch on it.
        /// </summary>
        private eBaseInfokey key;
        /// <summary>
        /// Holds the entry last picked in the tree; edit and delete both act on it.
        /// </summary>
        private SystemBaseInfo sbi = new SystemBaseInfo();

        /// <summary>
        /// Sets the window title from the category: four keys get their own label, and any other
        /// key falls back to the enum member's name.
        /// </summary>
        public BasFrmQueryBaseInfo(eBaseInfokey ebik)
        {
            InitializeComponent();
            key = ebik;
            string key2 = "";
            switch (ebik) 
            { 
                case eBaseInfokey.部门:
                    key2 = "部门设置";
                    break;
                case eBaseInfokey.职务:
                    key2 = "职务设置";
                    break;
                case eBaseInfokey.产品项目分类:
                    key2 = "进货产品分类";
                    break;
                case eBaseInfokey.服务项目分类:
                    key2 = "服务信息分类";
                    break;
                default:
                    key2 = ebik.ToString();
                    break;
            }
            this.Text = "基础数据-" + key2;
        }

        private void BasFrmQueryBaseInfo_Load(object sender, EventArgs e)
        {
           
            // The import must run before getLoadData, so a shop seeded just now already shows its
            // entries on the first load.
            XmlExportToDB();//从XML导入数据到数据库
           bool a =  getLoadData();
        }
        //筛选数据
        private bool getLoadData() 
        {
            
            SystemBaseInfoType sbit = new SystemBaseInfoType();
            // If GetSbit yields null, the tree is left untouched and the method returns false.
            sbit = GetSbit();
            if (sbit == null)
                return false;
            treeViewInit(sbit);
            return true;
        }

        //显示TREEVIEW
        private void treeViewInit(SystemBaseInfoType sbit) 
        {
            // Each call adds a new root, so every caller clears Nodes first; otherwise the tree
            // would show the category twice.
            tvBaseInfoView.LabelEdit = false;
            TreeNode tnRoot = new TreeNode();
            tnRoot.Text = sbit.Name;
            // The root's Name holds the type's NameCode and each child's Name holds the entry
            // Code; AfterSelect looks up an entry by node Name, so selecting the root looks up the
            // NameCode as an entry code.
            tnRoot.Name = sbit.NameCode;
            tvBaseInfoView.Nodes.Add(tnRoot);
            // Rows are filtered by type name and by the current shop, and both values go through
            // SqlText before being placed in quotes.
            DataSet ds = DbOperBas.sdb.GetListBaseInfo("BaseInfoTypeName = '" + SqlText(sbit.Name) + "' and ShopCodeNo='" + SqlText(BasPubAtts.shopCodeNo) +"'" );
			DataTable dt = ds.Tables[0];
			foreach (DataRow dr in dt.Rows)
            {
                TreeNode tnChild = new TreeNode();
                tnChild.Text = dr["Name"].ToString();
                tnChild.Name = dr["Code"].ToString();
                tnRoot.Nodes.Add(tnChild);
            }
            tvBaseInfoView.ExpandAll();
        }

        //转义SQL字符串中的单引号
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value stays inside its SQL string literal, e.g.
            // O'Neil becomes O''Neil; null is returned as is.
            return value == null ? value : value.Replace("'", "''");
        }

        //新增
        private void TSBNew_Click(object sender, EventArgs e)
        {
            NewBaseInfo();
        }

        private void NewBaseInfo() 
        {
            
            SystemBaseInfoType sbit = new SystemBaseInfoType();
            sbit = GetSbit();
            if (sbit == null)
                return;
            // Opens the entry dialog with null as the entry, where EditBaseInfo passes the
            // selected one; the tree is reloaded after the dialog closes, whatever its result.
            BasFrmBaseInfo fbib = new BasFrmBaseInfo(sbit, null);
            fbib.ShowDialog();
            tvBaseInfoView.Nodes.Clear();
            getLoadData();
        }

        //修改
        private void TSBMod_Click(object sender, EventArgs e)
        {
            EditBaseInfo(sbi);
        }

        //编辑基础数据
        private void EditBaseInfo(SystemBaseInfo sbi)
        {
            
            SystemBaseInfoType sbit = new SystemBaseInfoType();
            sbit = GetSbit();
            if (sbit == null)
                return;
            // Nothing happens when no entry is selected, and `sbi` is set to null after a delete,
            // so a second edit needs a new selection.
            if (sbi == null||sbi.Code == null)
               return;
            
            BasFrmBaseInfo fbib = new BasFrmBaseInfo(sbit, sbi);
            fbib.ShowDialog();
            tvBaseInfoView.Nodes.Clear();
            getLoadData();

        }


        //得到SystemBaseInfoType
        private SystemBaseInfoType GetSbit() 
        {
            SystemBaseInfoType sbit = new SystemBaseInfoType();
            // Only these five keys have a type; any other key returns null, which stops load, add
            // and edit. The unit key has a case here but gets no special label in the constructor.
            switch (key)
            {
                case eBaseInfokey.部门:
                   sbit = DbOperBas.sdb.GetBaseInfoTypeModel("部门");
                    break;
                case eBaseInfokey.职务:
                    sbit = DbOperBas.sdb.GetBaseInfoTypeModel("职务");
                    break;
                case eBaseInfokey.服务项目分类:
                    sbit = DbOperBas.sdb.GetBaseInfoTypeModel("服务项目分类");
                    break;
                case eBaseInfokey.产品项目分类:
                    sbit = DbOperBas.sdb.GetBaseInfoTypeModel("产品项目分类");
                    break;
                case eBaseInfokey.单位:
                     sbit = DbOperBas.sdb.GetBaseInfoTypeModel("单位");
                    break;
                default:
                    return null;
            }
            return sbit; 
        }

        //选择节点内容改变
        private void tvBaseInfoView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A mouse or keyboard selection updates sbi, so the highlighted node is the target of
            // edit and delete.
            if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
            {
                // Only user selections update `sbi`; a selection with any other action leaves the
                // previous target in place.
                TreeNode tn = e.Node;
                string Ctn = tn.Text;
                sbi = DbOperBas.sdb.GetModelBaseInfo(tn.Name);
            }
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void TSMINew_Click(object sender, EventArgs e)
        {
            NewBaseInfo();
        }

        //删除
        private void TSBDel_Click(object sender, EventArgs e)
        {
            if (sbi == null || sbi.Code == null)
                return;
            try
            {
                // Any exception from the delete is taken to mean the entry still has related data,
                // and the message names the category.
                DbOperBas.sdb.DeleteBaseInfo(sbi.Code);
                // Clearing `sbi` makes edit and delete no-ops until another node is picked.
                sbi = null;
                tvBaseInfoView.Nodes.Clear();
                getLoadData();
            }
            catch(Exception)
            {
                string baseInfoName = "";
                switch (key)
                {
                    case eBaseInfokey.部门:
                        baseInfoName = "部门";
                        break;
                    case eBaseInfokey.职务:
                        baseInfoName = "职务";
                        break;
                    case eBaseInfokey.服务项目分类:
                        baseInfoName = "服务项目分类";
                        break;
                    case eBaseInfokey.产品项目分类:
                        baseInfoName = "进货产品分类";
                        break;
                    case eBaseInfokey.单位:
                        baseInfoName = "单位";
                        break;
                    default:
                        // An unmatched key falls back to the department label.
                        baseInfoName = "部门";
                        break;
                }
                MessageBox.Show(baseInfoName + "删除数据不成功，因为它归属下已经存在其他相关数据", "系统提示");
            }
        }

        //刷新
        private void TSBRefresh_Click(object sender, EventArgs e)
        {
            // Clear first, because treeViewInit appends a new root.
            tvBaseInfoView.Nodes.Clear();
            getLoadData();
        }

        //退出
        private void TSBExit_Click(object sender, EventArgs e)
        {
            Close();    
        }

        private void TSBStop_Click(object sender, EventArgs e)
        {

        }

        private void TSBFind_Click(object sender, EventArgs e)
        {

        }

        private void TSBFilter_Click(object sender, EventArgs e)
        {

        }

        private void TSMIMod_Click(object sender, EventArgs e)
        {
            EditBaseInfo(sbi);
        }

        private void TSMIDel_Click(object sender, EventArgs e)
        {
            if (sbi == null || sbi.Code == null)
                return;
            // Same steps as the success path of the toolbar delete.
            DbOperBas.sdb.DeleteBaseInfo(sbi.Code);
            sbi = null;
            tvBaseInfoView.Nodes.Clear();
            getLoadData();
        }

        private void TSMIExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region 数据导入
        //XML数据导入数据库
        private void aDDXMLEXCELToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            XmlExportToDB();
        }
        private void XmlExportToDB()
        {
            DataTable dt = new DataTable();
           
                dt.Columns.Add("Code", Type.GetType("System.String"));
                dt.Columns.Add("Name", Type.GetType("System.String"));
                dt.Columns.Add("SimpleCode", Type.GetType("System.String"));
                dt.Columns.Add("SerialNum", Type.GetType("System.String"));
                dt.Columns.Add("ParentCode", Type.GetType("System.String"));
                dt.Columns.Add("BaseInfoTypeName", Type.GetType("System.String"));
                dt.Columns.Add("ShopCodeNo", Type.GetType("System.String"));
            
            // This query serves twice: as the emptiness check, and as the argument handed to
            // SaveWAllList later.
            string sqlBaseInfo = string.Format("select * from pt_systembaseinfo where shopCodeno='{0}' " , SqlText(BasPubAtts.shopCodeNo));
            //判断数据库是否存在数据，不存在执行导入，已经存在就不执行导入
            dt = DbOperBas.sdb.GetWAllList(sqlBaseInfo);
            // Any existing row for this shop counts as already seeded, so the XML import runs only
            // while the shop has no base-info rows.
            if (dt.Rows.Count > 0)
                return;

            //加载XML数据
            string xmlPath = Application.StartupPath + @"\xml\basinfo.xml";
            // LoadXML replaces dt with the table read from the file.
            LoadXML(xmlPath, ref dt, sqlBaseInfo);
        }
        //加载本地EXCEL
        private void LoadOuterExcel(ref DataTable dt, string sqlBaseInfo)
        {
            string strExc = "";
            string strOutEcelSave = "";


            dt = ImportExcel(strExc, strOutEcelSave);

            DbOperBas.sdb.SaveWAllList(dt, sqlBaseInfo);
        }
        /// <summary>
        /// Asks the user for a file and runs selectCmdText against it through the ACE OLE DB
        /// provider; HDR=YES treats the first sheet row as column names, and IMEX=1 reads mixed
        /// columns as text. Returns null when the dialog is cancelled or the query throws, and an
        /// empty table for a name that doesn't end in .xlsx or .xls.
        /// </summary>
        private DataTable ImportExcel(string selectCmdText, string columnList)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.DefaultExt = "*.Xlsx";
            fileDialog.Filter = "Excel 文件(*.xlsx,*.xls)|*.*";
            fileDialog.FilterIndex = 2;
            if (fileDialog.ShowDialog() == DialogResult.OK && fileDialog.FileName.Length > 0)
            {
                try
                {
                    DataTable dt = new DataTable();
                    string fileName = fileDialog.FileName;
                    // EndsWith here is case-sensitive, so a name ending in .XLSX takes the
                    // wrong-format branch.
                    if (fileName.EndsWith(".xlsx") || fileName.EndsWith(".xls"))
                    {
                        System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Ace.OleDb.12.0;data source=" + fileName + ";Extended Properties='Excel 12.0;HDR=YES;IMEX=1'");
                        System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(selectCmdText, conn);
                        da.Fill(dt);
                    }
                    else
                    {
                        MessageBox.Show("错误的文件格式！");
                        return new DataTable();
                    }
                    return dt;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导入的Excel表格中列不对，请检查后再导入！\r\n+" + columnList + ex.Message, "提示");
                    return null;
                }
            }
            return null;

        }
        //加载系统内置的Excel
        private void LoadInnerExcel(ref DataTable dt, string sqlBaseInfo)
        {
            InitDt(ref dt);

            DbOperBas.sdb.SaveWAllList(dt, sqlBaseInfo);
        }
        private void InitDt(ref DataTable dt)
        {
            DataRow drBaseInfo1 = dt.NewRow();
            // Codes are built from the shop code plus a suffix, e.g. shop S01 gives S01_1 here and
            // S01_2 below.
            drBaseInfo1["Code"] = string.Format("{0}_1",BasPubAtts.shopCodeNo);
            drBaseInfo1["Name"] = "";
            drBaseInfo1["SimpleCode"] = "";
            drBaseInfo1["SerialNum"] = "";
            drBaseInfo1["ParentCode"] = "";
            drBaseInfo1["BaseInfoTypeName"] = "";
            drBaseInfo1["ShopCodeNo"] = "";
            dt.Rows.Add(drBaseInfo1);

            DataRow drBaseInfo2 = dt.NewRow();
            drBaseInfo2["Code"] = string.Format("{0}_2", BasPubAtts.shopCodeNo);
            drBaseInfo2["Name"] = "";
            drBaseInfo2["SimpleCode"] = "";
            drBaseInfo2["SerialNum"] = "";
            drBaseInfo2["ParentCode"] = "";
            drBaseInfo2["BaseInfoTypeName"] = "";
            drBaseInfo2["ShopCodeNo"] = "";
            dt.Rows.Add(drBaseInfo2);
          

        }

        //加载XML文件
        private void LoadXML(string path, ref DataTable dt, string salBaseInfo){
            string xmlPath = path;
            DataSet ds = new DataSet();
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTD processing is prohibited and no resolver is set, so reading the file never loads
            // a DTD or any external resource.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(xmlPath, settings))
            {
                ds.ReadXml(reader);
            }
            // Only the first table the XML yields is used.
            dt = ds.Tables[0];

            //变更某个列的值
            foreach (DataRow dr in dt.Rows) {
                // Each code gets the shop code as a prefix, e.g. code 3 for shop S01 becomes
                // S01_3, and every row is stamped with the current shop so treeViewInit's filter
                // finds it.
                dr["Code"] = BasPubAtts.shopCodeNo +"_" + dr["Code"];
                dr["ShopCodeNo"] = BasPubAtts.shopCodeNo;
                         
            }

            // Saves the rewritten rows, passing the same select that found the shop empty.
            DbOperBas.sdb.SaveWAllList(dt, salBaseInfo);
        }
        #endregion
    }
}

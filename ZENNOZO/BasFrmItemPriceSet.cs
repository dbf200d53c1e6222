/*
 * Lets the user view and edit per-card prices of service items for one price type in a grid. The
 * constructor loads this shop's cards. Init then fills the price-type and item-class combo boxes,
 * builds a query with GetSql that turns pt_systemitemprice into one price column per card, and
 * binds the result to dgvPriSet. Picking another price type rebuilds the query and reloads the
 * grid. A cell edit keeps the old text in CellBeginEdit; CellEndEdit then inserts a new price,
 * updates the stored one, or blanks a non-numeric entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZENNOZO.Model;

namespace ZENNOZO
{
    public partial class BasFrmItemPriceSet : Form
    {
        /// <summary>
        /// Hold the last query text and the table bound to the grid; both are replaced on every
        /// reload.
        /// </summary>
        string sqlSav = "";
        DataTable dtSav = null;
        /// <summary>
        /// Starts at -1, so cbPriStyle_SelectedIndexChanged ignores the first two selection changes
        /// and reloads only from the third on.
        /// </summary>
        private int firstPriceStyleChanged = -1;

        /// <summary>
        /// Set in dgvPriSet_CellBeginEdit and read in dgvPriSet_CellEndEdit, so they describe the
        /// cell whose edit just ended.
        /// </summary>
        DataGridViewCell curCell = null;
        string originalValue = "";
        private int firstItemClassChanged = -1;

        /// <summary>
        /// Card rows (CardName, CardId) for this shop; each card name becomes a grid column name,
        /// and GetCardIdByName maps it back to the id.
        /// </summary>
        DataTable cards;

        public BasFrmItemPriceSet()
        {
            InitializeComponent();
            // Loaded once per form instance, so the grid's card columns are fixed for the form's
            // lifetime.
            cards = DbOperCus.sdb.GetCard(" c.ShopCodeNo='"+BasPubAtts.shopCodeNo+"' ").Tables[0];
        }
        
        private string GetSql()
        {
            // Backslashes and single quotes are doubled so the type name can sit inside a quoted
            // SQL string literal.
            string sTypeName = cbPriStyle.Text.Replace("\\", "\\\\").Replace("'", "''");
            string sItemClass = cbSerItemClass.Text;

            string str1 = "";
            string str2 = "";

            // Needs at least one card; an empty card table throws here. Every card's subquery is
            // left-joined onto sysids, the items priced for any card under the chosen type.
            string cardName = QuoteIdentifier(cards.Rows[0]["CardName"] as string);
            // The cast needs CardId to come back as an int; any other stored type throws
            // InvalidCastException.
            int cardID = (int)cards.Rows[0]["CardId"];

            // 卡1价格左外连接语句
            str1 += string.Format("sysids.ItemId,{0}.typename,{0}.{0}", cardName);

            // sysprice虚表中要查询的列
            string str3 = string.Format("{0}.typename,{0}.{1}", "sysprice", cardName);

            // Placeholders are {0} quoted card name (used as subquery alias and price column), {1}
            // escaped type name, {2} card id.
            str2 = string.Format
                (@"(select distinct ItemId from pt_systemitemprice where TypeName = '{1}' and shopcodeno= '"+BasPubAtts.shopCodeNo+@"') as sysids
                   left join (select ItemId,typename,price as {0} 
                                   from pt_systemitemprice 
                                   where CardId={2} and TypeName = '{1}' and shopcodeno= '"+BasPubAtts.shopCodeNo+"')as {0} on sysids.itemid = {0}.itemid ",
                    cardName, sTypeName, cardID);

            int cardsCount = cards.Rows.Count;

            if(cardsCount>1)
            {
                // Each further card is left-joined onto sysids on itemid, so its price shows even
                // where the first card has no price row for that item.
                for (int i = 1; i < cardsCount; i++)
                {
                    DataRow curCard = cards.Rows[i];
                    string curCardName = QuoteIdentifier(curCard["CardName"] as string);
                    int curCardID = (int)curCard["CardId"];

                    // Adds the card's price column, e.g. `B`.`B`, to the inner select and
                    // sysprice.`B` to the outer one.
                    str1 += string.Format(",{0}.{0}", curCardName);
                    str3 += string.Format(",sysprice.{0}", curCardName);
                    str2 += string.Format
                        (@" 
                                            left join 

                                          (select ItemId,typename,Price as {0}
                                           from pt_systemitemprice 
                                           where cardid={3} and typename = '{1}' and shopcodeno= '"+BasPubAtts.shopCodeNo+@"' )as {0}
                                           on sysids.itemid = {0}.itemid",
                                           curCardName, sTypeName, cardName, curCardID);
                }
            }

            
            // With cards A and B, str1 becomes "sysids.ItemId,`A`.typename,`A`.`A`,`B`.`B`" and str3
            // becomes "sysprice.typename,sysprice.`A`,sysprice.`B`".
            str2 = string.Format
                        (@"select {0} 
                                    from (
                                        {1} 
                                          )",
                         str1, str2);

            // sysprice虚表
            str2 = "(" + str2 + ")as sysprice ";

            // 找出某种服务项目的itemid,name,unitid
            string sqlStrSysItem =
                "(select parentcode,itemid,name,unitid from pt_systemserviceitem where shopcodeno='"+BasPubAtts.shopCodeNo+"') as sysitem ";

            // 最终的sql语句
            string sqlStr =
                @"select s1.name as 服务类,sysitem.name as 服务项目,sysitem.itemid as 服务项目code,s.name as 单位, " + str3
                    + 
                @" from (" + sqlStrSysItem   
                        + " left join "
                        + str2
                        + " on sysitem.itemid=sysprice.itemid)"
                        + 
       @" 
                        inner join pt_systembaseinfo  as s on sysitem.unitid=s.code inner join pt_systembaseinfo as s1 on sysitem.parentcode=s1.code";

            // Every shop service item is left-joined to sysprice, so items with no price still
            // appear with null card columns. The two inner joins on pt_systembaseinfo supply the
            // unit name and class name, and they drop items whose unitid or parentcode has no
            // match.
            return sqlStr;
        }

        /// <summary>
        /// Wraps a name in backticks and doubles any backtick inside it. For example, a`b becomes
        /// `a``b`, and null becomes ``.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "`" + (name ?? "").Replace("`", "``") + "`";
        }

        /// <summary>
        /// 获取价格种类信息
        /// </summary>
        private void GetPriceStyle()
        {
            List<SystemPriceType> priTypeList = new List<SystemPriceType>();
            priTypeList = DbOperBas.sdb.GetModelListPriceType("");
            // Rebinding can raise SelectedIndexChanged on cbPriStyle, and firstPriceStyleChanged
            // counts those events.
            cbPriStyle.DataSource = priTypeList;
            cbPriStyle.DisplayMember = "TypeName";
            cbPriStyle.ValueMember = "TypeName";
        }

        /// <summary>
        /// 获取服务项目分类信息
        /// </summary>
        private void GetSerItemClass()
        {
            List<SystemBaseInfo> serItemClasst =
                    new List<SystemBaseInfo>();

            // The combo is hidden in the designer and its change handler is empty, so this
            // selection does not affect the grid.
            serItemClasst =
            DbOperBas.sdb.GetModelListBaseInfo("BaseInfoTypeName = '服务项目分类' and ShopCodeNo='"+BasPubAtts.shopCodeNo+"'");
            //用SystemBaseInfo类型绑定
            cbSerItemClass.DataSource = serItemClasst;
            cbSerItemClass.DisplayMember = "Name";
            cbSerItemClass.ValueMember = "Code";


        }

        private void btnPriStyEdit_Click(object sender, EventArgs e)
        {
            BasFrmNewPriceStyle f = new BasFrmNewPriceStyle();
            // Modal; once the dialog closes, the price types are read again so that newly added
            // types appear in the combo.
            f.ShowDialog();
            GetPriceStyle();
        }

        private void BasFrmItemPriceSet_Load(object sender, EventArgs e)
        {
            Init();
        }

        private void TSMISav_Click(object sender, EventArgs e)
        {
           

        }
        
        private void Init()
        {
            // 获取价格种类
            GetPriceStyle();

            // 获取服务项目分类
            GetSerItemClass();

            sqlSav = GetSql();
            dtSav = DbOperBas.sdb.GetWAllList(sqlSav);
            // Marks every loaded row as unchanged.
            dtSav.AcceptChanges();

            dgvPriSet.DataSource = dtSav;

            // These column names come from the aliases in GetSql; renaming an alias there makes
            // these lookups throw. The typename column belongs to the first card's subquery only.
            dgvPriSet.Columns["typename"].Visible = false;

            dgvPriSet.Columns["单位"].Width = 20;

            dgvPriSet.Columns["服务项目code"].Visible = false;
        }

        private void cbPriStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Trace: the counter goes -1 → 0 and returns, then 0 → 1 and returns; from then on it
            // stays at 1 and every change reloads.
            if (!(firstPriceStyleChanged > 0))
            {
                firstPriceStyleChanged++;
                return;
            }

            sqlSav = GetSql();
            dtSav = DbOperBas.sdb.GetWAllList(sqlSav);
            dgvPriSet.DataSource = dtSav;
            dgvPriSet.Columns["typename"].Visible = false;
        }

        private void dgvPriSet_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Takes the first selected cell, not the cell given by e.
            curCell = dgvPriSet.SelectedCells[0];

            // An empty price cell normally formats as "", which dgvPriSet_CellEndEdit treats as
            // having no stored price.
            originalValue = curCell.FormattedValue as string;
        }

        //检查修改后的数据
        private void dgvPriSet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string newValue = curCell.FormattedValue as string;

            // 检查value是否为数字
            decimal tmpDecimal;

            // Blank or non-numeric input sets the cell to DBNull and returns without touching the
            // database, so blanking a cell leaves any stored price row in place.
            bool isNum = decimal.TryParse(newValue, out tmpDecimal);
            if (!isNum)
            {
                curCell.Value = DBNull.Value;
                return;
            }

            string pirceTypeName = cbPriStyle.Text.Trim();          // 价格类型
            DataGridViewRow curRow = curCell.OwningRow;             // 当前行
            string curCardName = curCell.OwningColumn.Name;         // 当前卡的名称
            // The column name is the card name because GetSql aliases each price column by it; an
            // unknown name yields -1.
            int curCardID = GetCardIdByName(curCardName);           // 当前卡的ID


            // Reads the hidden item code column; int.Parse throws if it is not an integer.
            string itemCode = curRow.Cells["服务项目code"].Value.ToString();
            int itemID = int.Parse(itemCode);
            string itemName=curRow.Cells["服务项目"].Value as string;
            string posName = curCardName;


            // 如果旧的cell中的值是空的,当成新添加的行
            if (originalValue == "" && newValue != "")
            {
                // itemPrice中加一行
                SystemItemPrice newItem = new SystemItemPrice();

                // Example: an empty cell edited to 12.5 inserts a row for this card, item, type
                // and shop with price 12.5.
                newItem.CardID = curCardID;
                newItem.ItemID = itemID;
                newItem.Price = decimal.Parse(newValue);
                newItem.TypeName = pirceTypeName;
                newItem.ShopCodeNo = BasPubAtts.shopCodeNo;

                DbOperBas.sdb.AddItemPrice(newItem);
                           
            }
            // 如果旧的Sell中的值不是空的
            else
            {
                if (originalValue == "" && newValue == "")
                {
                    return;
                }
                // Old and new values are compared as strings, so changing 10 to 10.00 still sends
                // an update.
                if (originalValue != "" && newValue != originalValue)        // 修改原值
                {
                    // The lookup filters on card, item and price type. The first row returned is the
                    // one updated, and an empty list throws.
                    List<SystemItemPrice> priceList = DbOperBas.sdb.GetItemPriceModelList(string.Format("CardId ={0} and ItemId={1} and TypeName='{2}'", curCardID, itemID, pirceTypeName.Replace("\\", "\\\\").Replace("'", "''")));

                    SystemItemPrice curModel = priceList[0];

                    curModel.Price = decimal.Parse(newValue);

                    DbOperBas.sdb.UpdateItemPrice(curModel);
                }
                else if (originalValue != "" && newValue == originalValue)
                {
                    // 原值与新值一样,不作处理
                }

            }
        }

        //根据cardName得到cardid
        private int GetCardIdByName(string name)
        {
            if (cards == null)
                return -1;

            DataView dv = cards.DefaultView;
            // Filters the table's shared DefaultView, and the filter stays on it after this call
            // returns.
            dv.RowFilter = "CardName='" + (name ?? "").Replace("'", "''") + "'";

            // Returns -1 when no card has that name.
            if (dv != null && dv.Count <= 0)
                return -1;

            DataRowView row = dv[0];

            // Takes the first matching card when several share a name.
            int cardId = (int)row["CardID"];

            return cardId;
        }

        private void cbSerItemClass_SelectedIndexChanged(object sender, EventArgs e)
        {
        }      
    }
}

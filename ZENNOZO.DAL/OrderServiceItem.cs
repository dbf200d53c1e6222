/*
 * Maps rows of the pt_orderserviceitem table to and from ZENNOZO.Model.OrderServiceItem objects
 * through static DbHelperMySQL calls. Single-row methods build parameterized SQL keyed on
 * OrderItemID. The list, count and paging methods splice caller-supplied filter and ordering text
 * straight into the statement. GetModel turns its row into a model with DataRowToModel, and
 * callers can do the same with rows from GetList or GetListByPage, so its column names must stay
 * in step with the select lists. Add writes the generated key back onto the model it was given,
 * and Update relies on that key.
 */
using ZENNOZO.DBUtility;
using ZENNOZO.Model;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Text;

namespace ZENNOZO.DAL
{
  /// <summary>
  /// Has no fields; every method builds its statement and hands it to DbHelperMySQL, so instances
  /// carry nothing between calls.
  /// </summary>
  public class OrderServiceItem
  {
    /// <summary>
    /// Passes only the key column and table name, leaving the result to the helper;
    /// GetMaxOrderServiceItemId instead runs its own max() query and returns text.
    /// </summary>
    public int GetMaxId()
    {
      return DbHelperMySQL.GetMaxID("OrderItemID", "pt_orderserviceitem");
    }

    /// <summary>
    /// Runs count(1) on the key column; the helper turns that count into the returned bool.
    /// </summary>
    public bool Exists(int OrderItemID)
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("select count(1) from pt_orderserviceitem");
      stringBuilder.Append(" where OrderItemID=@OrderItemID");
      MySqlParameter[] parameters = new MySqlParameter[1]{ new MySqlParameter("@OrderItemID", MySqlDbType.Int32) };
      parameters[0].Value = OrderItemID;
      return DbHelperMySQL.Exists(stringBuilder.ToString(), parameters);
    }

    public bool Add(ZENNOZO.Model.OrderServiceItem model)
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("insert into pt_orderserviceitem(");
      stringBuilder.Append("OID,ServiceItemName,BarCode,SimpleCode,Unit,Times,Price,TotalPrice,Discount,DisTotalPrice,IsBlance,IsCombination,RakeOffEmpNo,RakeOffEmp,MakeDT,ServiceItemCode,ShopCodeNo,ServiceType)");
      stringBuilder.Append(" values (");
      stringBuilder.Append("@OID,@ServiceItemName,@BarCode,@SimpleCode,@Unit,@Times,@Price,@TotalPrice,@Discount,@DisTotalPrice,@IsBlance,@IsCombination,@RakeOffEmpNo,@RakeOffEmp,@MakeDT,@ServiceItemCode,@ShopCodeNo,@ServiceType)");
      // Each parameter's position in this array is the index the assignments below rely on, and
      // its name must match a placeholder in the values list; adding a column means changing the
      // column list, the placeholders, this array and the assignments together.
      MySqlParameter[] parameters = new MySqlParameter[18]{ new MySqlParameter("@OID", MySqlDbType.Int32, 11), new MySqlParameter("@ServiceItemName", MySqlDbType.VarChar, 50), new MySqlParameter("@BarCode", MySqlDbType.VarChar, 50), new MySqlParameter("@SimpleCode", MySqlDbType.VarChar, 50), new MySqlParameter("@Unit", MySqlDbType.VarChar, 10), new MySqlParameter("@Times", MySqlDbType.Int32, 11), new MySqlParameter("@Price", MySqlDbType.Decimal, 18), new MySqlParameter("@TotalPrice", MySqlDbType.Decimal, 18), new MySqlParameter("@Discount", MySqlDbType.Decimal, 18), new MySqlParameter("@DisTotalPrice", MySqlDbType.Float, 8), new MySqlParameter("@IsBlance", MySqlDbType.Int32, 1), new MySqlParameter("@IsCombination", MySqlDbType.Int32, 1), new MySqlParameter("@RakeOffEmpNo", MySqlDbType.VarChar, 50), new MySqlParameter("@RakeOffEmp", MySqlDbType.VarChar, 50), new MySqlParameter("@MakeDT", MySqlDbType.DateTime), new MySqlParameter("@ServiceItemCode", MySqlDbType.VarChar, 50), new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar, 50), new MySqlParameter("@ServiceType", MySqlDbType.VarChar, 50) };
      parameters[0].Value = model.OID;
      parameters[1].Value = model.ServiceItemName;
      parameters[2].Value = model.BarCode;
      parameters[3].Value = model.SimpleCode;
      parameters[4].Value = model.Unit;
      parameters[5].Value = model.Times;
      parameters[6].Value = model.Price;
      parameters[7].Value = model.TotalPrice;
      parameters[8].Value = model.Discount;
      parameters[9].Value = model.DisTotalPrice;
      parameters[10].Value = model.IsBlance;
      parameters[11].Value = model.IsCombination;
      parameters[12].Value = model.RakeOffEmpNo;
      parameters[13].Value = model.RakeOffEmp;
      parameters[14].Value = model.MakeDT;
      parameters[15].Value = model.ServiceItemCode;
      parameters[16].Value = model.ShopCodeNo;
      parameters[17].Value = model.ServiceType;
      // The new key is read on the insert's own connection, so another terminal's insert can't be taken for it.
      object obj = DbHelperMySQL.GetSingle(stringBuilder.ToString() + ";select LAST_INSERT_ID()", parameters);
      // A null scalar is reported as failure and leaves model.OrderItemID unchanged.
      if (obj == null)
        return false;
      // LAST_INSERT_ID() comes back as a 64-bit value, so Convert.ToInt32 narrows it to fit the
      // model's int key.
      model.OrderItemID = Convert.ToInt32(obj);
      return true;
    }

    public bool Update(ZENNOZO.Model.OrderServiceItem model)
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("update pt_orderserviceitem set ");
      stringBuilder.Append("OID=@OID,");
      stringBuilder.Append("ServiceItemName=@ServiceItemName,");
      stringBuilder.Append("BarCode=@BarCode,");
      stringBuilder.Append("SimpleCode=@SimpleCode,");
      stringBuilder.Append("Unit=@Unit,");
      stringBuilder.Append("Times=@Times,");
      stringBuilder.Append("Price=@Price,");
      stringBuilder.Append("TotalPrice=@TotalPrice,");
      stringBuilder.Append("Discount=@Discount,");
      stringBuilder.Append("DisTotalPrice=@DisTotalPrice,");
      stringBuilder.Append("IsBlance=@IsBlance,");
      stringBuilder.Append("IsCombination=@IsCombination,");
      stringBuilder.Append("RakeOffEmpNo=@RakeOffEmpNo,");
      stringBuilder.Append("RakeOffEmp=@RakeOffEmp,");
      stringBuilder.Append("MakeDT=@MakeDT,");
      stringBuilder.Append("ServiceItemCode=@ServiceItemCode,");
      stringBuilder.Append("ShopCodeNo=@ShopCodeNo,");
      stringBuilder.Append("ServiceType=@ServiceType");
      stringBuilder.Append(" where OrderItemID=@OrderItemID");
      // Same eighteen parameters in the same order as Add, with the key appended as the nineteenth
      // so it binds only to the where clause.
      MySqlParameter[] parameters = new MySqlParameter[19]{ new MySqlParameter("@OID", MySqlDbType.Int32, 11), new MySqlParameter("@ServiceItemName", MySqlDbType.VarChar, 50), new MySqlParameter("@BarCode", MySqlDbType.VarChar, 50), new MySqlParameter("@SimpleCode", MySqlDbType.VarChar, 50), new MySqlParameter("@Unit", MySqlDbType.VarChar, 10), new MySqlParameter("@Times", MySqlDbType.Int32, 11), new MySqlParameter("@Price", MySqlDbType.Decimal, 18), new MySqlParameter("@TotalPrice", MySqlDbType.Decimal, 18), new MySqlParameter("@Discount", MySqlDbType.Decimal, 18), new MySqlParameter("@DisTotalPrice", MySqlDbType.Float, 8), new MySqlParameter("@IsBlance", MySqlDbType.Int32, 1), new MySqlParameter("@IsCombination", MySqlDbType.Int32, 1), new MySqlParameter("@RakeOffEmpNo", MySqlDbType.VarChar, 50), new MySqlParameter("@RakeOffEmp", MySqlDbType.VarChar, 50), new MySqlParameter("@MakeDT", MySqlDbType.DateTime), new MySqlParameter("@ServiceItemCode", MySqlDbType.VarChar, 50), new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar, 50), new MySqlParameter("@ServiceType", MySqlDbType.VarChar, 50), new MySqlParameter("@OrderItemID", MySqlDbType.Int32, 11) };
      parameters[0].Value = model.OID;
      parameters[1].Value = model.ServiceItemName;
      parameters[2].Value = model.BarCode;
      parameters[3].Value = model.SimpleCode;
      parameters[4].Value = model.Unit;
      parameters[5].Value = model.Times;
      parameters[6].Value = model.Price;
      parameters[7].Value = model.TotalPrice;
      parameters[8].Value = model.Discount;
      parameters[9].Value = model.DisTotalPrice;
      parameters[10].Value = model.IsBlance;
      parameters[11].Value = model.IsCombination;
      parameters[12].Value = model.RakeOffEmpNo;
      parameters[13].Value = model.RakeOffEmp;
      parameters[14].Value = model.MakeDT;
      parameters[15].Value = model.ServiceItemCode;
      parameters[16].Value = model.ShopCodeNo;
      parameters[17].Value = model.ServiceType;
      parameters[18].Value = model.OrderItemID;
      // True when at least one row was affected; an OrderItemID with no row gives false.
      return DbHelperMySQL.ExecuteSql(stringBuilder.ToString(), parameters) > 0;
    }

    public bool Delete(int OrderItemID)
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("delete from pt_orderserviceitem ");
      stringBuilder.Append(" where OrderItemID=@OrderItemID");
      MySqlParameter[] parameters = new MySqlParameter[1]{ new MySqlParameter("@OrderItemID", MySqlDbType.Int32) };
      parameters[0].Value = OrderItemID;
      // True only if a row with this key existed and was deleted.
      return DbHelperMySQL.ExecuteSql(stringBuilder.ToString(), parameters) > 0;
    }

    /// <summary>
    /// Takes a comma-separated list of keys, optionally single-quoted, and deletes all matching
    /// rows in one statement.
    /// </summary>
    public bool DeleteList(string OrderItemIDlist)
    {
      StringBuilder idList = new StringBuilder();
      // Each piece is trimmed of spaces and then of single quotes, and only pieces that parse as
      // int are kept; the in-list is rebuilt from the parsed numbers, so only digits, minus signs
      // and commas reach the SQL. Example: "3, '7',x,12" keeps 3, 7 and 12 and builds "3,7,12".
      foreach (string part in (OrderItemIDlist ?? "").Split(','))
      {
        int id;
        if (int.TryParse(part.Trim().Trim('\''), out id))
          idList.Append(idList.Length > 0 ? "," : "").Append(id);
      }
      // A null, empty or wholly unparseable list returns false without touching the database,
      // which also avoids sending an empty in () clause.
      if (idList.Length == 0)
        return false;
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("delete from pt_orderserviceitem ");
      stringBuilder.Append(" where OrderItemID in (" + idList.ToString() + ")  ");
      // True if at least one listed key matched a row; keys with no row are ignored.
      return DbHelperMySQL.ExecuteSql(stringBuilder.ToString()) > 0;
    }

    public ZENNOZO.Model.OrderServiceItem GetModel(int OrderItemID)
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("select OrderItemID,OID,ServiceItemName,BarCode,SimpleCode,Unit,Times,Price,TotalPrice,Discount,DisTotalPrice,IsBlance,IsCombination,RakeOffEmpNo,RakeOffEmp,MakeDT,ServiceItemCode,ShopCodeNo,ServiceType from pt_orderserviceitem ");
      stringBuilder.Append(" where OrderItemID=@OrderItemID");
      MySqlParameter[] parameters = new MySqlParameter[1]{ new MySqlParameter("@OrderItemID", MySqlDbType.Int32) };
      parameters[0].Value = OrderItemID;
      ZENNOZO.Model.OrderServiceItem model = new ZENNOZO.Model.OrderServiceItem();
      // Only the first returned row becomes a model; no row gives null rather than an empty model.
      DataSet dataSet = DbHelperMySQL.Query(stringBuilder.ToString(), parameters);
      if (dataSet.Tables[0].Rows.Count > 0)
        return this.DataRowToModel(dataSet.Tables[0].Rows[0]);
      return null;
    }

    /// <summary>
    /// Copies one row into a new model column by column; a null row gives a model with every
    /// property at its default. Every column named here must exist in the row, because DataRow's
    /// string indexer throws for an unknown column; the select lists in GetModel and GetList, and
    /// T.* in GetListByPage, supply them.
    /// </summary>
    public ZENNOZO.Model.OrderServiceItem DataRowToModel(DataRow row)
    {
      ZENNOZO.Model.OrderServiceItem orderServiceItem = new ZENNOZO.Model.OrderServiceItem();
      if (row != null)
      {
        // A database NULL arrives as DBNull.Value, whose ToString() is empty, so numeric and date
        // columns that are NULL leave the nullable property null instead of failing to parse.
        if (row["OrderItemID"] != null && row["OrderItemID"].ToString() != "")
          orderServiceItem.OrderItemID = int.Parse(row["OrderItemID"].ToString());
        if (row["OID"] != null && row["OID"].ToString() != "")
          orderServiceItem.OID = new int?(int.Parse(row["OID"].ToString()));
        // Text columns have no empty check, so a NULL text column becomes an empty string on the
        // model rather than null.
        if (row["ServiceItemName"] != null)
          orderServiceItem.ServiceItemName = row["ServiceItemName"].ToString();
        if (row["BarCode"] != null)
          orderServiceItem.BarCode = row["BarCode"].ToString();
        if (row["SimpleCode"] != null)
          orderServiceItem.SimpleCode = row["SimpleCode"].ToString();
        if (row["Unit"] != null)
          orderServiceItem.Unit = row["Unit"].ToString();
        if (row["Times"] != null && row["Times"].ToString() != "")
          orderServiceItem.Times = new int?(int.Parse(row["Times"].ToString()));
        // Decimals round-trip through ToString and Decimal.Parse, both under the current culture,
        // so the text produced is the text parsed back.
        if (row["Price"] != null && row["Price"].ToString() != "")
          orderServiceItem.Price = new Decimal?(Decimal.Parse(row["Price"].ToString()));
        if (row["TotalPrice"] != null && row["TotalPrice"].ToString() != "")
          orderServiceItem.TotalPrice = new Decimal?(Decimal.Parse(row["TotalPrice"].ToString()));
        if (row["Discount"] != null && row["Discount"].ToString() != "")
          orderServiceItem.Discount = new Decimal?(Decimal.Parse(row["Discount"].ToString()));
        if (row["DisTotalPrice"] != null && row["DisTotalPrice"].ToString() != "")
          orderServiceItem.DisTotalPrice = new Decimal?(Decimal.Parse(row["DisTotalPrice"].ToString()));
        // Only the exact text "False" maps to 0; any other non-empty text, such as "True", maps to
        // 1, and NULL leaves the property null.
        if (row["IsBlance"] != null && row["IsBlance"].ToString() != "")
          orderServiceItem.IsBlance = !(row["IsBlance"].ToString() == "False") ? new int?(1) : new int?(0);
        if (row["IsCombination"] != null && row["IsCombination"].ToString() != "")
          orderServiceItem.IsCombination = !(row["IsCombination"].ToString() == "False") ? new int?(1) : new int?(0);
        if (row["RakeOffEmpNo"] != null)
          orderServiceItem.RakeOffEmpNo = row["RakeOffEmpNo"].ToString();
        if (row["RakeOffEmp"] != null)
          orderServiceItem.RakeOffEmp = row["RakeOffEmp"].ToString();
        // Parsed from the value's current-culture text, in the same way as the decimals above.
        if (row["MakeDT"] != null && row["MakeDT"].ToString() != "")
          orderServiceItem.MakeDT = new DateTime?(DateTime.Parse(row["MakeDT"].ToString()));
        if (row["ServiceItemCode"] != null)
          orderServiceItem.ServiceItemCode = row["ServiceItemCode"].ToString();
        if (row["ShopCodeNo"] != null)
          orderServiceItem.ShopCodeNo = row["ShopCodeNo"].ToString();
        if (row["ServiceType"] != null)
          orderServiceItem.ServiceType = row["ServiceType"].ToString();
      }
      return orderServiceItem;
    }

    /// <summary>
    /// strWhere is appended after where as raw SQL without parameters, so it must be a complete
    /// condition such as "OID=5"; blank text returns every row. A null strWhere throws at Trim, so
    /// callers pass "" for no filter.
    /// </summary>
    public DataSet GetList(string strWhere)
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("select OrderItemID,OID,ServiceItemName,BarCode,SimpleCode,Unit,Times,Price,TotalPrice,Discount,DisTotalPrice,IsBlance,IsCombination,RakeOffEmpNo,RakeOffEmp,MakeDT,ServiceItemCode,ShopCodeNo,ServiceType ");
      stringBuilder.Append(" FROM pt_orderserviceitem ");
      if (strWhere.Trim() != "")
        stringBuilder.Append(" where " + strWhere);
      return DbHelperMySQL.Query(stringBuilder.ToString());
    }

    /// <summary>
    /// Follows the same filter rules as GetList; a null scalar from the helper is reported as 0.
    /// </summary>
    public int GetRecordCount(string strWhere)
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("select count(1) FROM pt_orderserviceitem ");
      if (strWhere.Trim() != "")
        stringBuilder.Append(" where " + strWhere);
      object single = DbHelperMySQL.GetSingle(stringBuilder.ToString());
      if (single == null)
        return 0;
      return Convert.ToInt32(single);
    }

    /// <summary>
    /// Numbers the filtered rows with ROW_NUMBER in the chosen order, then keeps those whose number
    /// lies in the inclusive range; numbering starts at 1, so startIndex 11 and endIndex 20 return
    /// the eleventh to twentieth rows, ten in all.
    /// </summary>
    public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("SELECT * FROM ( ");
      stringBuilder.Append(" SELECT ROW_NUMBER() OVER (");
      // orderby is prefixed with the table alias, so it must start with a column of T: "MakeDT
      // desc" becomes "order by T.MakeDT desc". Blank text falls back to newest key first. Like
      // strWhere, it must not be null.
      if (!string.IsNullOrEmpty(orderby.Trim()))
        stringBuilder.Append("order by T." + orderby);
      else
        stringBuilder.Append("order by T.OrderItemID desc");
      // The alias is quoted with backticks so it is read as an identifier, and the outer where
      // refers to it the same way.
      stringBuilder.Append(")AS `Row`, T.*  from pt_orderserviceitem T ");
      if (!string.IsNullOrEmpty(strWhere.Trim()))
        stringBuilder.Append(" WHERE " + strWhere);
      stringBuilder.Append(" ) TT");
      // The bounds are formatted straight into the text; being ints, they can only add digits and
      // minus signs.
      stringBuilder.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
      return DbHelperMySQL.Query(stringBuilder.ToString());
    }

    public string GetMaxOrderServiceItemId()
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("select max(OrderItemID) from Pt_OrderServiceItem");
      // Returns the largest key as text, such as "57", or an empty string when the helper returns
      // null; the query runs once for the null test and again for the value.
      return DbHelperMySQL.GetSingle(stringBuilder.ToString()) == null ? "" : DbHelperMySQL.GetSingle(stringBuilder.ToString()).ToString();
    }
  }
}

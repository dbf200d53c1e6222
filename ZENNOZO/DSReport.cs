namespace ZENNOZO
{
    using System.Data;

    /// <summary>
    /// The report DataSet of frmRepFeeDay: its binding source names the table pt_dayfee. The report
    /// itself gets the query's own table.
    /// </summary>
    public class DSReport : DataSet
    {
        public DSReport()
        {
            base.Tables.Add("pt_dayfee");
        }
    }
}

// STAND-IN: Microsoft's ReportViewer (Microsoft.Reporting.WinForms) can't be had. This plain
// replacement shows each data source's table in a grid, the first filling the window and the
// others below it; it renders no .rdlc (ReportEmbeddedResource is kept but not read).
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public void RefreshReport()
        {
            while (Controls.Count > 0)
            {
                Controls[0].Dispose();
            }
            for (int i = 0; i < localReport.DataSources.Count; i++)
            {
                DataGridView grid = new DataGridView();
                grid.Dock = i == 0 ? DockStyle.Fill : DockStyle.Bottom;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.DataSource = localReport.DataSources[i].Value;
                Controls.Add(grid);
            }
        }
    }

    public class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        public string ReportEmbeddedResource { get; set; }

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }
}

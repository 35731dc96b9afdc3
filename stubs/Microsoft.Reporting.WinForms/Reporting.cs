// Stand-in for Microsoft.Reporting.WinForms (ReportViewer, not served here): compile-level only,
// called members only; no report rendering, and no printer: PrintDialog prints nothing and answers as a finished print.
// ImportPrintingOptionsVM builds ReportParameters; ETRIMP_ControlLibrary.Frm_PrintDialog hosts the ReportViewer.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value, bool visible)
        {
            Name = name;
            Values = new[] { value };
            Visible = visible;
        }

        public string Name { get; private set; }

        public string[] Values { get; private set; }

        public bool Visible { get; private set; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }

    public class LocalReport
    {
        private readonly List<ReportParameter> _parameters = new List<ReportParameter>();

        public string ReportPath { get; set; }

        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            _parameters.AddRange(parameters);
        }
    }

    public class ReportViewer : Control
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
        }

        /// <summary>
        /// No printer here: nothing is printed; answers as a finished print (OK).
        /// </summary>
        public DialogResult PrintDialog()
        {
            return DialogResult.OK;
        }
    }
}

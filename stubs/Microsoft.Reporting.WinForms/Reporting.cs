// Stand-in for Microsoft.Reporting.WinForms (ReportViewer, not served here): compile-level only,
// called members only; no report rendering. Only ImportPrintingOptionsVM builds ReportParameters.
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
}

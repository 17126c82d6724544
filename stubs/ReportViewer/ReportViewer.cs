// Stand-in for Microsoft's ReportViewer control (Microsoft.ReportViewer.WinForms), which the package registry here does not serve: the type only.
namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : System.Windows.Forms.Control { }
}

// Stand-in for DevComponents.DotNetBar.Metro.MetroForm from DotNetBar, a commercial control suite
// that no package registry serves here. A plain Form, so the windows that derive from it run.
namespace DevComponents.DotNetBar.Metro
{
    public class MetroForm : System.Windows.Forms.Form
    {
    }
}

using System.Reflection;
using System.Windows.Forms;

namespace SwiftSoftware
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            //shows the name, version and copyright of the software
            Assembly assembly = Assembly.GetExecutingAssembly();
            labelProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            labelVersion.Text = string.Format("V{0}", assembly.GetName().Version.ToString(3));
            labelCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
        }
    }
}

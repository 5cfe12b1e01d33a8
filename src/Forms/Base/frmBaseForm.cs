using System.Windows.Forms;

namespace SATAlignTool.Forms.Base
{
    /// <summary>
    /// The base of the program's screens.
    /// </summary>
    public class frmBaseForm : Form
    {
    }
}

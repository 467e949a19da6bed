using System.Windows.Forms;

namespace LorviLin.Interview.UI
{
    /// <summary>
    /// Base control of the interview's panels.
    /// </summary>
    public class SimplePanel : UserControl
    {
    }
}

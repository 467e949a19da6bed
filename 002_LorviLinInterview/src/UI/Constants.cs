using System.Drawing;

namespace LorviLin.Interview.UI
{
    /// <summary>
    /// Colours shared by the interview screens.
    /// </summary>
    public static class Constants
    {
        public static readonly Color InactivePanelBackColor = SystemColors.Control;
        public static readonly Color ContentBacklColor = Color.White;
        public static readonly Color ActivePanelBackColor = Color.AliceBlue;
    }
}

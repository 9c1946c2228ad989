using System.Windows.Forms;
using System.Windows.Forms.Integration;
using bribevio.common;
using bribevio.util;

namespace bribevio.view.common
{
    /// <summary>
    /// WinForms window that hosts a WPF element filling it. When it closes after an update has
    /// finished, the update core commits or rolls back the staged files.
    /// </summary>
    public class FormCommon : Form
    {
        /// <param name="element">WPF 控件</param>
        /// <param name="resizable">窗口能否改变大小</param>
        public FormCommon(System.Windows.UIElement element, bool resizable)
        {
            Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = element });
            StartPosition = FormStartPosition.CenterScreen;
            if (!resizable)
            {
                FormBorderStyle = FormBorderStyle.FixedSingle;
                MaximizeBox = false;
            }
            FormClosed += (sender, e) =>
            {
                if (Share.UPDATE_FINISH)
                {
                    new ProgressUtil().UpdateFinish(Share.UPDATE_MODEL, Share.UPDATE_STATE);
                }
            };
        }
    }
}

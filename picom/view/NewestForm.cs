using System;
using System.Windows.Forms;

namespace picom.view
{
    /// <summary>
    /// Notice window: the content it is given, and a button that closes it. Picom.Finish places it
    /// and shows it modally.
    /// </summary>
    public class NewestForm : Form
    {
        public NewestForm(String content)
        {
            Text = "提示";
            Width = 380;
            Height = 200;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Button close = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(new Label { Text = content, Dock = DockStyle.Fill, Padding = new Padding(10) });
            Controls.Add(close);
            AcceptButton = close;
        }
    }
}

using System;
using System.Windows.Forms;

namespace picom.view
{
    /// <summary>
    /// Error window: the notice window with the error code above the message. Picom.Start places
    /// it and shows it modally.
    /// </summary>
    public class Error : NewestForm
    {
        public Error(String code, String info) : base(info)
        {
            Text = "错误";
            Controls.Add(new Label { Text = "错误代码：" + code, Dock = DockStyle.Top, Height = 36, Padding = new Padding(10, 10, 10, 0) });
        }
    }
}

using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using bribevio.common;

namespace bribevio.view
{
    /// <summary>
    /// 广告窗口: the advert image from the top left, and below it a panel whose button closes the
    /// window. A click on the image opens the link. Program sizes and places the window.
    /// </summary>
    public class Advertise : Form
    {
        public Advertise(string link, Image image)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            // Drawn as the window's own background, which Mono also paints in this borderless
            // window beside the docked panel.
            BackgroundImage = image;
            BackgroundImageLayout = ImageLayout.None;
            Cursor = Cursors.Hand;
            Click += (sender, e) => Process.Start(link);
            Panel panel = new Panel { Dock = DockStyle.Bottom, Height = Share.ADVERTISE_PANEL_HEIGHT, Cursor = Cursors.Default };
            Button close = new Button { Text = "关闭", Dock = DockStyle.Right };
            close.Click += (sender, e) => Close();
            panel.Controls.Add(close);
            Controls.Add(panel);
        }
    }
}

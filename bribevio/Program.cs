/*
 * Starts the updater and picks its window from the command line: no arguments opens the update
 * panel in status mode, three arguments with type 0 open it in check-for-update mode, and three
 * arguments with type 1 show an advertisement image. Any other argument count, and any exception
 * thrown while building or running a window, is reported through Picom.UpdateStart with an error
 * code instead of showing a window.
 */
using picom;
using picom.common;
using bribevio.common;
using bribevio.view;
using bribevio.view.common;
using System;
using System.Windows.Forms;

namespace bribevio
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // Both update paths set Init.UPDATE_STATE to true before building the control,
                // because the progress thread in Update stops as soon as it reads that flag as
                // false.
                if (args.Length == 0)
                {
                    picom.common.Init.UPDATE_STATE = true;
                    // Passing true makes Update fetch the server status and show a QR code or logo
                    // rather than compare versions.
                    bribevio.view.Update MyUpdate = new bribevio.view.Update(true);
                    FormCommon form = new FormCommon(MyUpdate, false);
                    form.Width = 680;
                    form.Height = 350;
                    Application.Run(form);
                }
                else if (args.Length == 3)
                {
                    // int.Parse throws on a non-numeric first argument, and the catch below
                    // reports it as 1040007. A type other than 0 or 1 runs no window, so the
                    // process just exits.
                    int type = int.Parse(args[0]);
                    string url = args[1];
                    string link = args[2];
                    if (type == 0)
                    {   
                        picom.common.Init.UPDATE_STATE = true;
                        bribevio.view.Update MyUpdate = new bribevio.view.Update(false);
                        FormCommon form = new FormCommon(MyUpdate, false);
                        form.Width = 680;
                        form.Height = 350;
                        Application.Run(form);
                    }
                    else if (type == 1)
                    {
                        System.Drawing.Image imageDrawing = picom.util.HttpUtil.GetPic(url);
                        Advertise form = new Advertise(link, imageDrawing);
                        // A null image from GetPic means no form is run at all.
                        if (null != imageDrawing) {
                            // An image wider than the working area gets a full-width window at the
                            // bottom-left, as tall as the image alone. Otherwise the window is the
                            // image size plus ADVERTISE_PANEL_HEIGHT, anchored at the
                            // bottom-right. Example: a 1920-wide working area and a 400-wide image
                            // put the window at x = 1520.
                            if (Screen.PrimaryScreen.WorkingArea.Size.Width < imageDrawing.Width)
                            {
                                form.Height = imageDrawing.Height;
                                form.Width = Screen.PrimaryScreen.WorkingArea.Size.Width;
                                form.StartPosition = FormStartPosition.Manual;
                                form.Location = new System.Drawing.Point(0, Screen.PrimaryScreen.WorkingArea.Size.Height - form.Height);
                            }
                            else
                            {
                                form.Height = imageDrawing.Height + bribevio.common.Share.ADVERTISE_PANEL_HEIGHT;
                                form.Width = imageDrawing.Width;
                                form.StartPosition = FormStartPosition.Manual;
                                form.Location = new System.Drawing.Point(Screen.PrimaryScreen.WorkingArea.Size.Width - form.Width, Screen.PrimaryScreen.WorkingArea.Size.Height - form.Height);
                            }
                            Application.Run(form);
                        }
                    }
                }
                else
                {
                    Picom.UpdateStart("1040008", "无效请求");
                }
            } 
            catch(Exception e)
            {
                Picom.UpdateStart("1040007", e.Message);
            }
        }
    }
}

/*
 * Shows modal, screen-centred dialogs: an Error form built from a code and message, a NewestForm
 * built from content, and UpdateStart, which shows the error dialog only while Init.UPDATE_STATE
 * is set.
 */
using System;
using System.Windows.Forms;
using picom.view;
using picom.util;
using picom.common;


namespace picom
{
    public static class Picom
    {
        //startup view
        public static void Start(String code, String info) {
            Application.EnableVisualStyles();

            Error f = new Error( code , info );
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowDialog();
            f.Dispose();
        }

        public static void Finish(String content) {
            Application.EnableVisualStyles();

            NewestForm f = new NewestForm(content);
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowDialog();
            f.Dispose();

        }

        public static void UpdateStart(String code, String info) {
            bool state = Init.UPDATE_STATE;
            // The flag is cleared before the dialog is shown, so later calls stay silent unless
            // something sets the flag back to true.
            Init.UPDATE_STATE = false;
            if (state)
            {
                Start(code, info);
            }
        }

    }
}

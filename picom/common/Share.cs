/*
 * Process-wide state: a window handle and one shared SourceModel.
 */
using System;
using System.Windows.Forms;
using picom.model;

namespace picom.common
{
    public static class Share
    {
        public static IntPtr PPT_INTPTR;

        public static SourceModel SOURCEMODEL = new SourceModel();
    }

}

using System;

namespace picom_example
{
    /// <summary>
    /// Shows picom's error dialog, then its notice dialog: picom_example.exe [code] [message] [notice]
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            picom.Picom.Start(args.Length > 0 ? args[0] : "1040008", args.Length > 1 ? args[1] : "无效请求");
            picom.Picom.Finish(args.Length > 2 ? args[2] : "当前已经是最新版本");
        }
    }
}

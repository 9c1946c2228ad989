using picom.model;
using bribevio.model;
using System.Diagnostics;
namespace bribevio.common
{
    /// <summary>
    /// Mutable process-wide statics with no locking. DELETE_LENGTH and NEW_LENGTH are derived from
    /// the suffixes, so both are 8 for ".pitidel" and ".pitinew".
    /// </summary>
    static class Share
    {

      /// <summary>
      /// Null until assigned, so check it before reading.
      /// </summary>
      public static Process[] PPT_PROCESS;
        /// <summary>
        /// 广告面板高度
        /// </summary>
        public const int ADVERTISE_PANEL_HEIGHT = 42;

        /// <summary>
        /// 表示要删除的
        /// </summary>
        public const string DELETE = ".pitidel";

        /// <summary>
        /// 表示要覆盖的
        /// </summary>
        public const string NEW = ".pitinew";

        /// <summary>
        /// 检查更新的内容
        /// </summary>
        public static UpdateModel UPDATE_MODEL;

        /// <summary>
        /// 检查更新的状态
        /// </summary>
        public static bool UPDATE_STATE;

        static SourceModel sourceModel = new SourceModel();

        /// <summary>
        /// powerpoint主进程名
        /// </summary>
        public static string POWERPOINTEXEC = "POWERPNT";

        /// <summary>
        /// 当前版本的版号
        /// </summary>
        public static string VERSION = null;

        /// <summary>
        /// 当前版本的文件列表
        /// </summary>
        public static string LOCAL_FILES = null;

        /// <summary>
        /// .pitidel 的长度,用来比较文件名后缀的
        /// </summary>
        public static int DELETE_LENGTH = DELETE.Length;

        /// <summary>
        /// .pitinew 的长度,用来比较文件名后缀的
        /// </summary>
        public static int NEW_LENGTH = NEW.Length;
        /// <summary>
        /// true：已经更新
        /// </summary>
        public static bool UPDATE_FINISH = false;
    }
}

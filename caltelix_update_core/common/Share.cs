/*
 * Suffixes marking staged files: DELETE for a file set aside, NEW for a waiting replacement.
 */
namespace caltelix_update_core.common
{
    /// <summary>
    /// 文件尾扩展名
    /// </summary>
    static class Share
    {
        public const string DELETE = ".pitidel";
        public const string NEW = ".pitinew";
        public static int DELETE_LENGTH = DELETE.Length;
        public static int NEW_LENGTH = NEW.Length;
    }
}

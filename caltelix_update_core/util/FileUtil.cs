/*
 * Settles the staged files left by an update: HandleFile takes the commit path when the update
 * succeeded and the rollback path otherwise. Commit deletes delete-suffixed files and renames
 * new-suffixed ones to their name without the suffix. Rollback does the reverse, restoring
 * delete-suffixed files to their name and removing new ones. Files with neither suffix are
 * untouched.
 */
using System;
using System.IO;
using caltelix_update_core.common;
namespace caltelix_update_core.util
{
    static class FileUtil
    {
        /// <summary>
        /// 判断文件正在被使用
        /// </summary>
        /// <param name="fileName">文件全路径</param>
        private static bool IsFileInUse(string fileName)
        {
            // Starts true, so any failure to open, not only a sharing conflict, reports the file
            // as in use.
            bool inUse = true;
            FileStream fs = null;
            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
                inUse = false;
            }
            catch
            {
                /*nop*/
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
            return inUse;
        }

        /// <summary>
        /// 处理文件
        /// 正常runing runing=true
        /// 错误runing=false
        /// </summary>
        public static void HandleFile(bool state, String path)
        {
            if (state)
            {
                FileUtil.SuccessHandleFile(path);
            }
            else
            {
                FileUtil.ErrorHandleFile(path);
            } 
        }

        /// <summary>
        /// For example, "a.dll.pitinew" loses its last eight characters and becomes "a.dll".
        /// </summary>
        public static void SuccessHandleFile(String path)
        {
            if (path.EndsWith(Share.DELETE))
            {
                //删除
                File.Delete(path);
            }
            else if (path.EndsWith(Share.NEW))
            {
                //移动
                File.Move(path, path.Substring(0,path.Length - Share.NEW_LENGTH));
            }
        }

        public static void ErrorHandleFile(String path)
        {
            if (path.EndsWith(Share.DELETE))
            {
                //移动
                File.Move(path, path.Substring(0, path.Length - Share.DELETE_LENGTH));
            }
            else if (path.EndsWith(Share.NEW))
            {
                //删除
                File.Delete(path);
            }
        }

    }
}

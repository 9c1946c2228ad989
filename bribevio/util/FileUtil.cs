/*
 * Applies single-file update steps under picom.common.Init.INSTALLPATH, taking relative paths that
 * may use forward slashes. A removal is staged by renaming the file with the Share.DELETE suffix.
 * A replacement is downloaded beside the file with the Share.NEW suffix, so the live file is not
 * overwritten here. Both steps first check that the resolved path stays under the install
 * directory, and failures are reported through Picom.UpdateStart with a code.
 */
using picom;
using bribevio.common;
using System;
using System.IO;
using System.Net;

namespace bribevio.util
{
    static class FileUtil
    {
        /// <summary>
        /// 判断文件是否被占用
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns>true:被占用</returns>
        static bool IsFileInUse(string fileName)
        {
            bool inUse = true;
            FileStream fs = null;
            try
            {
                // FileShare.None fails while any other handle is open; every exception, including
                // a missing file or denied access, leaves inUse true.
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None); 
                inUse = false;
            }
            catch
            {
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
            return inUse;
        }

        /// <summary>
        /// 判断路径是否位于安装目录之内
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns>true:在安装目录内</returns>
        private static bool IsInInstallPath(string filePath)
        {
            try
            {
                // The trailing separator stops a sibling such as C:\App2\x from matching base
                // C:\App, and GetFullPath resolves .. segments before the prefix test.
                string basePath = Path.GetFullPath(picom.common.Init.INSTALLPATH + "\\");
                string fullPath = Path.GetFullPath(filePath);
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="file"></param>
        public static void delFile(String file)
        {
            try
            {
                // A path outside the install directory, a missing file or a locked file is skipped
                // silently; only an IOException from the rename is reported, with code 1010001.
                string file_path = picom.common.Init.INSTALLPATH + file.Replace("/", "\\");
                if (IsInInstallPath(file_path) && System.IO.File.Exists(file_path) && !IsFileInUse(file_path))
                    System.IO.File.Move(file_path, file_path + Share.DELETE);

            }
            catch (IOException e)
            {
                Picom.UpdateStart("1010001", "删除文件(" + file + ")失败，" + e.Message);
            }
        }

        /// <summary>
        /// 覆盖文件
        /// </summary>
        /// <param name="file"></param>
        public static void coverFile(String file)
        {
            try
            {
                string file_path = picom.common.Init.INSTALLPATH + file.Replace("/", "\\");
                if (!IsInInstallPath(file_path))
                {
                    Picom.UpdateStart("1010002", "更新文件(" + file + ")失败，路径不在安装目录内");
                    return;
                }
                // FileInfo.Directory is the parent folder, created when missing so DownloadFile
                // can write the .pitinew copy.
                FileInfo fi = new FileInfo(file_path);
                DirectoryInfo dir = fi.Directory;
                if (!dir.Exists)
                {
                    dir.Create();
                }
                using (WebClient wc = new WebClient())
                    wc.DownloadFile("https://downloads.example/app" + file, file_path + Share.NEW);
            }
            catch (Exception e)
            {
                Picom.UpdateStart("1010002", "更新文件(" + file + ")失败，" + e.Message);
            }
        }
    }
}

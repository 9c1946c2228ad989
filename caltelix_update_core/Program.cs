using System;
using System.IO;
using caltelix_update_core.common;
using caltelix_update_core.util;


namespace caltelix_update_core
{
    /// <summary>
    /// Entry point for the post-update step. Arguments are version, file list, log text, then "1"
    /// to commit the staged files or "0" to roll them back.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            ProgressUtil pu = new ProgressUtil();
            // Both processes are killed before any file is touched, so files they hold open can be
            // renamed or deleted.
            pu.kill(Init.UDP_NAME);
            pu.kill(Init.WIN_NAME);
            UpdateFile(args[0], args[1], args[2]);
            // Any mode other than "0" or "1" only rewrites update.xml and leaves staged files as
            // they are.
            if (args[3].Equals("0"))
            {
                handle(false);
            }
            else if (args[3].Equals("1"))
            {
                handle(true);
            }
        }
        /// <summary>
        /// 更新update.xml
        /// </summary>
        public static void UpdateFile(string version, string updateFiles, string logs)
        {
            XmlHandler.UpdateNodes(version, updateFiles, logs);
        }
        /// <summary>
        /// 处理文件
        /// </summary>
        /// <param name="state">成功为true,更新失败为false</param>
        public static void handle(bool state)
        {
            // The root's own files and each subdirectory are walked separately; together they
            // cover every file under the install path once. Without an install folder in the
            // registry there is nothing to handle.
            if (Init.INSTALLPATH == null) return;
            DirectoryInfo rootDir = new DirectoryInfo(Init.INSTALLPATH);
            //获取根目录下的文件
            FileInfo[] rootFiles = rootDir.GetFiles();
            foreach (FileInfo fileInfo in rootFiles)
            {
                FileUtil.HandleFile(state, fileInfo.FullName);
            }
            //获取子目录
            DirectoryInfo[] dirs = rootDir.GetDirectories();
            foreach (DirectoryInfo dir in dirs)
            {
                //查询出dir目录下所有文件信息
                FileInfo[] subFiles = dir.GetFiles("*.*", SearchOption.AllDirectories);
                //对于每一个寻找到的文件
                foreach (FileInfo fileInfo in subFiles)
                {
                    FileUtil.HandleFile(state, fileInfo.FullName);
                }
            }
        }
    }
}

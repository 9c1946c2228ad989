/*
 * Writes the new version, file list and log text into their nodes in update.xml and saves the
 * document back to the same path.
 */
using System;
using System.Xml;
using caltelix_update_core.common;
namespace caltelix_update_core.util
{
    public static class XmlHandler
    {
        /// <summary>
        /// 更新信息数据
        /// </summary>
        /// <param name="version">版本号</param>
        /// <param name="files">下载文件</param>
        /// <param name="logs">日志</param>
        public static void UpdateNodes(String version, String files, String logs)
        {
            XmlDocument doc = new XmlDocument();
            // Any failure, such as a missing file or node, is swallowed before Save, so the file
            // on disk stays as it was and the caller is not told.
            try
            {
                doc.Load(Init.UPDATE_FILE);
                doc.SelectSingleNode(Init.UPDATE_NODE_VERSON).InnerText = version;
                doc.SelectSingleNode(Init.UPDATE_NODE_FILES).InnerText = files;
                doc.SelectSingleNode(Init.UPDATE_NODE_LOGS).InnerText = logs;
                doc.Save(Init.UPDATE_FILE);
            }
            catch
            {
            }
        }
    }
}

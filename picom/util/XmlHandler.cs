/*
 * Reads and writes the local update file Init.UPDATE_FILE, an XML document whose info element
 * holds version, files and logs. Each method reloads the file with external resolution turned off.
 * On any failure it reports an error code through Picom.UpdateStart, which shows a dialog only
 * while the update flag is set, and then returns null or returns without saving.
 */
using System;
using System.Web;
using System.Xml;
using picom.common;

namespace picom.util
{
  public static class XmlHandler
    {

        public static string GetNodeText(string nodeName)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // A null resolver stops the loader from fetching external DTDs or entities.
            xmlDocument.XmlResolver = null;
            try
            {
                xmlDocument.Load(Init.UPDATE_FILE);
                // A missing node makes SelectSingleNode return null, so InnerText throws and the
                // catch returns null.
                return xmlDocument.SelectSingleNode(nodeName).InnerText;
            }
            catch (Exception e)
            {
                Picom.UpdateStart("1050003", e.Message);
                return null;
            }
        }

        public static String GetLocalText()
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            try
            {
                xmlDocument.Load(Init.UPDATE_FILE);
                // Builds a JSON object from the three node values, each escaped as a JSON string.
                return String.Format("{{\"version\":\"{0}\",\"files\":\"{1}\",\"logs\":\"{2}\"}}",
                    HttpUtility.JavaScriptStringEncode(xmlDocument.SelectSingleNode("info/version").InnerText),
                    HttpUtility.JavaScriptStringEncode(xmlDocument.SelectSingleNode("info/files").InnerText),
                    HttpUtility.JavaScriptStringEncode(xmlDocument.SelectSingleNode("info/logs").InnerText)
                    );
            }
            catch (Exception e) {
                Picom.UpdateStart("1050003", e.Message);
                return null;
            }
        }

        public static void UpdateNodes(String version,String files,String logs) {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            try
            {
            xmlDocument.Load(Init.UPDATE_FILE);
            // All three nodes are set before the single Save; if any one is missing, the exception
            // skips Save, so the file is not left half-updated by this method.
            xmlDocument.SelectSingleNode("info/version").InnerText = version;
            xmlDocument.SelectSingleNode("info/files").InnerText = files;
            xmlDocument.SelectSingleNode("info/logs").InnerText = logs;
            xmlDocument.Save(Init.UPDATE_FILE);
            }
            catch (Exception e) {
                Picom.UpdateStart("1050002", e.Message);
            }
        }
    }
}

using System.IO;
using System.Net;
using System;
using picom.common;

namespace picom.util
{
    /// <summary>
    /// HTTP helpers that report failures through error dialogs and return null instead of throwing.
    /// </summary>
    public static class HttpUtil
    {
        /// <summary>
        /// Returns the whole response body as text, or null on any failure after a one-time error
        /// dialog.
        /// </summary>
        public static string Get(string url) {
            try
            {
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.Method = "GET";
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                // Disposing the reader closes the response stream and frees the connection.
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    return reader.ReadToEnd();
            }
            catch (Exception e)
            {
                // Uses the one-shot path, so repeated failures while checking for updates raise at
                // most one dialog.
                Picom.UpdateStart("1050004", e.Message);
                return null;
            }
        }

        /// <summary>
        /// Downloads and decodes an image, returning null on a non-200 status or any error.
        /// </summary>
        public static System.Drawing.Image GetPic(string url) {
            try
            {
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                //这里可以进行一些网络请求参数设置工作，根据具体的网络情况来做
                request.Timeout = 20000;
                // Raises the per-host connection cap from the framework default so parallel image
                // downloads are not queued.
                request.ServicePoint.ConnectionLimit = 100;
                // Connect timeout is 20 s and each read or write on the stream may take up to 30
                // s.
                request.ReadWriteTimeout = 30000;
                request.Method = "GET";
                //发出Web请求 
                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                if (response.StatusCode != System.Net.HttpStatusCode.OK) { response.Close(); return null; }
                //获得响应的字符流
                System.IO.Stream stream = response.GetResponseStream();
                // The image keeps reading its source stream for as long as it lives, so it is
                // decoded from an in-memory copy that stays open, and the response is closed.
                System.IO.MemoryStream memory = new System.IO.MemoryStream();
                stream.CopyTo(memory);
                stream.Close();
                return System.Drawing.Image.FromStream(memory);
            }
            catch (Exception e)
            {
                // Unlike Get, every failure here opens its own dialog.
                Picom.Start("1050003", e.Message);
                return null;
            }
        }
    }
}

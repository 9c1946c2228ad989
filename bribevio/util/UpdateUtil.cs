/*
 * Runs an update from two comma-separated file lists, local and incoming. Entries occurring once
 * in both lists combined are appended to each list again, so they pair up. getUpdate then deletes
 * paired local entries and downloads paired incoming ones. Returns Init.UPDATE_STATE, or false
 * when the incoming list is empty or has no comma.
 */
using picom;
using picom.common;
using System;
namespace bribevio.util
{
    static class UpdateUtil
    {
        /// <summary>
        /// 开始更新
        /// </summary>
        /// <param name="version"></param>
        /// <param name="updateFileStr"></param>
        /// <param name="updateLogs"></param>
        /// <param name="localFilesStr"></param>
        /// <returns></returns>
        public static Boolean Start(String version, String updateFileStr, String updateLogs, String localFilesStr)
        {

            if (updateFileStr != null && !updateFileStr.Equals(""))
            {
                // localFilesStr is joined as is, so it needs a trailing comma to keep its last
                // entry apart from the first incoming one.
                updateFileStr = updateFileStr.Replace(",,", ",");
                String files;
                if (localFilesStr != null)
                {
                    files = localFilesStr + updateFileStr;//先将两种字符串合并，解决远程的和本地重复的情况，去重进行单独组合
                }
                else files = updateFileStr;
                if (files.Contains(","))//如果长度合格则调用 更新方法
                {
                    Formatutil format = new Formatutil();
                    String[] filesarray = files.Split(',');

             
                    Array.Sort(filesarray);//的对数组进行排序

                      String filesstr = format.getUniqueItems(filesarray);//这步骤对远程和本地去重
                    // Example: local "a#1,b#1," and incoming "a#2,b#1," give "a#1,a#2,"; a#1 then
                    // pairs locally and a#2 in coverfiles, so path a is renamed to .pitidel and
                    // fetched as .pitinew.
                    if (filesstr != null && !filesstr.Equals(""))
                    {
                        String localstr;

                        if (localFilesStr != null && !localFilesStr.Equals(""))
                            localstr = localFilesStr + filesstr;
                        else localstr = filesstr;//然后再次拼接 远程的+本地的字符串
                        String coverstr = updateFileStr + filesstr;
                        String[] localfiles = localstr.Split(',');
                        String[] coverfiles = coverstr.Split(',');
                        Array.Sort(coverfiles);           
                        Array.Sort(localfiles);//的对数组进行排序

                        format.getUpdate(localfiles, coverfiles);//处理每个文件，删除或覆盖
                    }
                    return Init.UPDATE_STATE;
                }
                else Picom.UpdateStart("1010004", "update fail");
            }
            else
                Picom.UpdateStart("1010003", "update fail, fileStr is " + updateFileStr);
            return false;
        }


    }
}

/*
 * Works on sorted, comma-split file lists, where adjacent equal entries count as repeats.
 * getUniqueItems keeps entries that occur once. getUpdate deletes or downloads the part before '#'
 * of each repeated entry. Both skip empty entries, which a trailing comma leaves and which sort
 * first.
 */
using System;
using System.Linq;
using picom;
using picom.common;

namespace bribevio.util
{
    class Formatutil
    { 
        /// <summary>
        /// 获取去重后在进行合并返回 filestr
        /// </summary>
        /// <param name="files"></param>
        /// <returns></returns>

        public String getUniqueItems(String[] files)
        {

            // Needs at least one element. isFirstOccurrence stays false through a run of equal
            // entries, so only unrepeated entries are added, each with a trailing comma: sorted
            // ["", a#1, a#1, b#2] gives "b#2,".
            String result = "";
            int length = files.Length - 1;
                       String temprecord = ",";
            bool isFirstOccurrence = true;
            for (int i = 0; i < length;)
            {
                temprecord = files[i];
                if (temprecord.Equals(""))
                {
                    i++;
                    continue;
                }
                  // Returns null, after reporting code 1010006, for any non-empty entry before the
                  // last that has no '#'.
                  if (!temprecord.Contains('#'))
                {
  Picom.UpdateStart("1010006", "update fail");
                    return null;
                }
                if (!temprecord.Equals(files[i + 1]))
                {
                    if (isFirstOccurrence)
                        result += temprecord + ",";
                    isFirstOccurrence = true;
                }
                else
                {
                    isFirstOccurrence = false;
                }
                i++;
            }
            // The last entry has no successor, so it is added only when non-empty, different from
            // the entry before it, and isFirstOccurrence is still true.
            String last = files[length];

            if (!temprecord.Equals(last) && !last.Equals(""))
                if (isFirstOccurrence)
                    result += last + ",";

            return result;
        }
        /// <summary>
        /// 计算每个文件,删除或覆盖
        /// </summary>
        /// <param name="localFiles"></param>
        /// <param name="updatefiles"></param>


        public void getUpdate(String[] localFiles, String[] updatefiles)
        {
            // Loops stop one short of the end so [i + 1] stays in range; the final element is
            // handled after each loop.
            int localFilelength = localFiles.Length - 1;
            int updateFilelength = updatefiles.Length - 1;


            String tempstr = ",";
            String[] values;
            for (int i = 0; i < localFilelength;)
            {
                tempstr = localFiles[i];
              
                if (tempstr.Equals(""))
                {
                    i++;
                    continue;
                }
                
                values = tempstr.Split(new char[] { '#' });
                // Two equal neighbours trigger the action once, on the first of them; a run of
                // three triggers it twice.
                if (tempstr.Equals(localFiles[i + 1]))
                {
                    FileUtil.delFile(values[0]);
                    
                }
                // Init.UPDATE_STATE is read after every non-empty entry, so the loop ends as soon
                // as it reads false.
                if (!Init.UPDATE_STATE) break;
                 i++;

            }
          

            // The final element is compared with the last entry the loop read, and only when
            // UPDATE_STATE is false.
            if (!Init.UPDATE_STATE)
            {
                String localFileEnd = localFiles[localFilelength];
                if (!localFileEnd.Equals(""))
                {
                    values = localFileEnd.Split(new char[] { '#' });
                    if (tempstr.Equals(localFileEnd))
                        FileUtil.delFile(values[0]);
                }
            }

            for (int i = 0; i < updateFilelength;)
            {
                tempstr = updatefiles[i];
         
                if (tempstr.Equals(""))
                {
                    i++;
                    continue;
                }
               
                values = updatefiles[i].Split(new char[] { '#' });
                if (tempstr.Equals(updatefiles[i + 1]))
                {
                    FileUtil.coverFile(values[0]);
                }
                if (!Init.UPDATE_STATE) break;
                 i++;

            }
         
            if (!Init.UPDATE_STATE)
            {
                String coverFileEnd = updatefiles[updateFilelength];
                if (!coverFileEnd.Equals(""))
                {
                    values = coverFileEnd.Split(new char[] { '#' });
                    if (tempstr.Equals(coverFileEnd))
                        FileUtil.coverFile(values[0]);
                }
            }
        }
    }
}

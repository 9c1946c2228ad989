/*
 * Holds a map from art font numbers 1 to 15 to the data string of each matching artfontdata class,
 * filled on first use. GetModelList loads the map when it is still empty and returns it, and
 * GetArtFont reads one entry through it, so callers never need to call InitModel themselves.
 */
using System;
using System.Collections.Generic;

namespace evvafen
{
    public class ArtFontModel
    {
        #region 艺术字存放容器
        /// <summary>
        /// Keys are 1-based font numbers, and the map stays empty until the first GetModelList
        /// call, because emptiness is what marks it as not yet loaded.
        /// </summary>
        private Dictionary<int, String> modelList = new Dictionary<int, string>();
        #endregion

        #region 初始化艺术字存放容器
        /// <summary>
        /// Sets entries by index rather than Add, so a repeat call overwrites the same 15 keys
        /// instead of throwing on a duplicate key.
        /// </summary>
        private void InitModel()
        {
            this.modelList[1] = evvafen.artfontdata.Font1.data;
            this.modelList[2] = evvafen.artfontdata.Font2.data;
            this.modelList[3] = evvafen.artfontdata.Font3.data;
            this.modelList[4] = evvafen.artfontdata.Font4.data;
            this.modelList[5] = evvafen.artfontdata.Font5.data;
            this.modelList[6] = evvafen.artfontdata.Font6.data;
            this.modelList[7] = evvafen.artfontdata.Font7.data;
            this.modelList[8] = evvafen.artfontdata.Font8.data;
            this.modelList[9] = evvafen.artfontdata.Font9.data;
            this.modelList[10] = evvafen.artfontdata.Font10.data;
            this.modelList[11] = evvafen.artfontdata.Font11.data;
            this.modelList[12] = evvafen.artfontdata.Font12.data;
            this.modelList[13] = evvafen.artfontdata.Font13.data;
            this.modelList[14] = evvafen.artfontdata.Font14.data;
            this.modelList[15] = evvafen.artfontdata.Font15.data;
        }
        #endregion

        #region 获取艺术字容器
        /// <summary>
        /// 获取艺术字容器
        /// </summary>
        /// <returns></returns>
        public Dictionary<int,String> GetModelList()
        {
            // Returns the same dictionary instance every time, so changes a caller makes to it are
            // seen by later GetArtFont lookups.
            if (this.modelList.Count == 0)
            {
                this.InitModel();
            }
            return this.modelList;
        }
        #endregion

        #region 获取艺术字
        public String GetArtFont(int index)
        {
            // Loads the map first, so this throws KeyNotFoundException only for an index outside 1
            // to 15.
            return GetModelList()[index];
        }
        #endregion
    }
}

/*
 * Maps numbered page templates for four kinds of slide (1 cover, 2 catalog, 3 content, 4 end) to
 * lists of document paths and, in a parallel set of maps, lists of picture paths, read from the
 * static list and picList of each pptdata model class. GetModelList and GetPicList pick the map
 * for a type, fill it on the first request while it is still empty, and return it, and they return
 * null for any other type. Cover and end have one template each under key 1, while catalog and
 * content have six each under keys 1 to 6. The Init methods are public and set entries by key, so
 * calling one again leaves the same keys.
 */
using System.Collections.Generic;

namespace evvafen
{
    public class PptModel
    {
        #region 路径存放容器
        //文档路径容器
        private Dictionary<int, List<string>> contentList = new Dictionary<int, List<string>>();
        /// <summary>
        /// Each map is keyed by template number within one slide kind and stays empty until its
        /// first request, since an empty map is taken to mean not loaded.
        /// </summary>
        private Dictionary<int, List<string>> catalogList = new Dictionary<int, List<string>>();
        private Dictionary<int, List<string>> coverList = new Dictionary<int, List<string>>();
        private Dictionary<int, List<string>> endList = new Dictionary<int, List<string>>();
        //图片路径存放容器
        private Dictionary<int, List<string>> contentPicList = new Dictionary<int, List<string>>();
        /// <summary>
        /// Picture maps use the same keys as the document maps, so template n of a kind has its
        /// pictures under key n of the matching picture map.
        /// </summary>
        private Dictionary<int, List<string>> catalogPicList = new Dictionary<int, List<string>>();
        private Dictionary<int, List<string>> coverPicList = new Dictionary<int, List<string>>();
        private Dictionary<int, List<string>> endPicList = new Dictionary<int, List<string>>();
        //内容存放容器
        private List<string> contentTotalList = new List<string>();
        private List<string> contentTotalPicList = new List<string>();
        #endregion

        #region 初始化模板容器
        //初始化cover
        public void InitCoverModel()
        {
            // Cover has a single template, so this map only gets key 1.
            this.coverList[1] = evvafen.pptdata.type1_cover.Model.list;
        }
        //初始化catalog
        public void InitCatalogModel()
        {
            // Keys 1 to 6 follow Model1 to Model6; any other template number is simply absent from
            // the map.
            this.catalogList[1] = evvafen.pptdata.type2_catalog.Model1.list;
            this.catalogList[2] = evvafen.pptdata.type2_catalog.Model2.list;
            this.catalogList[3] = evvafen.pptdata.type2_catalog.Model3.list;
            this.catalogList[4] = evvafen.pptdata.type2_catalog.Model4.list;
            this.catalogList[5] = evvafen.pptdata.type2_catalog.Model5.list;
            this.catalogList[6] = evvafen.pptdata.type2_catalog.Model6.list;
        }
        //初始化content
        public void InitContentModel()
        {
            this.contentList[1] = evvafen.pptdata.type3_content.Model1.list;
            this.contentList[2] = evvafen.pptdata.type3_content.Model2.list;
            this.contentList[3] = evvafen.pptdata.type3_content.Model3.list;
            this.contentList[4] = evvafen.pptdata.type3_content.Model4.list;
            this.contentList[5] = evvafen.pptdata.type3_content.Model5.list;
            this.contentList[6] = evvafen.pptdata.type3_content.Model6.list;
        }
        //初始化end
        public void InitEndModel()
        {
            // End has a single template, stored under key 1 like cover.
            this.endList[1] = evvafen.pptdata.type4_end.Model.list;
        }
        //初始化coverPic
        public void InitCoverPicModel()
        {
            // Uses the same key 1 as coverList so one template number finds both its document and
            // picture paths.
            this.coverPicList[1] = evvafen.pptdata.type1_cover.Model.picList;
        }
        //初始化catalogPic
        public void InitCatalogPicModel()
        {
            // Loaded separately from InitCatalogModel, so filling catalogList leaves this map
            // empty until GetPicList(2) or a direct call.
            this.catalogPicList[1] = evvafen.pptdata.type2_catalog.Model1.picList;
            this.catalogPicList[2] = evvafen.pptdata.type2_catalog.Model2.picList;
            this.catalogPicList[3] = evvafen.pptdata.type2_catalog.Model3.picList;
            this.catalogPicList[4] = evvafen.pptdata.type2_catalog.Model4.picList;
            this.catalogPicList[5] = evvafen.pptdata.type2_catalog.Model5.picList;
            this.catalogPicList[6] = evvafen.pptdata.type2_catalog.Model6.picList;
        }
        //初始化contentPic
        public void InitContentPicModel()
        {
            this.contentPicList[1] = evvafen.pptdata.type3_content.Model1.picList;
            this.contentPicList[2] = evvafen.pptdata.type3_content.Model2.picList;
            this.contentPicList[3] = evvafen.pptdata.type3_content.Model3.picList;
            this.contentPicList[4] = evvafen.pptdata.type3_content.Model4.picList;
            this.contentPicList[5] = evvafen.pptdata.type3_content.Model5.picList;
            this.contentPicList[6] = evvafen.pptdata.type3_content.Model6.picList;
        }
        //初始化endPic
        public void InitEndPicModel()
        {
            this.endPicList[1] = evvafen.pptdata.type4_end.Model.picList;
        }
        #endregion


        #region 获取文档路径容器
        /// <summary>
        /// 获取路径容器
        /// </summary>
        /// <param name="type">1-封面；2-目录；3-正文；4-结尾</param>
        /// <returns></returns>
        public Dictionary<int,List<string>> GetModelList(int type)
        {
            // For example, the first GetModelList(2) sees an empty catalogList, runs
            // InitCatalogModel and returns six entries; a later call sees Count 6 and returns the
            // same map without reloading.
            switch (type)
            {
                case 1:
                    if (this.coverList.Count == 0)
                    {
                        this.InitCoverModel();
                    }
                    return this.coverList;
                case 2:
                    if (this.catalogList.Count == 0)
                    {
                        this.InitCatalogModel();
                    }
                    return this.catalogList;
                case 3:
                    if (this.contentList.Count == 0)
                    {
                        this.InitContentModel();
                    }
                    return this.contentList;
                case 4:
                    if (this.endList.Count == 0)
                    {
                        this.InitEndModel();
                    }
                    return this.endList;
                // An unknown type gives null instead of throwing, so callers must check the result
                // before indexing into it.
                default: return null;
            }
        }
        #endregion

        #region 获取图片路径容器
        /// <summary>
        ///  获取图片路径容器
        /// </summary>
        /// <param name="type">1-封面；2-目录；3-正文；4-结尾</param>
        /// <returns></returns>
        public Dictionary<int, List<string>> GetPicList(int type)
        {
            // Picture maps load on their own schedule: GetModelList(3) does not fill
            // contentPicList, only GetPicList(3) or InitContentPicModel does.
            switch (type)
            {
                case 1:
                    if (this.coverPicList.Count == 0)
                    {
                        this.InitCoverPicModel();
                    }
                    return this.coverPicList;
                case 2:
                    if (this.catalogPicList.Count == 0)
                    {
                        this.InitCatalogPicModel();
                    }
                    return this.catalogPicList;
                case 3:
                    if (this.contentPicList.Count == 0)
                    {
                        this.InitContentPicModel();
                    }
                    return this.contentPicList;
                case 4:
                    if (this.endPicList.Count == 0)
                    {
                        this.InitEndPicModel();
                    }
                    return this.endPicList;
                // As in GetModelList, a type outside 1 to 4 gives null.
                default: return null;
            }
        }
        #endregion
    }
}

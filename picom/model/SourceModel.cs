/*
 * Supplies file-system paths to the add-in's image resources, one read/write string property per
 * image. Instance fields are set whenever an object is constructed, from Init.RESOURCE or from one
 * of two static folder properties under it, so the folder values in effect at that moment are
 * fixed into that object's paths. Setters only replace the stored string; nothing checks that a
 * file exists or loads it. Share keeps one instance, created when Share is first used.
 */
using System;
using picom.common;

namespace picom.model
{
    /// <summary>
    /// Every path is joined by plain string concatenation, with each literal supplying its own
    /// leading backslash, rather than by Path.Combine; a folder value that already ends in a
    /// backslash therefore produces a doubled separator, and a folder value without one is still
    /// joined correctly.
    /// </summary>
    public class SourceModel
    {
        /// <summary>
        /// Instance initializers run in declaration order each time an object is created, after
        /// Init's static fields are in place; with an install folder of C:\A this becomes
        /// C:\A\sources\submit-active.png, and it is not recomputed if Init.RESOURCE changes later.
        /// </summary>
        private string submitActive = Init.RESOURCE + "\\submit-active.png";
        /// <summary>
        /// A setter changes only the object it is called on; other SourceModel instances keep their
        /// own copy of the path.
        /// </summary>
        public string SubmitActive
        {
            get { return submitActive; }
            set { submitActive = value; }
        }

        /// <summary>
        /// Same file name as SubmitBtn but a different folder: this resolves to sources\submit.png,
        /// while SubmitBtn resolves to sources\textToPic\submit.png, so the two properties can
        /// point to different images.
        /// </summary>
        private String submit = Init.RESOURCE + "\\submit.png";
        public String Submit
        {
            get { return submit; }
            set { submit = value; }
        }

        private String aboutUsContent = Init.RESOURCE + "\\aboutUs-content.png";
        public String AboutUsContent
        {
            get { return aboutUsContent; }
            set { aboutUsContent = value; }
        }

        /// <summary>
        /// When the install folder could not be read, INSTALLPATH is null and RESOURCE is just
        /// \sources, so this becomes \sources\good.png, a path rooted at the current drive rather
        /// than at any install folder; the same holds for every path in this class.
        /// </summary>
        private String good = Init.RESOURCE + "\\good.png";
        public String Good
        {
            get { return good; }
            set { good = value; }
        }

        private String prologo = Init.RESOURCE + "\\prologo.png";
        /// <summary>
        /// prologo
        /// </summary>
        public String Prologo
        {
            get { return prologo; }
            set { prologo = value; }
        }
      

        private String arrowDown = Init.RESOURCE + "\\arrow-down.png";
        public String ArrowDown
        {
            get { return arrowDown; }
            set { arrowDown = value; }
        }
       
        private String closeGray = Init.RESOURCE + "\\close-gray.png";
        public String CloseGray
        {
            get { return closeGray; }
            set { closeGray = value; }
        }

        private String selected = Init.RESOURCE + "\\selected.png";
        public String Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        private String adItem = Init.RESOURCE + "\\adItem.png";
        public String AdItem
        {
            get { return adItem; }
            set { adItem = value; }
        }

        private String deItem = Init.RESOURCE + "\\deItem.png";
        public String DeItem
        {
            get { return deItem; }
            set { deItem = value; }
        }

        private String viewer = Init.RESOURCE + "\\viewer.png";
        public String Viewer
        {
            get { return viewer; }
            set { viewer = value; }
        }

        /// <summary>
        /// Goes with Update and UpdateSuccess, which are declared further down; the three differ
        /// only in suffix and all sit directly in the sources folder.
        /// </summary>
        private String updateActive = Init.RESOURCE + "\\update-active.png";
        public String UpdateActive
        {
            get { return updateActive; }
            set { updateActive = value; }
        }

        /// <summary>
        /// Pairs with Back below; both live in sources, while BackToScroll and BackToScrollActive
        /// use the same file names, back.png and back-active.png, inside sources\picHouse, so the
        /// two sets can hold different images.
        /// </summary>
        private String backActive = Init.RESOURCE + "\\back-active.png";
        public String BackActive
        {
            get { return backActive; }
            set { backActive = value; }
        }

        private String bookActive = Init.RESOURCE + "\\book-active.png";
        public String BookActive
        {
            get { return bookActive; }
            set { bookActive = value; }
        }

        /// <summary>
        /// Holds an image path like its neighbours; SourceModel derives only from object, so this
        /// property hides no inherited member, and TextHover is its variant with a -hover rather
        /// than an -active suffix.
        /// </summary>
        private String text = Init.RESOURCE + "\\text.png";
        public String Text
        {
            get { return text; }
            set { text = value; }
        }

        private String textHover = Init.RESOURCE + "\\text-hover.png";
        public String TextHover
        {
            get { return textHover; }
            set { textHover = value; }
        }
        
        private String closeActive = Init.RESOURCE + "\\close-active.png";
        public String CloseActive
        {
            get { return closeActive; }
            set { closeActive = value; }
        }

        /// <summary>
        /// Active counterpart of Good, which is declared above; other fields sit between them,
        /// which has no effect because each initializer is independent of the others.
        /// </summary>
        private String goodActive = Init.RESOURCE + "\\good-active.png";
        public String GoodActive
        {
            get { return goodActive; }
            set { goodActive = value; }
        }

        private String back = Init.RESOURCE + "\\back.png";
        public String Back
        {
            get { return back; }
            set { back = value; }
        }

        /// <summary>
        /// Daily, DailyActive, DailyBack and DailyBackActive form two normal/active pairs; each
        /// initializer depends only on Init.RESOURCE, so their order among themselves does not
        /// change the values.
        /// </summary>
        private String daily = Init.RESOURCE + "\\daily.png";
        public String Daily
        {
            get { return daily; }
            set { daily = value; }
        }

        private String dailyActive = Init.RESOURCE + "\\daily-active.png";
        public String DailyActive
        {
            get { return dailyActive; }
            set { dailyActive = value; }
        }

        private String dailyBack = Init.RESOURCE + "\\daily-back.png";
        public String DailyBack
        {
            get { return dailyBack; }
            set { dailyBack = value; }
        }

        private String dailyBackActive = Init.RESOURCE + "\\daily-back-active.png";
        public String DailyBackActive
        {
            get { return dailyBackActive; }
            set { dailyBackActive = value; }
        }

        private String update = Init.RESOURCE + "\\update.png";
        public String Update
        {
            get { return update; }
            set { update = value; }
        }

        private String updateSuccess = Init.RESOURCE + "\\update-success.png";
        public String UpdateSuccess
        {
            get { return updateSuccess; }
            set { updateSuccess = value; }
        }


        //图片

        private static String pictureHousePath = Init.RESOURCE + "\\picHouse";
        /// <summary>
        /// Static, so it is set once when the type is first used and before any instance
        /// initializer runs, which is why the instance fields below can read it. Its setter affects
        /// only objects constructed afterwards: for example, setting it to D:\P leaves an already
        /// built object's PicHouse at the old sources\picHouse path, while a new object gets
        /// D:\P\left-CaltelixHouse.png.
        /// </summary>
        public static String PictureHousePath
        {
            get { return pictureHousePath; }
            set { pictureHousePath = value; }
        }
        /// <summary>
        /// Reads the static property at construction; with RESOURCE set to C:\A\sources this
        /// becomes C:\A\sources\picHouse\left-CaltelixHouse.png.
        /// </summary>
        private String picHouse = PictureHousePath + "\\left-CaltelixHouse.png";
        public String PicHouse
        {
            get { return picHouse; }
            set { picHouse = value; }
        }
        private String picHouseActive = PictureHousePath + "\\left-CaltelixHouse-active.png";
        public String PicHouseActive
        {
            get { return picHouseActive; }
            set { picHouseActive = value; }
        }
        private String downloadHouse = PictureHousePath + "\\left-DownloadHouse.png";
        public String DownloadHouse
        {
            get { return downloadHouse; }
            set { downloadHouse = value; }
        }
        private String downloadHouseActive = PictureHousePath + "\\left-DownloadHouse-active.png";
        public String DownloadHouseActive
        {
            get { return downloadHouseActive; }
            set { downloadHouseActive = value; }
        }
        private String remoteHouse = PictureHousePath + "\\left-RemoteHouse.png";
        public String RemoteHouse
        {
            get { return remoteHouse; }
            set { remoteHouse = value; }
        }
        private String remoteHouseActive = PictureHousePath + "\\left-RemoteHouse-active.png";
        public String RemoteHouseActive
        {
            get { return remoteHouseActive; }
            set { remoteHouseActive = value; }
        }
        /// <summary>
        /// Normal and highlighted images are paired by an -active suffix; AllNetActive spells it
        /// -Active, which reaches the same file as -active only where file names are compared
        /// case-insensitively, as on the usual Windows file systems.
        /// </summary>
        private String allNet = PictureHousePath + "\\left-second-All.png";
        public String AllNet
        {
            get { return allNet; }
            set { allNet = value; }
        }

        private String allNetActive = PictureHousePath + "\\left-second-All-Active.png";
        public String AllNetActive
        {
            get { return allNetActive; }
            set { allNetActive = value; }
        }


        /// <summary>
        /// Search button pair; like every picHouse path, it is prefixed with PictureHousePath as it
        /// stood when the object was built.
        /// </summary>
        private String searchBtn = PictureHousePath + "\\top-search.png";
        public String SearchBtn
        {
            get { return searchBtn; }
            set { searchBtn = value; }
        }

        private String searchBtnActive = PictureHousePath + "\\top-search-active.png";
        public String SearchBtnActive
        {
            get { return searchBtnActive; }
            set { searchBtnActive = value; }
        }


        /// <summary>
        /// ModeAll and the horizontal and vertical pairs that follow use top- file names with
        /// -active suffixes; the property names say Rectangle, while the files are named
        /// top-horizontal and top-vertical.
        /// </summary>
        private String modeAll = PictureHousePath + "\\top-All.png";
        public String ModeAll
        {
            get { return modeAll; }
            set { modeAll = value; }
        }

        private String modeAllActive = PictureHousePath + "\\top-All-active.png";
        public String ModeAllActive
        {
            get { return modeAllActive; }
            set { modeAllActive = value; }
        }

        private String modeRectangleHorizontal = PictureHousePath + "\\top-horizontal.png";
        public String ModeRectangleHorizontal
        {
            get { return modeRectangleHorizontal; }
            set { modeRectangleHorizontal = value; }
        }

        private String modeRectangleHorizontalActive = PictureHousePath + "\\top-horizontal-active.png";
        public String ModeRectangleHorizontalActive
        {
            get { return modeRectangleHorizontalActive; }
            set { modeRectangleHorizontalActive = value; }
        }

        private String modeRectangleVertical = PictureHousePath + "\\top-vertical.png";
        public String ModeRectangleVertical
        {
            get { return modeRectangleVertical; }
            set { modeRectangleVertical = value; }
        }

        private String modeRectangleVerticalActive = PictureHousePath + "\\top-vertical-active.png";
        public String ModeRectangleVerticalActive
        {
            get { return modeRectangleVerticalActive; }
            set { modeRectangleVerticalActive = value; }
        }

        private String toolsTurnToTop = PictureHousePath + "\\tools-turnToTop.png";
        public String ToolsTurnToTop
        {
            get { return toolsTurnToTop; }
            set { toolsTurnToTop = value; }
        }

        private String toolsTurnToTopActive = PictureHousePath + "\\tools-turnToTop-active.png";
        public String ToolsTurnToTopActive
        {
            get { return toolsTurnToTopActive; }
            set { toolsTurnToTopActive = value; }
        }

        /// <summary>
        /// ToolsUpdateNet is declared before the change pair and ToolsUpdateNetActive after it;
        /// declaration order does not matter here, since each initializer reads only the static
        /// folder.
        /// </summary>
        private String toolsUpdateNet = PictureHousePath + "\\tools-update.png";
        public String ToolsUpdateNet
        {
            get { return toolsUpdateNet; }
            set { toolsUpdateNet = value; }
        }

        private String toolsChangeNet = PictureHousePath + "\\tools-change.png";
        public String ToolsChangeNet
        {
            get { return toolsChangeNet; }
            set { toolsChangeNet = value; }
        }

        private String toolsChangeNetActive = PictureHousePath + "\\tools-change-active.png";
        public String ToolsChangeNetActive
        {
            get { return toolsChangeNetActive; }
            set { toolsChangeNetActive = value; }
        }

        private String toolsUpdateNetActive = PictureHousePath + "\\tools-update-active.png";
        public String ToolsUpdateNetActive
        {
            get { return toolsUpdateNetActive; }
            set { toolsUpdateNetActive = value; }
        }

        /// <summary>
        /// Same file name as Back, but inside picHouse: sources\picHouse\back.png rather than
        /// sources\back.png.
        /// </summary>
        private String backToScroll = PictureHousePath + "\\back.png";
        public String BackToScroll
        {
            get { return backToScroll; }
            set { backToScroll = value; }
        }

        private String backToScrollActive = PictureHousePath + "\\back-active.png";
        public String BackToScrollActive
        {
            get { return backToScrollActive; }
            set { backToScrollActive = value; }
        }


        /// <summary>
        /// The preview buttons from here to PreviewDelete come in pairs whose file names start with
        /// pic- and whose active variants add -active; PreviewOrigin maps to pic-web.
        /// </summary>
        private String previewInsert = PictureHousePath + "\\pic-insert.png";
        public String PreviewInsert
        {
            get { return previewInsert; }
            set { previewInsert = value; }
        }

        private String previewInsertActive = PictureHousePath + "\\pic-insert-active.png";
        public String PreviewInsertActive
        {
            get { return previewInsertActive; }
            set { previewInsertActive = value; }
        }

        private String previewCopy = PictureHousePath + "\\pic-copy.png";
        public String PreviewCopy
        {
            get { return previewCopy; }
            set { previewCopy = value; }
        }

        private String previewCopyActive = PictureHousePath + "\\pic-copy-active.png";
        public String PreviewCopyActive
        {
            get { return previewCopyActive; }
            set { previewCopyActive = value; }
        }

        private String previewOrigin = PictureHousePath + "\\pic-web.png";
        public String PreviewOrigin
        {
            get { return previewOrigin; }
            set { previewOrigin = value; }
        }

        private String previewOriginActive = PictureHousePath + "\\pic-web-active.png";
        public String PreviewOriginActive
        {
            get { return previewOriginActive; }
            set { previewOriginActive = value; }
        }

        private String previewView = PictureHousePath + "\\pic-view.png";
        public String PreviewView
        {
            get { return previewView; }
            set { previewView = value; }
        }

        private String previewViewActive = PictureHousePath + "\\pic-view-active.png";
        public String PreviewViewActive
        {
            get { return previewViewActive; }
            set { previewViewActive = value; }
        }

        private String previewPrevious = PictureHousePath + "\\pic-previous.png";
        public String PreviewPrevious
        {
            get { return previewPrevious; }
            set { previewPrevious = value; }
        }

        private String previewPreviousActive = PictureHousePath + "\\pic-previous-active.png";
        public String PreviewPreviousActive
        {
            get { return previewPreviousActive; }
            set { previewPreviousActive = value; }
        }

        private String previewNext = PictureHousePath + "\\pic-next.png";
        public String PreviewNext
        {
            get { return previewNext; }
            set { previewNext = value; }
        }

        private String previewNextActive = PictureHousePath + "\\pic-next-active.png";
        public String PreviewNextActive
        {
            get { return previewNextActive; }
            set { previewNextActive = value; }
        }
        /// <summary>
        /// LoadFail and LoadInit have no active variants; they resolve to picHouse\fail.png and
        /// picHouse\init.png.
        /// </summary>
        private String loadFail = PictureHousePath + "\\fail.png";
        public String LoadFail
        {
            get { return loadFail; }
            set { loadFail = value; }
        }

        private String loadInit = PictureHousePath + "\\init.png";
        public String LoadInit
        {
            get { return loadInit; }
            set { loadInit = value; }
        }

        private String previewDelete = PictureHousePath + "\\pic-delete.png";
        public String PreviewDelete
        {
            get { return previewDelete; }
            set { previewDelete = value; }
        }

        private String previewDeleteActive = PictureHousePath + "\\pic-delete-active.png";
        public String PreviewDeleteActive
        {
            get { return previewDeleteActive; }
            set { previewDeleteActive = value; }
        }

        //textToPic


        private static String textToPicPath = Init.RESOURCE + "\\textToPic";
        /// <summary>
        /// Static like PictureHousePath and bound by the same rule: its value at construction time
        /// is fixed into the textToPic paths, so changing it later affects only objects created
        /// afterwards.
        /// </summary>
        public static String TextToPicPath
        {
            get { return textToPicPath; }
            set { textToPicPath = value; }
        }

        /// <summary>
        /// With RESOURCE set to C:\A\sources this becomes C:\A\sources\textToPic\c-selected.png.
        /// </summary>
        private String checkBoxSelected = TextToPicPath + "\\c-selected.png";
        public String CheckBoxSelected
        {
            get { return checkBoxSelected; }
            set { checkBoxSelected = value; }
        }

        private String submitBtn = TextToPicPath + "\\submit.png";
        public String SubmitBtn
        {
            get { return submitBtn; }
            set { submitBtn = value; }
        }

        private String cancelBtn = TextToPicPath + "\\cancel.png";
        public String CancelBtn
        {
            get { return cancelBtn; }
            set { cancelBtn = value; }
        }

        /// <summary>
        /// FontSizeAd and FontSizeDe use artFont-ad and artFont-de; their -active variants follow
        /// as FontSizeAdActive and FontSizeDeActive.
        /// </summary>
        private String fontSizeAd = TextToPicPath + "\\artFont-ad.png";
        public String FontSizeAd
        {
            get { return fontSizeAd; }
            set { fontSizeAd = value; }
        }

        private String fontSizeDe = TextToPicPath + "\\artFont-de.png";
        public String FontSizeDe
        {
            get { return fontSizeDe; }
            set { fontSizeDe = value; }
        }

        private String fontSizeAdActive = TextToPicPath + "\\artFont-ad-active.png";
        public String FontSizeAdActive
        {
            get { return fontSizeAdActive; }
            set { fontSizeAdActive = value; }
        }

        private String fontSizeDeActive = TextToPicPath + "\\artFont-de-active.png";
        public String FontSizeDeActive
        {
            get { return fontSizeDeActive; }
            set { fontSizeDeActive = value; }
        }

    




        /// <summary>
        /// Built from PictureHousePath, not TextToPicPath, even though it follows the textToPic
        /// group; it resolves to picHouse\left-second-single.png, beside AllNet's
        /// left-second-All.png.
        /// </summary>
        private String singleNet = PictureHousePath + "\\left-second-single.png";
        public String SingleNet
        {
            get { return singleNet; }
            set { singleNet = value; }
        }


        private String singleNetActive = PictureHousePath + "\\left-second-single-active.png";
        public String SingleNetActive
        {
            get { return singleNetActive; }
            set { singleNetActive = value; }
        }
        /// <summary>
        /// The only .gif path here; every other resource is a .png, and this one sits directly in
        /// sources.
        /// </summary>
        private String loading = Init.RESOURCE + "\\loading.gif";
        public String Loading
        {
            get { return loading; }
            set { loading = value; }
        }
    }
}

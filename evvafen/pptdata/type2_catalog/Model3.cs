using System.Collections.Generic;

namespace evvafen.pptdata.type2_catalog
{
    /// <summary>
    /// Catalog design with 3 sections. list and picList pair by index, as in Model1.
    /// </summary>
    class Model3
    {
        public Model3()
        {
        }

        /// <summary>
        /// One catalog template as JSON text (MType 2); its Paras hold 3 paragraphs (ParaIndex 1 to 3), each a
        /// ParaTitle and a ParaContent shape.
        /// </summary>
        public static List<string> list = new List<string>()
        {
@"{""MType"":2,""BgImg"":""\\head\\catalog\\3.jpg"",""BgColor"":{""Visible"":-1,""Style"":{""Type"":1,""ForeColor"":16777215,""BackColor"":16777215}},""Content"":{""Title"":null,""Subtitle"":null,""Content"":null,""Time"":null,""Paras"":[{""ParaIndex"":1,""ParaTitle"":{""Type"":17,""AutoShapeType"":1,""Left"":0.1,""Top"":0.15,""Width"":0.3,""Height"":0.08,""Rotation"":0.0,""HasTextFrame"":-1,""PTextFrame"":{""WordWrap"":-1,""PTextRange"":{""Text"":""01"",""PFont"":{""Name"":""微软雅黑"",""Size"":24.0,""Color"":0}}}},""ParaContent"":{""Type"":17,""AutoShapeType"":1,""Left"":0.45,""Top"":0.15,""Width"":0.45,""Height"":0.08,""Rotation"":0.0,""HasTextFrame"":-1,""PTextFrame"":{""WordWrap"":-1,""PTextRange"":{""Text"":""这里输入章节标题"",""PFont"":{""Name"":""微软雅黑"",""Size"":16.0,""Color"":0}}}}},{""ParaIndex"":2,""ParaTitle"":{""Type"":17,""AutoShapeType"":1,""Left"":0.1,""Top"":0.3833,""Width"":0.3,""Height"":0.08,""Rotation"":0.0,""HasTextFrame"":-1,""PTextFrame"":{""WordWrap"":-1,""PTextRange"":{""Text"":""02"",""PFont"":{""Name"":""微软雅黑"",""Size"":24.0,""Color"":0}}}},""ParaContent"":{""Type"":17,""AutoShapeType"":1,""Left"":0.45,""Top"":0.3833,""Width"":0.45,""Height"":0.08,""Rotation"":0.0,""HasTextFrame"":-1,""PTextFrame"":{""WordWrap"":-1,""PTextRange"":{""Text"":""这里输入章节标题"",""PFont"":{""Name"":""微软雅黑"",""Size"":16.0,""Color"":0}}}}},{""ParaIndex"":3,""ParaTitle"":{""Type"":17,""AutoShapeType"":1,""Left"":0.1,""Top"":0.6167,""Width"":0.3,""Height"":0.08,""Rotation"":0.0,""HasTextFrame"":-1,""PTextFrame"":{""WordWrap"":-1,""PTextRange"":{""Text"":""03"",""PFont"":{""Name"":""微软雅黑"",""Size"":24.0,""Color"":0}}}},""ParaContent"":{""Type"":17,""AutoShapeType"":1,""Left"":0.45,""Top"":0.6167,""Width"":0.45,""Height"":0.08,""Rotation"":0.0,""HasTextFrame"":-1,""PTextFrame"":{""WordWrap"":-1,""PTextRange"":{""Text"":""这里输入章节标题"",""PFont"":{""Name"":""微软雅黑"",""Size"":16.0,""Color"":0}}}}}],""Fix"":[]}}"
        };
        /// <summary>
        /// The preview picture of each template in list, at the same index: its BgImg with \short\ in
        /// place of \head\.
        /// </summary>
        public static List<string> picList = new List<string>() { @"\short\catalog\3.jpg" };
    }
}

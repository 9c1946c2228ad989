using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using PowerPoint=Microsoft.Office.Interop.PowerPoint;

namespace evvafen.pptdata.type3_content
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
    
    internal partial class Model1
    {
        // Model1 Constructor
        public Model1() {
        }

        /// <summary>
        /// One content template as JSON text (MType 3); its Paras hold one paragraph (ParaIndex 1), each a
        /// ParaTitle and a ParaContent shape.
        /// </summary>
        public static List<string> list = new List<string>()
        {
@"{""MType"":3,""BgImg"":""\\head\\content\\1.jpg"",""BgColor"":{""Visible"":-1,""Style"":{""Type"":1,""ForeColor"":16777215,""BackColor"":16777215}},""Content"":{""Title"":null,""Subtitle"":null,""Content"":null,""Time"":null,""Paras"":[{""ParaIndex"":1,""ParaTitle"":{""Type"":17,""AutoShapeType"":1,""Left"":0.1,""Top"":0.15,""Width"":0.3,""Height"":0.08,""Rotation"":0.0,""HasTextFrame"":-1,""PTextFrame"":{""WordWrap"":-1,""PTextRange"":{""Text"":""这里输入标题"",""PFont"":{""Name"":""微软雅黑"",""Size"":24.0,""Color"":0}}}},""ParaContent"":{""Type"":17,""AutoShapeType"":1,""Left"":0.45,""Top"":0.15,""Width"":0.45,""Height"":0.08,""Rotation"":0.0,""HasTextFrame"":-1,""PTextFrame"":{""WordWrap"":-1,""PTextRange"":{""Text"":""这里输入正文内容"",""PFont"":{""Name"":""微软雅黑"",""Size"":16.0,""Color"":0}}}}}],""Fix"":[]}}"
        };
        /// <summary>
        /// The preview picture of each template in list, at the same index: its BgImg with \short\ in
        /// place of \head\.
        /// </summary>
        public static List<string> picList = new List<string>() { @"\short\content\1.jpg" };
    }
}

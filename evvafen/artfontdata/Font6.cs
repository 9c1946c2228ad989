/*
 * Holds one art-text preset as a JSON literal with the same layout as the FType 5 preset. Its
 * single Content shape sets FType 6 and its own image name. The text is larger and set bold and
 * italic. Its second text frame adds a PLine outline, a ten-stop gradient fill and an offset
 * shadow. Nothing in this file reads or parses the string.
 */
using System;

namespace evvafen.artfontdata
{
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly; its only member is the static
    /// string below.
    /// </summary>
    class Font6
    {
        /// <summary>
        /// The field is static and not readonly, so it can be reassigned. Size 115.0 with
        /// BoundHeight 138.0 is much larger than the 48.0 and 57.6 in the FType 5 preset. The PLine
        /// block sets Weight 3.0. The reflection has Type 0 and Blur 0.0. The shadow's equal
        /// OffsetX and OffsetY of 2.828427 combine to a diagonal length of about 4, since 2.828427²
        /// + 2.828427² ≈ 16. The gradient stops are listed out of Position order, and 0.42 and 0.81
        /// share one color.
        /// </summary>
        public static string data = "{\"BgImg\":\"\\\\art6.png\",\"Background\":null,\"FType\":6,\"Content\":[{\"Type\":17,\"AutoShapeType\":0,\"Left\":0.19001434743404388,\"Top\":0.3667951226234436,\"Width\":0.57788747549057007,\"Height\":0.27151471376419067,\"Rotation\":0.0,\"HasTextFrame\":-1,\"PLine\":null,\"PFill\":null,\"PShadow\":null,\"PThreeD\":null,\"PTextFrame\":{\"AutoSize\":1,\"HasText\":0,\"HorizontalAnchor\":1,\"MarginBottom\":3.6,\"MarginLeft\":7.2,\"MarginRight\":7.2,\"MarginTop\":3.6,\"Orientation\":1,\"WordWrap\":-1,\"PTextRange\":{\"BoundHeight\":138.0,\"BoundLeft\":189.613785,\"BoundTop\":201.669373,\"BoundWidth\":566.625061,\"IndentLevel\":1,\"Start\":1,\"Text\":\"金属字体\",\"PFont\":{\"AutoRotateNumbers\":0,\"BaselineOffset\":0.0,\"Bold\":-1,\"Color\":15921906,\"Italic\":-1,\"Name\":\"微软雅黑 Bold\",\"NameFarEast\":\"微软雅黑 Bold\",\"Shadow\":0,\"Size\":115.0,\"Underline\":0,\"Subscript\":0,\"Superscript\":0,\"Embeddable\":-1,\"Embedded\":0,\"Emboss\":0},\"PParagraphFormat\":{\"Alignment\":5,\"BaseLineAlignment\":5,\"SpaceAfter\":0.0,\"SpaceBefore\":0.0,\"TextDirection\":1,\"WordWrap\":-1,\"LineRuleAfter\":0,\"LineRuleBefore\":0,\"LineRuleWithin\":-1,\"SpaceWithin\":1.0}}},\"PTextFrame2\":{\"PTextRange2\":{\"PFont2\":{\"StrikeThrough\":0,\"Spacing\":0.0,\"PReflection\":{\"Visible\":-1,\"Style\":{\"Type\":0,\"Blur\":0.0,\"Size\":100.0,\"Transparency\":-2.14748365E+09,\"Offset\":-2.14748365E+09}},\"PLine\":{\"Visible\":-1,\"Style\":{\"ForeColor\":16777215,\"BackColor\":16777215,\"Weight\":3.0,\"Style\":1,\"DashStyle\":1,\"Transparency\":-2.14748365E+09,\"BeginArrowheadLength\":2,\"BeginArrowheadStyle\":1,\"BeginArrowheadWidth\":2,\"EndArrowheadLength\":2,\"EndArrowheadStyle\":1,\"EndArrowheadWidth\":2,\"Pattern\":-2}},\"PFill\":{\"Visible\":-1,\"Style\":{\"Type\":3,\"ForeColor\":15921906,\"BackColor\":15921906,\"PresetGradientType\":-2,\"PresetTexture\":0,\"RotateWithObject\":-1,\"TextureAlignment\":0,\"TextureHorizontalScale\":0.0,\"TextureVerticalScale\":0.0,\"TextureName\":null,\"TextureOffsetX\":0.0,\"TextureOffsetY\":0.0,\"TextureType\":0,\"TextureTile\":0,\"Transparency\":0.0,\"Pattern\":-2,\"GradientStops\":[{\"Position\":0.34,\"Transparency\":0.0,\"Color\":15921906},{\"Position\":0.65,\"Transparency\":0.0,\"Color\":8355711},{\"Position\":0.24,\"Transparency\":0.0,\"Color\":5855577},{\"Position\":0.15,\"Transparency\":0.0,\"Color\":12566463},{\"Position\":0.81,\"Transparency\":0.0,\"Color\":4210752},{\"Position\":0.42,\"Transparency\":0.0,\"Color\":4210752},{\"Position\":0.75,\"Transparency\":0.0,\"Color\":15921906},{\"Position\":0.58,\"Transparency\":0.0,\"Color\":15921906},{\"Position\":0.08,\"Transparency\":0.0,\"Color\":8355711},{\"Position\":0.9,\"Transparency\":0.0,\"Color\":15921906}],\"Style\":1}},\"PShadow\":{\"Visible\":-1,\"Style\":{\"Type\":-2,\"Transparency\":0.0899999738,\"ForeColor\":0,\"Blur\":3.0,\"Size\":100.0,\"OffsetX\":2.828427,\"OffsetY\":2.828427,\"Obscured\":0,\"RotateWithShape\":0,\"Style\":2}}}},\"PThreeD\":null},\"PAdjustment\":null,\"PReflection\":null,\"PicUrl\":\"\"}]}";
    }
}

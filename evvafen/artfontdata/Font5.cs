/*
 * Holds one art-text preset as a JSON literal: a background image file name, an FType number, and
 * a Content array with a single shape. That shape carries a position and size, a text frame whose
 * text range nests font and paragraph settings, and a second text frame whose font nests
 * reflection, gradient fill and shadow settings. Nothing in this file reads or parses the string.
 */
using System;

namespace evvafen.artfontdata
{
    /// <summary>
    /// Has no access modifier, so it is internal and visible only inside its own assembly; it has
    /// no members besides the one static string.
    /// </summary>
    class Font5
    {
        /// <summary>
        /// The field is static but not readonly, so any code in the assembly can replace it. C#
        /// escaping turns "\\\\art5.png" into two backslashes, which JSON then reads as one, giving
        /// \art5.png. Left, Top, Width and Height are all below 1, unlike the larger Bound* values;
        /// Left 0.30859375 plus Width 0.3625 ends at about 0.671. The gradient lists five stops
        /// whose Position values are not in ascending order.
        /// </summary>
        public static string data = "{\"BgImg\":\"\\\\art5.png\",\"Background\":null,\"FType\":5,\"Content\":[{\"Type\":17,\"AutoShapeType\":0,\"Left\":0.30859375,\"Top\":0.40788188576698303,\"Width\":0.36250001192092896,\"Height\":0.12117192149162292,\"Rotation\":0.0,\"HasTextFrame\":-1,\"PLine\":null,\"PFill\":null,\"PShadow\":null,\"PThreeD\":null,\"PTextFrame\":{\"AutoSize\":1,\"HasText\":0,\"HorizontalAnchor\":1,\"MarginBottom\":3.6,\"MarginLeft\":7.2,\"MarginRight\":7.2,\"MarginTop\":3.6,\"Orientation\":1,\"WordWrap\":-1,\"PTextRange\":{\"BoundHeight\":57.6,\"BoundLeft\":303.45,\"BoundTop\":223.856216,\"BoundWidth\":346.875031,\"IndentLevel\":1,\"Start\":1,\"Text\":\"倒映字\",\"PFont\":{\"AutoRotateNumbers\":0,\"BaselineOffset\":0.0,\"Bold\":0,\"Color\":16777215,\"Italic\":0,\"Name\":\"微软雅黑 Bold\",\"NameFarEast\":\"微软雅黑 Bold\",\"Shadow\":0,\"Size\":48.0,\"Underline\":0,\"Subscript\":0,\"Superscript\":0,\"Embeddable\":-1,\"Embedded\":0,\"Emboss\":0},\"PParagraphFormat\":{\"Alignment\":5,\"BaseLineAlignment\":5,\"SpaceAfter\":0.0,\"SpaceBefore\":0.0,\"TextDirection\":1,\"WordWrap\":-1,\"LineRuleAfter\":0,\"LineRuleBefore\":0,\"LineRuleWithin\":-1,\"SpaceWithin\":1.0}}},\"PTextFrame2\":{\"PTextRange2\":{\"PFont2\":{\"StrikeThrough\":0,\"Spacing\":0.0,\"PReflection\":{\"Visible\":-1,\"Style\":{\"Type\":-2,\"Blur\":3.0,\"Size\":100.0,\"Transparency\":0.32,\"Offset\":2.0}},\"PLine\":null,\"PFill\":{\"Visible\":-1,\"Style\":{\"Type\":3,\"ForeColor\":16777215,\"BackColor\":16777215,\"PresetGradientType\":-2,\"PresetTexture\":0,\"RotateWithObject\":-1,\"TextureAlignment\":0,\"TextureHorizontalScale\":0.0,\"TextureVerticalScale\":0.0,\"TextureName\":null,\"TextureOffsetX\":0.0,\"TextureOffsetY\":0.0,\"TextureType\":0,\"TextureTile\":0,\"Transparency\":-2.14748365E+09,\"Pattern\":-2,\"GradientStops\":[{\"Position\":0.0,\"Transparency\":0.0,\"Color\":16777215},{\"Position\":0.32,\"Transparency\":0.0,\"Color\":16777215},{\"Position\":0.71,\"Transparency\":0.5,\"Color\":16777215},{\"Position\":0.58676,\"Transparency\":0.0,\"Color\":16777215},{\"Position\":0.85,\"Transparency\":0.76,\"Color\":16777215}],\"Style\":1}},\"PShadow\":{\"Visible\":-1,\"Style\":{\"Type\":-2,\"Transparency\":0.76,\"ForeColor\":0,\"Blur\":14.0,\"Size\":100.0,\"OffsetX\":0.0,\"OffsetY\":0.0,\"Obscured\":0,\"RotateWithShape\":0,\"Style\":2}}}},\"PThreeD\":null},\"PAdjustment\":null,\"PReflection\":null,\"PicUrl\":\"\"}]}";
    }
}

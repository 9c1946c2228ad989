using System;

namespace evvafen.artfontdata
{
    /// <summary>
    /// Holds a single preset as JSON text that nothing here parses, so whatever reads data must
    /// know its field names, such as FType, Content, PTextFrame and PTextFrame2.
    /// </summary>
    class Font15
    {
        /// <summary>
        /// The constructor does nothing, and because data is static, reading Font15.data needs no
        /// instance.
        /// </summary>
        public Font15() { }
        /// <summary>
        /// Escaping is doubled here: the C# literal \\\\ becomes \\ in the string, which a JSON
        /// parser reads as one backslash before art15.jpg. Content holds one entry of Type 17. Its
        /// text, font, paragraph, fill, shadow and reflection settings nest under PTextFrame and
        /// PTextFrame2, while PLine, PFill, PThreeD and PAdjustment at the top of that entry are
        /// null.
        /// </summary>
        public static string data = "{\"BgImg\":\"\\\\art15.jpg\",\"Background\":null,\"FType\":15,\"Content\":[{\"Type\":17,\"AutoShapeType\":0,\"Left\":0.1561000645160675,\"Top\":0.26999780535697937,\"Width\":0.66204978632926941,\"Height\":0.46000435948371887,\"Rotation\":0.0,\"HasTextFrame\":-1,\"PLine\":null,\"PFill\":null,\"PShadow\":null,\"PThreeD\":null,\"PTextFrame\":{\"AutoSize\":1,\"HasText\":0,\"HorizontalAnchor\":1,\"MarginBottom\":3.6,\"MarginLeft\":7.2,\"MarginRight\":7.2,\"MarginTop\":3.6,\"Orientation\":1,\"WordWrap\":-1,\"PTextRange\":{\"BoundHeight\":238.8,\"BoundLeft\":157.056061,\"BoundTop\":149.398819,\"BoundWidth\":258.25,\"IndentLevel\":1,\"Start\":1,\"Text\":\"破碎字\",\"PFont\":{\"AutoRotateNumbers\":0,\"BaselineOffset\":0.0,\"Bold\":0,\"Color\":16777215,\"Italic\":0,\"Name\":\"微软雅黑 Bold\",\"NameFarEast\":\"微软雅黑 Bold\",\"Shadow\":0,\"Size\":199.0,\"Underline\":0,\"Subscript\":0,\"Superscript\":0,\"Embeddable\":-1,\"Embedded\":0,\"Emboss\":0},\"PParagraphFormat\":{\"Alignment\":5,\"BaseLineAlignment\":5,\"SpaceAfter\":0.0,\"SpaceBefore\":0.0,\"TextDirection\":1,\"WordWrap\":-1,\"LineRuleAfter\":0,\"LineRuleBefore\":0,\"LineRuleWithin\":-1,\"SpaceWithin\":1.0}}},\"PTextFrame2\":{\"PTextRange2\":{\"PFont2\":{\"StrikeThrough\":0,\"Spacing\":0.0,\"PReflection\":{\"Visible\":-1,\"Style\":{\"Type\":0,\"Blur\":0.0,\"Size\":100.0,\"Transparency\":-2.14748365E+09,\"Offset\":-2.14748365E+09}},\"PLine\":null,\"PFill\":{\"Visible\":-1,\"Style\":{\"Type\":6,\"ForeColor\":16777215,\"BackColor\":16777215,\"PresetGradientType\":0,\"PresetTexture\":0,\"RotateWithObject\":-1,\"TextureAlignment\":0,\"TextureHorizontalScale\":0.0,\"TextureVerticalScale\":0.0,\"TextureName\":null,\"TextureOffsetX\":0.0,\"TextureOffsetY\":0.0,\"TextureType\":0,\"TextureTile\":0,\"Transparency\":0.0,\"Pattern\":-2,\"GradientStops\":null,\"Style\":1}},\"PShadow\":{\"Visible\":-1,\"Style\":{\"Type\":-2,\"Transparency\":0.6,\"ForeColor\":0,\"Blur\":4.0,\"Size\":100.0,\"OffsetX\":2.12132025,\"OffsetY\":2.12132025,\"Obscured\":0,\"RotateWithShape\":0,\"Style\":2}}}},\"PThreeD\":null},\"PAdjustment\":null,\"PReflection\":null,\"PicUrl\":\"\"}]}";
    }
}

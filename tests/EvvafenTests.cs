/*
 * Checks evvafen's preset tables. ArtFontModel gives art-font JSON keyed 1 to 15, and each entry's
 * FType matches its key. PptModel gives, for each template type, lists of template JSON that pair
 * index by index with lists of preview picture paths. Each check builds its own model instances.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using evvafen;
using Xunit;

namespace SuiteTests
{
    /// <summary>evvafen's text-art presets, slide templates and preview pictures.</summary>
    public class EvvafenTests
    {
        [Fact]
        public void GetArtFontOnNewInstanceGivesThePreset()
        {
            // A fresh instance is used, so looking up preset 5 must work without any earlier call
            // to GetModelList.
            Assert.Equal(5, (int)JObject.Parse(new ArtFontModel().GetArtFont(5))["FType"]);
            Dictionary<int, string> presets = new ArtFontModel().GetModelList();
            // Sorting the keys makes the check independent of dictionary order, and the keys must
            // be exactly 1 through 15 with no gaps or extras.
            Assert.Equal(Enumerable.Range(1, 15), presets.Keys.OrderBy(k => k));
            foreach (KeyValuePair<int, string> preset in presets)
                Assert.Equal(preset.Key, (int)JObject.Parse(preset.Value)["FType"]);
        }

        /// <summary>
        /// The second value is how many template keys the type must have; for example, type 2 needs
        /// keys 1 through 6.
        /// </summary>
        [Theory]
        [InlineData(1, 1)]
        [InlineData(2, 6)]
        [InlineData(3, 6)]
        [InlineData(4, 1)]
        public void TemplatesAndPicturesPairByKeyAndIndex(int type, int keys)
        {
            PptModel model = new PptModel();
            Dictionary<int, List<string>> templates = model.GetModelList(type);
            Dictionary<int, List<string>> pictures = model.GetPicList(type);
            Assert.Equal(Enumerable.Range(1, keys), templates.Keys.OrderBy(k => k));
            Assert.Equal(templates.Keys, pictures.Keys);
            foreach (int key in templates.Keys)
            {
                Assert.NotEmpty(templates[key]);
                Assert.Equal(templates[key].Count, pictures[key].Count);
                for (int i = 0; i < templates[key].Count; i++)
                {
                    JObject template = JObject.Parse(templates[key][i]);
                    Assert.Equal(type, (int)template["MType"]);
                    // The picture is derived from the template's background path: a BgImg of
                    // "a\head\b.png" must pair with "a\short\b.png" at the same index.
                    Assert.Equal(((string)template["BgImg"]).Replace("\\head\\", "\\short\\"), pictures[key][i]);
                    // Catalog and content template n lays out n paragraphs.
                    if (type == 2 || type == 3)
                        Assert.Equal(Enumerable.Range(1, key), template["Content"]["Paras"].Select(p => (int)p["ParaIndex"]));
                }
            }
        }

        [Fact]
        public void UnknownTypeGivesNull()
        {
            // Types outside 1 to 4 give null rather than an empty dictionary, checked here for
            // both lists.
            Assert.Null(new PptModel().GetModelList(5));
            Assert.Null(new PptModel().GetPicList(0));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using evvafen;

namespace evvafen_example
{
    /// <summary>
    /// Prints, for each slide type, its template keys, templates, pictures and the first template's
    /// MType, then the FType of one text-art preset: evvafen_example.exe [preset]
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            PptModel ppt = new PptModel();
            string[] names = { "cover", "catalog", "content", "end" };
            for (int type = 1; type <= 4; type++)
            {
                Dictionary<int, List<string>> models = ppt.GetModelList(type);
                Console.WriteLine("{0} ({1}): keys {2}, templates {3}, pictures {4}, first MType {5}",
                    type, names[type - 1], string.Join(",", models.Keys),
                    models.Values.Sum(l => l.Count), ppt.GetPicList(type).Values.Sum(l => l.Count),
                    JObject.Parse(models.Values.First()[0])["MType"]);
            }
            int preset = args.Length > 0 ? int.Parse(args[0]) : 7;
            Console.WriteLine("text art {0}: FType {1}", preset, JObject.Parse(new ArtFontModel().GetArtFont(preset))["FType"]);
        }
    }
}

using CalreRio.Portals.Data.DataTypes;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace CalreRio.Portals.Data.GetData
{
    public static class GetLanguageInfo
    {
        /// <summary>
        /// The Language elements of the file, in order:
        /// &lt;Languages&gt;&lt;Language Value="pt-PT" Text="Português" ImgURL="..." Resource="utilities"/&gt;...;
        /// an empty or missing ImgURL gives defaultImage.
        /// </summary>
        public static List<LanguageBean> GetLanguageList(string xmlPath, string defaultImage)
        {
            return XDocument.Load(xmlPath).Root.Elements("Language")
                .Select(x => new LanguageBean
                {
                    Value = (string)x.Attribute("Value"),
                    Text = (string)x.Attribute("Text"),
                    ImgURL = string.IsNullOrEmpty((string)x.Attribute("ImgURL")) ? defaultImage : (string)x.Attribute("ImgURL"),
                    Resource = (string)x.Attribute("Resource")
                })
                .ToList();
        }
    }
}

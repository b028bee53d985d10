/*
 * One language option, read from a Language element's attributes, with a default image when ImgURL
 * is empty.
 */
namespace CalreRio.Portals.Data.DataTypes
{
    public class LanguageBean
    {
        public string Value { get; set; }
        public string Text { get; set; }
        public string ImgURL { get; set; }
        public string Resource { get; set; }
    }
}

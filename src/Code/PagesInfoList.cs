/*
 * Describes portal pages by access level, title, URL and file path; BasicPage.OnInit searches
 * PagesList by file path to pick a title, and the constructor leaves the list empty.
 */
using System.Collections.Generic;

namespace CalreRio.Portals.Clients.App_Code
{
    public class PagesInfoList
    {
        public List<PageDetails> PagesList { get; set; }

        public PagesInfoList()
        {
            PagesList = new List<PageDetails>();
        }
    }

    public class PageDetails
    {
        public AccessLevel PageAccessLevel { get; set; }
        public string Title { get; set; }
        public string URL { get; set; }
        public string FilePath { get; set; }
    }

    public enum AccessLevel
    {
        None = 0,
    }
}

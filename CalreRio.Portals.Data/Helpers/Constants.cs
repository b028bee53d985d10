namespace CalreRio.Portals.Data.Helpers
{
    public static class Constants
    {
        /// <summary>
        /// Session keys; the pages also read them as literals.
        /// </summary>
        public static class Session
        {
            public const string ClientID = "ClientID";
            /// <summary>Holds the logged-in ClientBean.</summary>
            public const string Contract = "Client";
            public const string List_Contracts = "List_Contracts";
            public const string SelectedContract = "SelectedContract";
            public const string Has_Different_Contracts = "Has_Different_Contracts";
            public const string SelectedLanguage = "SelectedLanguage";
        }

        /// <summary>
        /// The answer of the pages' web methods.
        /// </summary>
        public class ResultWeb
        {
            public bool Result { get; set; }
            public string Content { get; set; }
        }

        /// <summary>
        /// The donut chart's palette, one colour per contract.
        /// </summary>
        public static readonly string[] ColourValues = { "#0E6EB8", "#F2A900", "#3C9D4E", "#C0392B", "#7D3C98", "#7F8C8D" };
    }
}

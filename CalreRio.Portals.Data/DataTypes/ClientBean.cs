/*
 * Holds a client's ID, name and password as the login query reads them.
 */
namespace CalreRio.Portals.Data.DataTypes
{
    public class ClientBean
    {
        public string ClientID { get; set; }
        public string ClientName { get; set; }
        public string ClientPassword { get; set; }
    }
}

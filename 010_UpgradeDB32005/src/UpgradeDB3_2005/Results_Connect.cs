namespace UpgradeDB3_2005
{
    // What the Connect screen hands back: the login to the server and whether to go on.
    public class Results_Connect
    {
        public bool Continue = false;
        public string Server = "";
        public string Catalog = "";
        public string Username = "";
        public string Password = "";
        public string ConnectionString = "";
    }
}

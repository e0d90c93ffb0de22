/*
 * Entity for a login account with its login and password.
 */
namespace UP_Session1_Torlera
{
    public partial class User
    {
        public int UserID { get; set; }
        public string UserLogin { get; set; }
        public string UserPassword { get; set; }
    }
}

/*
 * Holds a user's two numeric IDs, login name and first and last names, with no behavior.
 */
namespace TALVINOR.Onboarding.UI.Models
{
    public class UserWorkAddress
    {
        public int UserID { get; set; }
        public int RoleID { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}

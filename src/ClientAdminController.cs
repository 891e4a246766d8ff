/*
 * Every action in this controller renders a view with the same user header data. Before each
 * action, the controller stores a fixed user record in the session under the key "UserWorkAddress"
 * and reads it back into a per-request field. Each action then copies that user's name, email,
 * role and ID into ViewBag.
 */
using Microsoft.AspNetCore.Mvc;

using TALVINOR.Onboarding.UI.Models;
using System.Net.Http;
using Microsoft.AspNetCore.Http;
namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class ClientAdminController : Controller
    {
        /// <summary>
        /// Set in OnActionExecuting, which MVC runs before every action, so the actions below can
        /// read it without a null check.
        /// </summary>
        UserWorkAddress loginUser;
        public override void OnActionExecuting(Microsoft.AspNetCore.Mvc.Filters.ActionExecutingContext context)
        {
            UserWorkAddress testUser = new UserWorkAddress();
            testUser.RoleID = 2;
            testUser.FirstName = "Admin";
            testUser.LastName = "Client";
            testUser.UserName = "jdoe@mail.example";
            // Writing on every request replaces any user already stored under this key, so the
            // session always ends up holding this record.
            SessionManager.Set<UserWorkAddress>(HttpContext.Session, "UserWorkAddress", testUser);
            // Reads the record back through the session rather than keeping testUser, so later
            // code uses whatever SessionManager returns for the key.
            loginUser = SessionManager.Get<UserWorkAddress>(HttpContext.Session, "UserWorkAddress");
        }
        public ActionResult I9section_1_review()
        {
            // The display name puts the last name first; with the values set above it becomes
            // "Client Admin".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult W4_Review()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult ShareWithMe()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult ManagePreOnBoarding()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
            }
        public ActionResult everify()
            {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
            }

        /// <summary>
        /// This action fills ViewBag with the same four values as the other actions.
        /// </summary>
        public ActionResult success()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
    }
}

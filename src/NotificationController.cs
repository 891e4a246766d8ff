/*
 * Serves four notification pages, which are open only to a user signed in for this session. Before
 * each action, the session user is loaded into a field, or the request is sent to the login page;
 * each action then puts that user's name, email, role and ID into ViewBag.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public class NotificationController : Controller
    {
        /// <summary>
        /// Setting context.Result here stops the action from running, so the actions can read
        /// loginUser without a null check.
        /// </summary>
        public override void OnActionExecuting(Microsoft.AspNetCore.Mvc.Filters.ActionExecutingContext context)
        {
            loginUser = SessionManager.Get<UserWorkAddress>(this.HttpContext.Session, "UserWorkAddress");
            if (loginUser == null)
                context.Result = RedirectToAction("Login", "Login");
        }

        UserWorkAddress loginUser;

        public ActionResult EditNotification()
        {
            // Last name comes first: "Lee" and "Sam" give "Lee Sam".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // The login UserName is shown as the email.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult ManageNotifications()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult NewNotification()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        /// <summary>
        /// Same ViewBag values as the other actions; keep all four in step when changing them.
        /// </summary>
        public ActionResult Notification_Settings()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
    }
}

/*
 * Shows a report page to a signed-in user, loading that user from session before each action and
 * sending anyone without one to the login page.
 */
using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;
using Microsoft.AspNetCore.Http;
using System.Web;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public class Reports : Controller
    {
        private UserWorkAddress loginUser;

        public override void OnActionExecuting(Microsoft.AspNetCore.Mvc.Filters.ActionExecutingContext context)
        {           
            loginUser = SessionManager.Get<UserWorkAddress>(this.HttpContext.Session, "UserWorkAddress");
            // Setting context.Result stops the action from running, so Report only runs after a
            // session user was found.
            if (loginUser == null)
                context.Result = RedirectToAction("Login", "Login");
        }

        public ActionResult Report()
        {
            // Last name comes first: "Doe" and "Ann" give "Doe Ann".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
    }
}

/*
 * Serves the dashboard to a signed-in user: before each action, the user stored in session is
 * loaded into a field, or the request is redirected to login; Index then fills ViewBag from that
 * user.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using System.Security.Principal;
using TALVINOR.Onboarding.UI.Models;
using Microsoft.AspNetCore.Mvc.Filters;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public class DashboardController : Controller
    {
		private UserWorkAddress loginUser;

		public override void OnActionExecuting(ActionExecutingContext context)
		{
			 loginUser = SessionManager.Get<UserWorkAddress>(HttpContext.Session, "UserWorkAddress");
			// Assigning Result keeps Index from running, so Index never reads a null user.
			if (loginUser == null)
				context.Result = RedirectToAction("Login", "Login");
		}

		public ActionResult Index()
        {
			// Display name is last name then first name, e.g. "Smith Anna".
			ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
			ViewBag.Email = loginUser.UserName;
			ViewBag.RoleID = loginUser.RoleID;
			ViewBag.UserID = loginUser.UserID;
			return View();
        }
    }
}

/*
 * Serves three document pages to a signed-in user. Before each action, the session user is loaded
 * into a field, or the request goes to login. Each action then copies the same four user values
 * into ViewBag for its view.
 */
using Microsoft.AspNetCore.Mvc;
using System.Security.Principal;
using TALVINOR.Onboarding.UI.Models;
using Microsoft.AspNetCore.Mvc.Filters;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public class DocumentController : Controller
    {
		private UserWorkAddress loginUser;

		public override void OnActionExecuting(ActionExecutingContext context)
		{
			loginUser = SessionManager.Get<UserWorkAddress>(HttpContext.Session, "UserWorkAddress");
			// Setting Result skips the action, so the actions below never read a null field.
			if (loginUser == null)
				context.Result = RedirectToAction("Login", "Login");
		}

		public ActionResult ManageFolders_Files()
        {
			ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
			ViewBag.Email = loginUser.UserName;
			ViewBag.RoleID = loginUser.RoleID;
			ViewBag.UserID = loginUser.UserID;
			return View();
        }

		public ActionResult NewFolder_File()
		{
			// Name is last name then first name, the same as in the other two actions.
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
    }
}

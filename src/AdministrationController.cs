/*
 * Serves administration pages, each rendering its own view with the signed-in user's details.
 * Before any action runs, OnActionExecuting reads the user stored in the session under
 * "UserWorkAddress" into the loginUser field, or redirects to the Login page when none is found.
 * Each action then copies that user's name, email, role and ID into ViewBag for its view.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Newtonsoft.Json;
using TALVINOR.Onboarding.UI.Models;
using System.Net.Http;
using System.Net.Http.Headers;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class AdministrationController : Controller
    {
        /// <summary>
        /// Set anew for each request by OnActionExecuting, and the actions read it without a null
        /// check.
        /// </summary>
        UserWorkAddress loginUser;
        #region Administration
        public override void OnActionExecuting(ActionExecutingContext context)
        {

            //Login Authorization

            loginUser = SessionManager.Get<UserWorkAddress>(HttpContext.Session, "UserWorkAddress");
            // Setting context.Result stops MVC from running the action, so the actions below never
            // see a null loginUser.
            if (loginUser == null)
                context.Result = RedirectToAction("Login", "Login");
        }

        public ActionResult EditDivision()
        {
            // The display name is last name first, so LastName Smith and FirstName Anna give
            // "Smith Anna".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult EditBranding()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult EditCitizenship()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult NewPolicy()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult EditClient()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        #endregion Administration

        /// <summary>
        /// This action does the same ViewBag setup as the others, although it sits outside the
        /// Administration region.
        /// </summary>
        public ActionResult EditDistrict()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
    }
}

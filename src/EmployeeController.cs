/*
 * Serves the employee pages. Before each action, OnActionExecuting builds a user record with role
 * 4 and writes it to session under "UserWorkAddress" through SessionManager. It then reads that
 * record back into loginUser, which both actions copy into ViewBag. Index redirects to
 * I9categories on the Onboarding controller, and I9categories renders its own view.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;
using Microsoft.AspNetCore.Http;
using static Microsoft.AspNetCore.Http.SessionExtensions;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public class EmployeeController : Controller
    {
        /// <summary>
        /// Set again on every request by OnActionExecuting, so actions must not run before it.
        /// </summary>
        UserWorkAddress loginUser;
        public override void OnActionExecuting(Microsoft.AspNetCore.Mvc.Filters.ActionExecutingContext context)
        {
            UserWorkAddress testUser = new UserWorkAddress();
            testUser.RoleID = 4;
            testUser.LastName = "Employee";
            testUser.UserName = "employee@example.com";

            SessionManager.Set<UserWorkAddress>(HttpContext.Session, "UserWorkAddress", testUser);
            // Reads the session copy back, so actions use what the session holds.
            loginUser = SessionManager.Get<UserWorkAddress>(HttpContext.Session, "UserWorkAddress");
        }
        // GET: /<controller>/
        public ActionResult Index()
        {
            // Puts the last name first, with one space before the first name.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return RedirectToAction("I9categories", "Onboarding");
        }

        public ActionResult I9categories()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
    }
}

/*
 * Serves six pages that all start the same way: each action copies the user's display name, login
 * name, role ID and user ID from loginUser into ViewBag. It then returns the view named after the
 * action, so each page can show who is signed in.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using TALVINOR.Onboarding.UI.Models;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class ClientAdminController : Controller
    {
        #region Common

        // I9 Section_3 Details
        public ActionResult I9section_3()
        {
            // Puts the last name first with one space between, so LastName "Doe" and FirstName
            // "Jane" give "Doe Jane". String concatenation treats a null part as empty.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // Email is filled from UserName, so views display the login name here.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            // View() with no name resolves to the view matching this action, I9section_3.
            return View();
        }

        public ActionResult Managerlogin()
        {
            // Sets the same four ViewBag keys as I9section_3.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        // Profile Management
        public ActionResult review_client()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult VsiReview()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        #endregion

        public ActionResult NewPolicy()
        {
            // Sets the same four ViewBag keys as the other actions.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }


        public ActionResult EditPolicy()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
    }
}

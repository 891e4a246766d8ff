/*
 * Six actions run the same two steps: copy the controller's loginUser into ViewBag as display
 * name, email, role ID and user ID, then render the view named after the action. Nothing is read
 * from the request.
 */
using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;
using System.Net.Http;
using System.Net.Http.Headers;



namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class ClientAdminController : Controller
    {
        public ActionResult unsuccess()
        {
            // The display name puts the last name first: LastName "Lee" and FirstName "Ana" give
            // "Lee Ana"; a null part concatenates as empty, leaving a stray space.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // Email is filled from UserName.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            // With no name given, View() resolves the view named after the action, here unsuccess.
            return View();
        }
        /// <summary>
        /// This and each action below set the same four ViewBag values; only the rendered view
        /// differs.
        /// </summary>
        public ActionResult i9section1review()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult Deposit()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult Policies()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult Upload_document()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult Signin()
        {
            // As in every action here, a null loginUser throws before any view is rendered.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
    }
}

/*
 * Six actions each copy the same four facts about the shared loginUser member into ViewBag and
 * return the view named after the action. Views read the values under the keys UserName, Email,
 * RoleID and UserID. No action takes input or changes state.
 */
using System.Dynamic;
using Microsoft.AspNetCore.Http;
using System.Net.Http;
using TALVINOR.Onboarding.UI.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class ClientAdminController : Controller
    {
        public ActionResult ManageDivisions()
        {
            // The display name is last name, a space, then first name, so LastName "Lee" and
            // FirstName "Sam" give "Lee Sam".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // The Email key holds the login UserName, not a separate address field.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            // View() with no name resolves to the view matching the action, here ManageDivisions.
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
        public ActionResult addemployee_client()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        /// <summary>
        /// The view resolves to I9Section_2, underscore included, because the action name is used
        /// as it stands.
        /// </summary>
        public ActionResult I9Section_2()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult Reports()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult ManageManagers()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
    }
}

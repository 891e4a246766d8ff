using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json;
using TALVINOR.Onboarding.UI.Models;

namespace TALVINOR.Onboarding.UI.Controllers
{
    /// <summary>
    /// Administration controller. To allow Administration to carry out tasks via web site - eg CRUD on various database tables
    /// </summary>
    /// <seealso cref="Microsoft.AspNetCore.Mvc.Controller" />
    public partial class AdministrationController : Controller
    {
        /// <summary>
        /// Edits the stage.
        /// </summary>
        /// <returns></returns>
        public ActionResult EditStage()
        {
            // The header reads these four values, so every action here sets all of them before
            // returning the view. The name is written last name first with one space, so "Smith"
            // and "Anna" show as "Smith Anna". loginUser is a member of this partial class that is
            // not set here, so it must already hold the signed-in user before any action runs.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // The e-mail shown is taken from UserName, because the login user name holds the
            // e-mail address.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            // View() with no name renders the view that matches the action, here EditStage.
            // Renaming an action therefore needs its view renamed too.
            return View();
        }

        /// <summary>
        /// Edits the state.
        /// </summary>
        /// <returns></returns>
        public ActionResult EditState()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// Manages the branding.
        /// </summary>
        /// <returns></returns>
        public ActionResult ManageBranding()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// Manages the citizenships.
        /// </summary>
        /// <returns></returns>
        public ActionResult ManageCitizenships()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// Manages the clients.
        /// </summary>
        /// <returns></returns>
        public ActionResult ManageClients()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// Manage the districts.
        /// </summary>
        /// <returns></returns>
        public ActionResult ManageDistricts()
        {
            // The same four values as every other page, so the header looks the same across the
            // whole section.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }          
    }
}

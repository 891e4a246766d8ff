/*
 * Each of the six actions here copies the same four loginUser values into ViewBag and renders the
 * view named after the action, with no model. Nothing is read from the request, so every result
 * depends only on loginUser.
 */
using Microsoft.AspNetCore.Mvc;
using System.Net.Http;
using System.Net.Http.Headers;
using TALVINOR.Onboarding.UI.Models;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Microsoft.Extensions.Configuration;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class ClientAdminController : Controller
    {
        /// <summary>
        /// create new manger.
        /// </summary>
        /// <returns>ActionResult.</returns>
        public ActionResult NewManager()
        {
            // The name is last name, a space, then first name, so LastName "Smith" and FirstName
            // "Ann" give "Smith Ann"; a null part becomes empty, leaving " Ann".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // Email takes loginUser.UserName, not a separate email field.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            // View() with no name resolves the view from the action name, here NewManager.
            return View();
        }

        /// <summary>
        /// edit division.
        /// </summary>
        /// <returns>ActionResult.</returns>
        public ActionResult EditDivision()
  {
            // These are the same four ViewBag keys as in NewManager; a view reading them must use
            // these exact key names.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName; 
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            return View();
        }


    /// <summary>
    /// Edits the job title.
    /// </summary>
    /// <returns>ActionResult.</returns>
    public ActionResult EditJobTitle()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            // This renders the EditJobTitle view with only the ViewBag values above.
            return View();
        }

        /// <summary>
        /// Public ActionResult editemployee.
        /// </summary>
        /// <returns>ActionResult.</returns>
        public ActionResult editemployee()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
          
            // The view is looked up under the action name as written, the lowercase editemployee.
            return View();
        }

        /// <summary>
        /// Edits the user.
        /// </summary>
        /// <returns>ActionResult.</returns>
        public ActionResult EditUser()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            return View();
        }

        /// <summary>
        /// New user.
        /// </summary>
        /// <returns>ActionResult.</returns>
        public ActionResult NewUser()
        {
            // The display name order is the same here, last name first.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            // No model is passed, so the NewUser view gets its data only from ViewBag.
            return View();
        }

    }
}

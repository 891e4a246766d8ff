/*
 * Renders onboarding and I-9 pages, each after copying the session user's display name, email,
 * role ID and user ID into ViewBag. OnActionExecuting runs first on every request and loads the
 * session user into the shared field that the actions then read.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Http;
using TALVINOR.Onboarding.UI.Models;
using System.Web;
using System.Xml.Serialization;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class OnboardingController : Controller
    {
        /// <summary>
        /// Reloaded on every request, so it never carries one user's data into another request.
        /// </summary>
        private UserWorkAddress loginUser;

        /// <summary>
        /// Every action here dereferences the field, so if the session has no "UserWorkAddress"
        /// entry and this yields null, the request is sent to the login page before any action runs.
        /// </summary>
        public override void OnActionExecuting(Microsoft.AspNetCore.Mvc.Filters.ActionExecutingContext context)
        {
            // Reads the session entry under the literal key "UserWorkAddress".
            loginUser = SessionManager.Get<UserWorkAddress>(this.HttpContext.Session, "UserWorkAddress");
            // Setting context.Result short-circuits the pipeline, so the action body never sees a
            // null field.
            if (loginUser == null)
                context.Result = RedirectToAction("Login", "Login");
        }
        #region I-9
        public ActionResult ManagePreOnboarding()
        {
            // The last name comes first, separated by a space: LastName "Lee" and FirstName "Sam"
            // give "Lee Sam".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // The Email entry is filled from the account's UserName property.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// Fills the same four ViewBag entries as ManagePreOnboarding, so views that read them work
        /// alike.
        /// </summary>
        public ActionResult UpdateDepositDetails()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// The ViewBag setup is repeated in each action, so a change to it must be made in all six.
        /// </summary>
        public ActionResult AddDepositDetails()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// Sets no model, only ViewBag entries.
        /// </summary>
        public ActionResult Deposit()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// Follows the same ViewBag setup as the other actions.
        /// </summary>
        public ActionResult I9categories()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// This is the last action in the I-9 region and fills the same four ViewBag entries.
        /// </summary>
        public ActionResult I9section_1()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        #endregion
    }
}

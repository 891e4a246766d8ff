/*
 * Six page actions render their default views after copying the signed-in user's display name,
 * user name, role and ID into ViewBag, so each view can read them. Every action reads the shared
 * loginUser field of the controller, which must be populated before an action runs; a null value
 * makes the first dereference throw.
 */
using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;
using System.Net.Mail;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class ClientAdminController : Controller
    {
        public ActionResult Profile()
        {

            // Last name comes first with one space: LastName "Smith", FirstName "Ann" gives "Smith
            // Ann"; ViewBag.Email takes UserName, not a separate address field.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();


        }
        /// <summary>
        /// Same ViewBag setup as Profile; View() with no name resolves the view by action name,
        /// here EditDistrict.
        /// </summary>
        public ActionResult EditDistrict()
        {

            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult EditLocation()
        {

            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult EditNotification()
        {

            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();

        }

        public ActionResult Notification_Settings()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// Also picks its view by action name, so renaming the method needs the view renamed too.
        /// </summary>
        public ActionResult PreOnBoarding()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        
    }
}

/*
 * Six page actions each copy the same four values from loginUser into the ViewBag and then render
 * the view named after the action. The values are the display name, the user name (stored as
 * Email), the role ID and the user ID. The actions read loginUser without changing it, so they
 * share no state that they write and can be called in any order.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using TALVINOR.Onboarding.UI.Models;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class ClientAdminController : Controller
    {
        public ActionResult ManagePolicies()
        {
            // The display name puts the last name first, followed by one space, so LastName
            // "Smith" and FirstName "Ann" give "Smith Ann".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // The Email entry is filled from UserName.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            // Called with no name, View() uses MVC's default and renders the view named after the
            // action, here ManagePolicies.
            return View();
        }

        public ActionResult NewDistrict()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            return View();
        }

        public ActionResult NewDivision()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            return View();
        }

        public ActionResult NewEmployee()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            return View();
        }

        public ActionResult NewJobTitle()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            return View();
        }

        /// <summary>
        /// Each action repeats the same four-line ViewBag setup, so a change to these values has to
        /// be made in all six.
        /// </summary>
        public ActionResult NewLocation()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            return View();
        }
    }
}

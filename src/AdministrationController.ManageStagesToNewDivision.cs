/*
 * Six GET actions each copy the signed-in user's name, email, role and ID from the controller's
 * shared loginUser field into ViewBag, then render the view named after the action. None of them
 * reads request data or changes state. Every action dereferences loginUser, so it must be set
 * before any of them runs.
 */
namespace TALVINOR.Onboarding.UI.Controllers
{
    using System.Data.SqlClient;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.Extensions.Configuration;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;
    using TALVINOR.Onboarding.UI.Models;
    using System.Net.Http;
    using Microsoft.AspNetCore.Http;

    public partial class AdministrationController : Controller
    {
        //
        // GET: /ManageStages/

        public ActionResult ManageStages()
        {

            // The display name puts the last name first with one space between, so LastName "Doe"
            // and FirstName "Jane" give "Doe Jane".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // The Email value is taken from loginUser.UserName, so views show the login name as
            // the email.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            // View() with no name renders the view matching the action, here ManageStages.
            return View();
        }
        //
        // GET: /ManageStates/
        public ActionResult ManageStates()
        {
            // These four assignments repeat in every action, so a change to what the views expect
            // must be made in each one.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            return View();
        }

        //
        // GET: /NewCitizenship/
        public ActionResult NewCitizenship()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            return View();
        }

        //
        // GET: /NewClient/
        public ActionResult NewClient()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            return View();
        }

        //
        // GET: /NewDistrict/
        public ActionResult NewDistrict()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;


            return View();
        }

        //
        // GET: /NewDivision/
        public ActionResult NewDivision()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            // Like the other actions, this returns the default view with only the user values in
            // ViewBag and no model.
            return View();
        }
    }
}

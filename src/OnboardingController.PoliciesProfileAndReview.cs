/*
 * Six page actions share one pattern: each copies the signed-in user's display name, login name,
 * role and user ID from the controller's loginUser member into ViewBag, then renders the view
 * named after the action. None of them take input or change state, so the pages differ only in
 * their views.
 */
using Microsoft.AspNetCore.Http;
using System.Net.Http;
using TALVINOR.Onboarding.UI.Models;
using Newtonsoft.Json;
using Microsoft.AspNetCore.Mvc;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.Extensions.Configuration;


namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class OnboardingController : Controller
    {
        public ActionResult Policies()
        {
            // The name is built last name first with one space, so LastName "Lee" and FirstName
            // "Sam" give "Lee Sam".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // The Email key carries the login's UserName value.
            ViewBag.Email = loginUser.UserName;

            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            // With no name given, View() looks up the view matching the action name, here
            // Policies.
            return View();
        }

        public ActionResult Profile_employee()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;

            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult Review()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;

            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult SelectDocuments()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;

            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }


        public ActionResult Signin()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;

            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }


        public ActionResult AddOnboardingEmployee()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;

            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            // The view for AddOnboardingEmployee is found the same way, by action name.
            return View();
        }
    }
}

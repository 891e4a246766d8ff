/*
 * Serves six administration pages. Each action copies the same four values from loginUser into
 * ViewBag and then renders the view that matches its own action name. No action reads request
 * input or returns data, so the ViewBag entries are all the view receives from these methods.
 */
using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;
using Newtonsoft.Json;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class AdministrationController : Controller
    {
        public ActionResult NewFilingStatus()
        {
            // The name is built last name first with one space between, so LastName "Smith" and
            // FirstName "Lee" give "Smith Lee". A null part concatenates as empty and leaves a
            // stray space.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // Email is filled from UserName, not from a separate address field.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            // View() with no name resolves by convention to the view named after this action.
            return View();
        }
        public ActionResult NewI9Document()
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
        public ActionResult NewLocation()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult ManagePolicies()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult NewRace()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            // Every action repeats the same four assignments, so a change to this block must be
            // made in all six to keep the pages alike.
            return View();
        }
    }
}

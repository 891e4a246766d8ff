/*
 * Six administration page actions each copy the same four details of loginUser into ViewBag and
 * return the view named after the action, with no model. None of them reads request input or
 * changes data. Each depends on loginUser being set before it runs, or the first dereference
 * throws.
 */
using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class AdministrationController : Controller
    {
        public ActionResult ManageDivisions()
        {
            // Last name comes first, joined by one space, so LastName "Doe" and FirstName "Ann"
            // gives "Doe Ann".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // Email is filled from UserName, so the view shows the login name as the address.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            // View() with no name resolves the view from the action name, here ManageDivisions.
            return View();
        }

        public ActionResult ManageFilingStatus()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult ManageI9Documents()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult ManageJobTitles()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult ManageLocations()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult ManageRaces()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            // Same ViewBag keys as the other actions, so the pages share one header.
            return View();
        }
    }
}

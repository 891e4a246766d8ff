/*
 * Renders six GET views of the client admin area: each action copies the current loginUser's name,
 * UserName, RoleID and UserID into ViewBag and returns the view named after the action, with no
 * model. All of them read the same loginUser member, so it must be set before any action runs.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;
using System;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class ClientAdminController : Controller
    {
        // GET: /ClientAdmin_AddNotification
        public ActionResult AddNotification()
        {
            // Last name comes first, then one space: LastName "Lee" and FirstName "Ana" give "Lee
            // Ana"; a null part joins as empty, giving "Lee ".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // Email is filled from the login's UserName value.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        // GET: /ClientAdmin_ManageUsers
        public ActionResult ManageUsers()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        // GET: /ClientAdmin
        public ActionResult Index()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        // GET: /ClientAdmin_ManageDistricts
        public ActionResult ManageDistricts()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        // GET: ClientAdmin_ManageJobTitles
        public ActionResult ManageJobTitles()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        // GET: ClientAdmin_ManageLocations
        public ActionResult ManageLocations()
        {
            // Same setup as the other five actions, so any change to these ViewBag entries must be
            // repeated in all six.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
    }
}

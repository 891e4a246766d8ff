/*
 * Six onboarding pages, the w4 steps plus an I-9 Section 3 review, are served by actions that each
 * copy the same four loginUser values into ViewBag and render the view named after the action. No
 * action reads request data or changes state.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class OnboardingController : Controller
    {

        public ActionResult w4()
        {
            // The display name is built last name first with one space: LastName "Doe" and
            // FirstName "Jan" give "Doe Jan". A null part becomes an empty string, leaving a stray
            // space.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // Email is filled from loginUser.UserName, so the view shows the login name under that
            // key.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            // View() with no name resolves the view named after the action, here w4.
            return View();
        }
        public ActionResult W4_TwoEarners()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult W4_PersonalAllowence()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        /// <summary>
        /// This action sets the same four keys as the w4 actions, so any change to that set must be
        /// repeated in all six actions.
        /// </summary>
        public ActionResult I9Section_3_Review()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult W4_Deductions()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult W4_WithholdingAllowance()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
    }
}

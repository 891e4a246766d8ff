/*
 * Each action fills the same four ViewBag header values from the controller's loginUser and then
 * renders the view named after the action, with no model. The ViewBag values must be set before
 * View() returns, because the view reads them when it renders.
 */
using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class AdministrationController : Controller
    {
//Filing Status
        public ActionResult EditFilingStatus()
        {
            #region Header info
            // The name shows the surname first, joined by one space: LastName "Smith" and
            // FirstName "Ann" give "Smith Ann".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // The header's email is taken from the login user name.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            #endregion
            // With no view name given, View() finds the view by the action name, here
            // EditFilingStatus.
            return View();
        }

        //Edit I9 Document
        public ActionResult EditI9Document()
        {
            #region Header info
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            #endregion
            // This is the same header block as in EditFilingStatus, so a change to the header must
            // be repeated in all six actions.
            return View();
        }

        //Edit JobTitle
        public ActionResult EditJobTitle()
        {
            #region Header info
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            #endregion
            return View();
        }

        //Edit Location
        public ActionResult EditLocation()
        {
            #region Header info
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            #endregion
            // Renders EditLocation with only the ViewBag data.
            return View();
        }

        //Edit Policy
        public ActionResult EditPolicy()
        {
            #region Header info
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            #endregion
            return View();
        }

        //Edit Race
        public ActionResult EditRace()
        {
            #region Header info
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            #endregion
            return View();
        }
    }
}

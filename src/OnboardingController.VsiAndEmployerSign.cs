/*
 * Five actions each copy the signed-in user's display name, email, role ID and user ID from the
 * controller's loginUser into ViewBag, then render the view named after the action. Each is a
 * plain GET-style page with no model, so the views depend only on these ViewBag values.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Microsoft.AspNetCore.Http;
using TALVINOR.Onboarding.UI.Models;


namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class OnboardingController : Controller
    {
        #region VS I-3
        public ActionResult Vsi3()
        {
            // The name is built last name first with one space, so LastName "Lee" and FirstName
            // "Ana" give "Lee Ana".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // Email is filled from the login UserName, not from a separate address field.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;           
            // View() with no name resolves the view by action name, here Vsi3.
            return View();
        }
        #endregion

        #region vsi4
        public ActionResult Vsi4()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        #endregion

        #region VSI-Review
        public ActionResult VsiReview()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        #endregion

        #region Upload_document_Views
        public ActionResult Upload_document_Views()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        #endregion

        #region I9section-2-EmployerSign
        public ActionResult I9section_2_EmployerSign()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            // Resolves the I9section_2_EmployerSign view by action name, with the same four
            // ViewBag values as the other actions.
            return View();
        }

        #endregion
    }
}

using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using TALVINOR.Onboarding.UI.Models;
using Microsoft.AspNetCore.Http;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class OnboardingController : Controller
    {
        /// <summary>
        /// Fills the ViewBag with the signed-in user's name, email, role and ID, then renders the
        /// view named after the action; loginUser must be set before this runs, or the first read
        /// throws.
        /// </summary>
        public ActionResult I9section_1_Attestation()
        {
            // Puts the surname first: LastName "Doe" and FirstName "Jane" give "Doe Jane"; a null
            // part joins as empty, leaving a stray space such as " Jane".
            ViewBag.UserName = this.loginUser.LastName + " " + this.loginUser.FirstName;
            // The email shown is loginUser.UserName, so the login name serves as the address.
            ViewBag.Email = this.loginUser.UserName;
            ViewBag.RoleID = this.loginUser.RoleID;
            ViewBag.UserID = this.loginUser.UserID;
            return View();
        }

        /// <summary>
        /// Sets the same four ViewBag values as the attestation action, so any view needing more
        /// user data means editing every action.
        /// </summary>
        public ActionResult I9section_1_preparer()
        {
            ViewBag.UserName = this.loginUser.LastName + " " + this.loginUser.FirstName;
            ViewBag.Email = this.loginUser.UserName;
            ViewBag.RoleID = this.loginUser.RoleID;
            ViewBag.UserID = this.loginUser.UserID;
            return View();
        }

        public ActionResult I9section_1_review()
        {
            ViewBag.UserName = this.loginUser.LastName + " " + this.loginUser.FirstName;
            ViewBag.Email = this.loginUser.UserName;
            ViewBag.RoleID = this.loginUser.RoleID;
            ViewBag.UserID = this.loginUser.UserID;    
            return View();
        }

        public ActionResult I9section_2()
        {
            ViewBag.UserName = this.loginUser.LastName + " " + this.loginUser.FirstName;
            ViewBag.Email = this.loginUser.UserName;
            ViewBag.RoleID = this.loginUser.RoleID;
            ViewBag.UserID = this.loginUser.UserID;
            
            return View();
        }

        public ActionResult I9section_3()
        {
            ViewBag.UserName = this.loginUser.LastName + " " + this.loginUser.FirstName;
            ViewBag.Email = this.loginUser.UserName;
            ViewBag.RoleID = this.loginUser.RoleID;
            ViewBag.UserID = this.loginUser.UserID;

            return View();
        }

        /// <summary>
        /// No sign-in happens here; it only renders a view with the current user's data.
        /// </summary>
        public ActionResult Managerlogin()
        {
            ViewBag.UserName = this.loginUser.LastName + " " + this.loginUser.FirstName;
            ViewBag.Email = this.loginUser.UserName;
            ViewBag.RoleID = this.loginUser.RoleID;
            ViewBag.UserID = this.loginUser.UserID;
            return View();
        }
    }
}

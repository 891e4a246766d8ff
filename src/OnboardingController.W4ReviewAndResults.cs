/*
 * Six parameterless actions each render their view after copying the current user's display name,
 * email, role and ID from loginUser into ViewBag. The only state they share is loginUser, which
 * they read but never change, so the actions can be called in any order.
 */
using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.Hosting;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class OnboardingController : Controller
    {
        /// <summary>
        /// Each action copies the same four values into ViewBag. The view has them only if they are
        /// set here before View() is called. A request with no loginUser is sent to the login page
        /// before any action runs.
        /// </summary>
        public ActionResult W4_Review()
        {

            // The name is last name, a space, then first name: LastName "Ray" and FirstName "Ana"
            // give "Ray Ana". A null part counts as empty, which leaves a stray space.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // Email is filled from loginUser.UserName, so the view shows the login name in the
            // email slot.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            // View() without a name looks up the view by the action name, here W4_Review.
            return View();

        }
        public ActionResult ReadPolicies()
        { 
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();

        }
        public ActionResult Success()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult Everify()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        public ActionResult UnSuccess()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        /// <summary>
        /// The view is found as State_w4_2nd, so renaming this action also requires renaming its
        /// view.
        /// </summary>
        public ActionResult State_w4_2nd()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
    }
}

/*
 * Six actions render onboarding pages for document upload and viewing, a W-4 step and two VSI
 * steps. Each one copies the same four fields from the controller's shared loginUser into ViewBag,
 * so that its view can show who is signed in. Each then returns the view that MVC finds by the
 * action's own name. loginUser must be set before any of these actions runs, or reading its fields
 * throws.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;
using Newtonsoft.Json;
using Microsoft.Extensions.Configuration;
using System.Dynamic;
using Newtonsoft.Json.Linq;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Console;
using Microsoft.Extensions.Logging.Debug;
using Microsoft.Extensions.FileProviders;
using Microsoft.AspNetCore.Http.Extensions;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class OnboardingController : Controller
    {
        public Microsoft.AspNetCore.Mvc.ActionResult State_w4_3rd()
        {

            // The display name puts the last name first, then a space, then the first name. A null
            // part counts as empty in C# concatenation, so a null FirstName still leaves the
            // trailing space.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // The Email entry is filled from UserName, so views get the login name under that key.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            // View() with no name resolves to the view named after this action, State_w4_3rd.
            return View();
        }

        public Microsoft.AspNetCore.Mvc.ActionResult Upload_document()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// UploadDocuments is a separate action from Upload_document, so each one resolves to its
        /// own view.
        /// </summary>
        public Microsoft.AspNetCore.Mvc.ActionResult UploadDocuments()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public Microsoft.AspNetCore.Mvc.ActionResult ViewDocument()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();

        }
        /// <summary>
        /// Vsi1 and Vsi2 differ only in the view they resolve to.
        /// </summary>
        public Microsoft.AspNetCore.Mvc.ActionResult Vsi1()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();

        }

        public Microsoft.AspNetCore.Mvc.ActionResult Vsi2()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();

        }

    }
}

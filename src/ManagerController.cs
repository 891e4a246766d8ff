/*
 * Serves a set of manager pages that each render a view with the same header data about the
 * current user. Before any action runs, OnActionExecuting stores a fixed manager record in the
 * session and reads it back into the loginUser field. Every action depends on that hook having run
 * earlier in the same request. Each action then copies the user's name, user name, role and ID
 * into ViewBag and returns the view named after the action, so all the views share one set of four
 * ViewBag keys.
 */
using TALVINOR.Onboarding.UI.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Hosting;

namespace TALVINOR.Onboarding.UI.Controllers
{
    /// <summary>
    /// Deriving from Controller is what makes the MVC pipeline call OnActionExecuting ahead of
    /// every action below. No action has a verb attribute, so each responds to any HTTP method its
    /// route matches.
    /// </summary>
    public class ManagerController : Controller
    {
        /// <summary>
        /// Assigned anew on each request by OnActionExecuting. Under default activation a
        /// controller instance serves a single request, so the value is not carried across
        /// requests. Every action dereferences it, so it must be non-null by the time an action
        /// body runs.
        /// </summary>
        private UserWorkAddress loginUser;

        /// <summary>
        /// Runs before every action in this controller and reads nothing from the incoming request.
        /// Each call gets the same record, whoever sends the request.
        /// </summary>
        public override void OnActionExecuting(ActionExecutingContext context)
        {
            UserWorkAddress user = new UserWorkAddress();
            // The views receive this value as ViewBag.RoleID. FirstName and UserID are never
            // assigned here, so they keep whatever UserWorkAddress gives them by default.
            user.RoleID = 3;
            user.LastName = "Manager";
            user.UserName = "manager@mail.example";
            // Writes under the key "UserWorkAddress" and replaces any record stored there earlier
            // in the session. The next line reads the same key, so both strings must match or the
            // read returns something else. HttpContext.Session throws if session middleware is not
            // registered for the app.
            SessionManager.Set(HttpContext.Session, "UserWorkAddress", user);
            // loginUser gets whatever SessionManager.Get yields for the key, not the local user
            // object itself. The actions therefore see the record as it comes back through the
            // session.
            loginUser = SessionManager.Get<UserWorkAddress>(HttpContext.Session, "UserWorkAddress");
        }

        public ActionResult NewEmployee()
        {
            // Last name comes first, followed by one space. With LastName "Manager" and a null
            // FirstName the result is "Manager " with a trailing space, because C# concatenation
            // treats null as empty.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            // OnActionExecuting never sets UserID, so this passes on whatever value the session
            // round trip returns.
            ViewBag.UserID = loginUser.UserID;
            // View() with no name looks up a view matching the action, here NewEmployee, in the
            // controller's own view folder and then the shared one.
            return View();
        }

        public ActionResult ManagePreOnBoarding()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult ManageUsers()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// Every action repeats these same four assignments. A ViewBag key added to one action is
        /// missing from the views of all the others.
        /// </summary>
        public ActionResult everify()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult success()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult unsuccess()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult i9section1review()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult vsireview()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// Both this and vsireview render their own view named after the action, not a shared
        /// review view.
        /// </summary>
        public ActionResult review()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult deposit()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult policies()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult UploadDocuments()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult signin()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// The underscore carries into both the action segment of the URL and the view name, so the
        /// view file must be named i9section_3.
        /// </summary>
        public ActionResult i9section_3()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// Like every other action, this one needs OnActionExecuting to have filled loginUser
        /// before it runs.
        /// </summary>
        public ActionResult managerlogin()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult Profile()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult managemanagers()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult addemployee()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// NewUser and addemployee are separate actions, each with its own view, even though both
        /// only set the same ViewBag data.
        /// </summary>
        public ActionResult NewUser()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult addnotification()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult editemployee()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult EditUser()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult editnotification()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// Same pattern as i9section_3: the view file must carry the exact underscored name
        /// i9section_2.
        /// </summary>
        public ActionResult i9section_2()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
      }

        /// <summary>
        /// Action names are matched without regard to case, so a request for Index reaches this
        /// lowercase method. The view lookup, though, uses the action name as the route resolved
        /// it.
        /// </summary>
        public ActionResult index()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult managenotifications()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// The underscored name carries through as Notification_Settings in the URL and in the view
        /// lookup.
        /// </summary>
        public ActionResult Notification_Settings()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        public ActionResult sharedwithme()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

        /// <summary>
        /// A separate action from ManagePreOnBoarding, with its own view. Which one a request
        /// reaches depends only on the action name in the route.
        /// </summary>
        public ActionResult preonboarding()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }

    }
}

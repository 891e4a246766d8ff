/*
 * Serves the login-related pages: forgot password, login, logout, master and reset password. Each
 * action returns the view matching its own name. None passes a model, reads input, or touches
 * session or ViewBag.
 */
using Microsoft.AspNetCore.Mvc;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public class LoginController : Controller
    {
        // Get: /<controller>/
        public ActionResult ForgotPassword()
        {
            
            return View();
        }

        // GET: /<controller>/
        public ActionResult Login()
        {
            return View();
        }

        // GET: /<controller>/
        public ActionResult Logout()
        {
            return View();
        }

        // GET: /<controller>/
        public ActionResult Master()
        {
            return View();
        }

        // GET: /<controller>/
        public ActionResult ResetPassword()
        {
            return View();
        }
    }
}

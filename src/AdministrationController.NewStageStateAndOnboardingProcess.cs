/*
 * Three actions render the stage, state and onboarding process pages, each first copying the same
 * four values from loginUser into ViewBag for the view to read. None takes input, and each returns
 * the view named after its action.
 */
using System.Dynamic;
using Microsoft.AspNetCore.Mvc;


namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class AdministrationController : Controller
    {
        #region New Stage
        public ActionResult NewStage()
        {
            // The display name is surname first, so LastName "Smith" and FirstName "Ann" give
            // "Smith Ann".
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            // Email is filled from UserName, not from a separate email field.
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            
            return View();

        }
        #endregion
        
        #region New State
        public ActionResult NewState()
        {
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;

            return View();
        }
        #endregion



        #region Onboarding Process
        //Onboarding_Process
        public ActionResult Onboarding_Process()
        {
            // Any change to these four assignments must be made in all three actions to keep the
            // pages consistent.
            ViewBag.UserName = loginUser.LastName + " " + loginUser.FirstName;
            ViewBag.Email = loginUser.UserName;
            ViewBag.RoleID = loginUser.RoleID;
            ViewBag.UserID = loginUser.UserID;
            return View();
        }
        #endregion







    }
}

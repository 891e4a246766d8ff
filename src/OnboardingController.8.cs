using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;
using TALVINOR.Onboarding.UI.Helpers;
using System.Web;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class OnboardingController : Controller
    {
    }
}

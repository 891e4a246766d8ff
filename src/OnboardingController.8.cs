using Microsoft.AspNetCore.Mvc;
using TALVINOR.Onboarding.UI.Models;
using System.Web;

namespace TALVINOR.Onboarding.UI.Controllers
{
    public partial class OnboardingController : Controller
    {
    }
}

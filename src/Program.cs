/*
 * Starts the MVC web app with an in-memory session store, serving the login page at the site root
 * and every other page by controller and action.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace TALVINOR.Onboarding.UI
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.AddControllersWithViews();
            builder.Services.AddDistributedMemoryCache();
            builder.Services.AddSession();

            var app = builder.Build();
            // Session middleware is added before the routes are mapped, so controllers can read
            // and write HttpContext.Session.
            app.UseSession();
            // The empty pattern sends "/" to LoginController.Login.
            app.MapControllerRoute("login", "", new { controller = "Login", action = "Login" });
            app.MapControllerRoute("default", "{controller}/{action=Index}/{id?}");
            app.Run();
        }
    }
}

/*
 * Integration tests host the app in memory through WebApplicationFactory and send GET requests
 * with an HttpClient. Each test makes its own client, and that client keeps the session cookie
 * between requests. So visiting a role's start page (/ClientAdmin, /Manager or
 * /Employee/I9categories) signs that user in, and later pages in the same client must render that
 * user's header. Open checks for 200 OK and returns the body, and AssertPages runs Open over many
 * actions of one controller. The last test shows that a client without a cookie gets the login
 * page.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace TALVINOR.Onboarding.UI.Tests
{
    /// <summary>
    /// All tests in the class share one host. They stay apart because each test creates its own
    /// HttpClient, which has its own cookie jar.
    /// </summary>
    public class PageTests : IClassFixture<WebApplicationFactory<Program>>
    {
        /// <summary>
        /// Each constant is the exact HTML line a page prints for the session user. The three
        /// differ by name, email and role number (2, 3 or 4), so a Contains check shows which role
        /// is signed in.
        /// </summary>
        const string ClientAdminHeader = "<p>Client Admin, jdoe@mail.example, role 2, user 0</p>";
        const string ManagerHeader = "<p>Manager , manager@mail.example, role 3, user 0</p>";
        const string EmployeeHeader = "<p>Employee , employee@example.com, role 4, user 0</p>";

        readonly WebApplicationFactory<Program> factory;

        public PageTests(WebApplicationFactory<Program> factory)
        {
            this.factory = factory;
        }

        static async Task<string> Open(HttpClient client, string path)
        {
            var response = await client.GetAsync(path);
            var body = await response.Content.ReadAsStringAsync();
            // Pairing the path with the status puts the failing URL into the assertion message,
            // because xUnit prints both tuples when they differ.
            Assert.Equal((path, HttpStatusCode.OK), (path, response.StatusCode));
            return body;
        }

        /// <summary>
        /// Builds "/controller/action" for each action and checks that the body contains the
        /// header. The client passed in carries the session cookie, so the header reflects whoever
        /// that client signed in as earlier.
        /// </summary>
        static async Task AssertPages(HttpClient client, string controller, string[] actions, string header)
        {
            foreach (var action in actions)
            {
                var path = "/" + controller + "/" + action;
                Assert.Contains(header, await Open(client, path));
            }
        }

        [Fact]
        public async Task SignInPagesShowTheirHeadings()
        {
            var client = factory.CreateClient();
            // Each path is paired with the text expected inside an h1. "/" is included to test the
            // root login route on its own.
            var pages = new[]
            {
                ("/", "Login"), ("/Login/Login", "Login"), ("/Login/ForgotPassword", "Forgot Password"),
                ("/Login/ResetPassword", "Reset Password"), ("/Login/Logout", "Logout"), ("/Login/Master", "Master"),
            };
            foreach (var (path, heading) in pages)
            {
                Assert.Contains("<h1>" + heading + "</h1>", await Open(client, path));
            }
        }

        [Fact]
        public async Task ClientAdminPagesShowTheClientAdmin()
        {
            var client = factory.CreateClient();
            // This first visit also puts the client admin into this client's session, and the
            // action loop below depends on it.
            Assert.Contains("<h1>Client Administration</h1>", await Open(client, "/ClientAdmin"));
            await AssertPages(client, "ClientAdmin", new[]
            {
                "unsuccess", "i9section1review", "Deposit", "Policies", "Upload_document", "Signin", "I9section_3",
                "Managerlogin", "review_client", "VsiReview", "NewPolicy", "EditPolicy", "ManageDivisions",
                "ManageNotifications", "addemployee_client", "I9Section_2", "Reports", "ManageManagers",
                "AddNotification", "ManageUsers", "Index", "ManageDistricts", "ManageJobTitles", "ManageLocations",
                "ManagePolicies", "NewDistrict", "NewDivision", "NewEmployee", "NewJobTitle", "NewLocation",
                "NewManager", "EditDivision", "EditJobTitle", "editemployee", "EditUser", "NewUser", "Profile",
                "EditDistrict", "EditLocation", "EditNotification", "Notification_Settings", "PreOnBoarding",
                "I9section_1_review", "W4_Review", "ShareWithMe", "ManagePreOnBoarding", "everify", "success",
            }, ClientAdminHeader);
        }

        [Fact]
        public async Task ManagerPagesShowTheManager()
        {
            var client = factory.CreateClient();
            Assert.Contains(ManagerHeader, await Open(client, "/Manager"));
            // MVC matches action names without regard to case, so the lowercase and mixed-case
            // entries reach their actions the same way.
            await AssertPages(client, "Manager", new[]
            {
                "NewEmployee", "ManagePreOnBoarding", "ManageUsers", "everify", "success", "unsuccess",
                "i9section1review", "vsireview", "review", "deposit", "policies", "UploadDocuments", "signin",
                "i9section_3", "managerlogin", "Profile", "managemanagers", "addemployee", "NewUser",
                "addnotification", "editemployee", "EditUser", "editnotification", "i9section_2", "index",
                "managenotifications", "Notification_Settings", "sharedwithme", "preonboarding",
            }, ManagerHeader);
        }

        [Fact]
        public async Task EmployeeStartRedirectsToTheI9Categories()
        {
            var client = factory.CreateClient();
            var response = await client.GetAsync("/Employee");
            // The client follows the redirect, so RequestMessage is the final request. Its path
            // proves that /Employee sent the browser on to the I9 categories page.
            Assert.Equal("/Onboarding/I9categories", response.RequestMessage.RequestUri.AbsolutePath);
            Assert.Contains(EmployeeHeader, await response.Content.ReadAsStringAsync());
            await AssertPages(client, "Employee", new[] { "I9categories" }, EmployeeHeader);
        }

        [Fact]
        public async Task OnboardingFormsShowTheEmployeeSignedInBefore()
        {
            var client = factory.CreateClient();
            // Opening this page first stores the employee in this client's session. The last test
            // shows such pages render the login heading when no user is stored.
            await Open(client, "/Employee/I9categories");
            await AssertPages(client, "Onboarding", new[]
            {
                "I9section_1_Attestation", "I9section_1_preparer", "I9section_1_review", "I9section_2",
                "I9section_3", "Managerlogin", "Policies", "Profile_employee", "Review", "SelectDocuments", "Signin",
                "AddOnboardingEmployee", "w4", "W4_TwoEarners", "W4_PersonalAllowence", "I9Section_3_Review",
                "W4_Deductions", "W4_WithholdingAllowance", "W4_Review", "ReadPolicies", "Success", "Everify",
                "UnSuccess", "State_w4_2nd", "State_w4_3rd", "Upload_document", "UploadDocuments", "ViewDocument",
                "Vsi1", "Vsi2", "Vsi3", "Vsi4", "VsiReview", "Upload_document_Views", "I9section_2_EmployerSign",
                "ManagePreOnboarding", "UpdateDepositDetails", "AddDepositDetails", "Deposit", "I9categories",
                "I9section_1",
            }, EmployeeHeader);
        }

        [Fact]
        public async Task AdministrationPagesShowTheManagerSignedInBefore()
        {
            var client = factory.CreateClient();
            // Opening /Manager stores the manager in the session, and every Administration page
            // must then show the manager header.
            await Open(client, "/Manager");
            await AssertPages(client, "Administration", new[]
            {
                "EditFilingStatus", "EditI9Document", "EditJobTitle", "EditLocation", "EditPolicy", "EditRace",
                "EditStage", "EditState", "ManageBranding", "ManageCitizenships", "ManageClients", "ManageDistricts",
                "ManageDivisions", "ManageFilingStatus", "ManageI9Documents", "ManageJobTitles", "ManageLocations",
                "ManageRaces", "ManageStages", "ManageStates", "NewCitizenship", "NewClient", "NewDistrict",
                "NewDivision", "NewFilingStatus", "NewI9Document", "NewJobTitle", "NewLocation", "ManagePolicies",
                "NewRace", "NewStage", "NewState", "Onboarding_Process", "EditDivision", "EditBranding",
                "EditCitizenship", "NewPolicy", "EditClient", "EditDistrict",
            }, ManagerHeader);
        }

        [Fact]
        public async Task DashboardShowsTheEmployeeSignedInBefore()
        {
            var client = factory.CreateClient();
            // Dashboard shows whoever is in the session, here the employee signed in just before.
            await Open(client, "/Employee/I9categories");
            var body = await Open(client, "/Dashboard");
            Assert.Contains(EmployeeHeader, body);
            Assert.Contains("<h1>Dashboard</h1>", body);
        }

        [Fact]
        public async Task NotificationPagesShowTheManagerSignedInBefore()
        {
            var client = factory.CreateClient();
            await Open(client, "/Manager");
            await AssertPages(client, "Notification", new[]
            {
                "EditNotification", "ManageNotifications", "NewNotification", "Notification_Settings",
            }, ManagerHeader);
        }

        [Fact]
        public async Task DocumentPagesShowTheEmployeeSignedInBefore()
        {
            var client = factory.CreateClient();
            await Open(client, "/Employee/I9categories");
            await AssertPages(client, "Document", new[] { "ManageFolders_Files", "NewFolder_File", "ShareWithMe" },
                EmployeeHeader);
        }

        [Fact]
        public async Task ReportShowsTheManagerSignedInBefore()
        {
            var client = factory.CreateClient();
            await Open(client, "/Manager");
            await AssertPages(client, "Reports", new[] { "Report" }, ManagerHeader);
        }

        [Fact]
        public async Task SignInReplacesTheSessionUser()
        {
            var client = factory.CreateClient();
            await Open(client, "/Manager");
            // A second sign-in in the same client replaces the first, so after the manager,
            // Dashboard must show the client admin.
            await Open(client, "/ClientAdmin");
            Assert.Contains(ClientAdminHeader, await Open(client, "/Dashboard"));
        }

        [Fact]
        public async Task SessionPagesSendNobodySignedInInThisBrowserToTheLogin()
        {
            // A throwaway client signs a manager in, so the server's session store holds a user,
            // but only under that client's cookie.
            await Open(factory.CreateClient(), "/Manager");
            // This new client sends no session cookie, so each page must fall back to the login
            // heading while still returning 200 OK, as Open requires.
            var client = factory.CreateClient();
            foreach (var path in new[] { "/Onboarding/Vsi1", "/Administration/ManageStates", "/Dashboard",
                "/Notification/NewNotification", "/Document/ShareWithMe", "/Reports/Report" })
            {
                Assert.Contains("<h1>Login</h1>", await Open(client, path));
            }
        }
    }
}

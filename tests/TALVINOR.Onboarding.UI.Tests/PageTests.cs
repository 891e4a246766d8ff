using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace TALVINOR.Onboarding.UI.Tests
{
    public class PageTests : IClassFixture<WebApplicationFactory<Program>>
    {
        readonly WebApplicationFactory<Program> factory;

        public PageTests(WebApplicationFactory<Program> factory)
        {
            this.factory = factory;
        }

        static async Task<string> Open(HttpClient client, string path)
        {
            var response = await client.GetAsync(path);
            var body = await response.Content.ReadAsStringAsync();
            Assert.Equal((path, HttpStatusCode.OK), (path, response.StatusCode));
            return body;
        }

        [Fact]
        public async Task SignInPagesShowTheirHeadings()
        {
            var client = factory.CreateClient();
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
    }
}

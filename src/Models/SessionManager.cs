/*
 * Keeps values in the ASP.NET Core session as JSON strings under string keys, and turns them back
 * into typed objects when they are read.
 */
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;

namespace TALVINOR.Onboarding.UI.Models
{
    public static class SessionManager
    {
        public static void Set<T>(ISession session, string key, T value)
        {
            session.SetString(key, JsonConvert.SerializeObject(value));
        }

        public static T Get<T>(ISession session, string key)
        {
            var value = session.GetString(key);
            // A key that was never set returns default(T), which is null for a class or 0 for an
            // int, instead of throwing.
            return value == null ? default(T) : JsonConvert.DeserializeObject<T>(value);
        }
    }
}

/*
 * Checks a username and password against the VIX service and returns an identity carrying an HTTP
 * status and message rather than throwing. A security token is fetched, the user's details are
 * loaded, and non-admins are refused while the administrator policy check holds. Accepted
 * identities get a generated provider token as their single claim and are cached for two minutes
 * under the username-password pair. Refusals and failures are not cached, so each retry calls the
 * service again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Caching;
using Hydra.Web.Common;
using Nancy;
using Nancy.Authentication.Basic;
using Nancy.Security;

namespace Hydra.VistA.Web
{
    public class UserValidator : IUserValidator
    {
        public IUserIdentity Validate(string username, string password)
        {
            var key = $"{username}:{password}";
            var cache = MemoryCache.Default;
            // A cache miss yields null, and the cast passes null through to the check below.
            var identity = (UserIdentity)cache[key];

            if (identity == null)
            {
                var userIdentity = new UserIdentity
                {
                    HttpStatusCode = HttpStatusCode.OK,
                    UserName = username,
                };

                // The following code does the actual validation
                try
                {
                    var token = VixServiceUtil.GetVixSecurityToken(username, password);
                    if(string.IsNullOrEmpty(token))
                    {
                        // An empty token counts as failure; the catch below turns this message
                        // into an Unauthorized result.
                        throw new Exception("Error fetching security token");
                    }

                    var details = VixServiceUtil.GetUserDetails(token);

                    if (!details.IsAdmin && PolicyUtil.IsPolicyEnabled("Dashboard.RequireAdministrator", true))
                    {
                        userIdentity.HttpStatusCode = HttpStatusCode.Unauthorized;
                        userIdentity.Message = "User not authorized";
                    }
                    else
                    {
                        var providerToken = VixServiceUtil.GenerateToken(details.Id, token);
                        userIdentity.Claims = new List<string> {providerToken};

                        // ReSharper disable once UseObjectOrCollectionInitializer
                        var policy = new CacheItemPolicy();
                        policy.AbsoluteExpiration = DateTimeOffset.Now.AddMinutes(2);
                        // Only this accepted path is cached.
                        cache.Set(key, userIdentity, policy);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, from the token fetch, user-detail lookup or policy check,
                    // becomes an Unauthorized identity.
                    userIdentity.HttpStatusCode = HttpStatusCode.Unauthorized;
                    userIdentity.Message = ex.Message;
                }
                return userIdentity;
            }

            return identity;
        }
    }
}

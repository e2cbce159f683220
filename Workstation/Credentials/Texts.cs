/*
 * Heading strings are looked up by fixed keys in the assembly's "Credentials.Texts" resources.
 * ResourceManager.GetString returns null for a missing key.
 */
using System.Resources;

namespace Credentials
{
    internal static class Texts
    {
        /// <summary>
        /// One instance, created when the type initializes, serves all three text classes, and
        /// lookups follow the current UI culture.
        /// </summary>
        internal static readonly ResourceManager ResourceManager = new ResourceManager("Credentials.Texts", typeof(Texts).Assembly);
    }

    internal static class FormatStrings
    {
        public static string HeadingAdministratorUserConfirmationRequired()
        {
            return Texts.ResourceManager.GetString("HeadingAdministratorUserConfirmationRequired");
        }
    }

    internal static class DialogTexts
    {
        public static string HeadingAdministratorApprovalRequired()
        {
            return Texts.ResourceManager.GetString("HeadingAdministratorApprovalRequired");
        }
    }

    internal static class PromptTexts
    {
        public static string HeadingUserApprovalRequired()
        {
            return Texts.ResourceManager.GetString("HeadingUserApprovalRequired");
        }
    }
}

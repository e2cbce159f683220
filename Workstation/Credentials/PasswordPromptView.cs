/*
 * Builds a PasswordDialog from the prompt and optional error details; the base prompt owns it and
 * disposes it.
 */
namespace Credentials
{
    internal sealed partial class PasswordPromptView
    {
        public PasswordPromptView(string prompt, bool errorChallenge, string errorMessage)
            : base(new PasswordDialog(prompt, errorChallenge, errorMessage))
        {
        }

        public PasswordPromptView(string prompt)
            : base(new PasswordDialog(prompt))
        {
        }
    }
}

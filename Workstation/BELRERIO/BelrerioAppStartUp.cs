/*
 * Runs a login dialog when a session starts. The session manager gets the dialog from its
 * extension point and fills it with the user fields saved in the annotation settings. If the user
 * confirms, the edited fields are written back and saved, and the session is marked started.
 * Cancelling, or any exception, leaves the session unstarted; exceptions are shown in a message
 * box.
 */
using System;
using BrateRa.Common;
using BrateRa.Desktop;

namespace BELRERIO
{
    /// <summary>
    /// CreateExtension on this point supplies the dialog that Login casts to IBelrerioLoginDialog.
    /// </summary>
    [ExtensionPoint()]
    public class BelrerioLoginDialogExtensionPoint : ExtensionPoint<IBelrerioLoginDialog>
    {
    }

    [ExtensionOf(typeof(SessionManagerExtensionPoint))]
    public class BelrerioSessionManager : SessionManager
    {

        protected override bool InitiateSession()
        {
            try
            {
                return Login();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and returning false reports that the
                // session failed to start.
                BrateRa.Desktop.Application.ShowMessageBox(ex.Message, BrateRa.Common.MessageBoxActions.Ok);
                return false;
            }       
           
        }

        protected override void TerminateSession()
        {            
            base.SessionStatus = SessionStatus.Terminated;
        }

        private bool Login()
        {
            BrateRa.Common.ExtensionPoint xp = new BelrerioLoginDialogExtensionPoint();
            // The using block disposes the dialog whether the user confirms or cancels.
            using (IBelrerioLoginDialog loginDialog = (IBelrerioLoginDialog)xp.CreateExtension())
            {
                loginDialog.UserName = AIM.Annotation.Configuration.AimSettings.Default.UserName;
                loginDialog.LoginName = AIM.Annotation.Configuration.AimSettings.Default.UserLoginName;
                loginDialog.RoleInTrial = AIM.Annotation.Configuration.AimSettings.Default.UserRoleInTrial;
                loginDialog.NumberWithinRoleOfClinicalTrial = AIM.Annotation.Configuration.AimSettings.Default.UserNumberWitinRoleOfClinicalTrial;

                // If Show returns false, the settings keep their earlier values and Login falls
                // through to return false.
                if (loginDialog.Show())
                {
                    AIM.Annotation.Configuration.AimSettings.Default.UserName = loginDialog.UserName;
                    AIM.Annotation.Configuration.AimSettings.Default.UserLoginName = loginDialog.LoginName;
                    AIM.Annotation.Configuration.AimSettings.Default.UserRoleInTrial = loginDialog.RoleInTrial;
                    AIM.Annotation.Configuration.AimSettings.Default.UserNumberWitinRoleOfClinicalTrial = loginDialog.NumberWithinRoleOfClinicalTrial;
                    AIM.Annotation.Configuration.AimSettings.Default.Save();
                    base.SessionStatus = SessionStatus.Started;
                    return true;
                }
            }
            return false;
        }
    }
}

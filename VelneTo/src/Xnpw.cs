/*
 * Exposes a COM-callable object that changes a machine password in two service calls.
 * ActiverIDMachine authenticates with the old password and obtains a new value, then
 * ConfirmerActivationIdMachine confirms that value. The caller's ref argument is updated only when
 * both calls leave the error string empty.
 */
namespace VelneTo
{
    using VelneTo.ServActivIdMachn;
    using System;
    using System.Runtime.InteropServices;

    using NLog;

    [ClassInterface(ClassInterfaceType.AutoDual), ProgId("RALNEVOService.Xnpw"), ComVisible(true)]
    public class Xnpw
    {

        static NLog.Logger log = LogManager.GetCurrentClassLogger();

        private ServActivIdMachnClient wsActiverIdMachine;


        /**
         * @construct, @initer, Initialze wcf client
         * */
        public Xnpw()
        {
            log.Debug("Create an Instance Xnpw for updating machine password.");
            // ChngPw closes this client in its finally block, so each instance supports a single
            // ChngPw call.
            this.wsActiverIdMachine = new ServActivIdMachnClient("BasicHttpBinding_IServActivIdMachn");
        }



        public string ChngPw(string psAgcyId, string psMachId, string psMachPwOld, ref string psMachPwNew)
        {
            log.Debug("Agency Id={0}, MachineId={1}, Old MachinePw={2}",
                      psAgcyId,
                      psMachId,
                      "****"
                  );
            string err = "";
            // The service may replace this local copy through ref. Working on a copy keeps the
            // caller's value unchanged if either step fails.
            string strMotDePasseMachine = psMachPwNew;
            try
            {
                this.wsActiverIdMachine.ActiverIDMachine(ref err, psAgcyId, psMachId, psMachPwOld,
                                         ref strMotDePasseMachine);

                // A non-empty err skips the confirmation entirely, and that message becomes the
                // return value.
                if (err.Equals(string.Empty))
                {
                    log.Info("Got new password.");
                    log.Info("New password need confirm.");

                    // Immediately Confirm activiation of machine Id

                    this.wsActiverIdMachine.ConfirmerActivationIdMachine(ref err, psAgcyId, psMachId, psMachPwOld,
                                      strMotDePasseMachine);

                    if (err.Equals(string.Empty))
                    {
                        log.Info("Confirmation Successed, Password Updated.");
                        // This is the only place where the new password reaches the caller, and it
                        // happens only after the confirmation succeeds.
                        psMachPwNew = strMotDePasseMachine;
                    }
                    else
                    {
                        log.Debug("Failed on password confirmation when calling <ConfirmerActivationIdMachine>. Reason: {0}", err);
                    }
                }
                else
                {
                    log.Debug("Failed on updating password. when calling <ActiverIDMachine> Reason: {0}", err);
                }
            }
            catch (Exception ex)
            {
                log.Debug("Error happens on updating password. Reason: {0}", ex.Message);
                throw ex;
            }
            finally
            {
                this.wsActiverIdMachine.Close();
                log.Info("Finally, close WCF client.");
            }

            log.Info("Return value from calling: {0}", err);

            // An empty string means the password was changed. Otherwise it holds the message from
            // whichever step failed, because both calls write to the same err.
            return err;
        }
    }
}

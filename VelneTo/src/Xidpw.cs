/*
 * Obtains a new machine id and password for an agency from a web service in two steps, and exposes
 * this to COM clients. The constructor builds the WCF client from a named configuration. Xgener
 * sets the caller's credentials on that client, calls GenererIDMachine, and calls
 * ConfirmerGenerationIDMachine only if the first step returns an empty status. The client is
 * closed when Xgener ends, so a new instance is needed for each call.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using NLog;

namespace VelneTo
{
    /// <summary>
    /// ComVisible(true) exposes this .NET class to COM clients.
    /// ClassInterface(ClassInterfaceType.AutoDual) generates a dual class interface for the .NET class.
    /// ProgId("RALNEVOService.Xidpw") lets an OLE/VB client create the object via CreateObject("RALNEVOService.Xidpw").
    /// </summary>
    [ProgId("RALNEVOService.Xidpw"), ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
    public class Xidpw
    {
        public Xidpw()
        {
            log.Info("");
            log.Debug("Create an Instance of Xidpw for generating new Machine Id and Password");
            wsGenererIDMachine = new ServGenerIdMachn.ServGenerIdMachnClient("BasicHttpBinding_IServGenerIdMachn");
        }
		
        /// <summary>
        /// Returns the service status string: empty means success, and any other value is the error
        /// code of whichever step stopped. psMachId and psMachPw are written only when both steps
        /// return empty.
        /// </summary>
        public String Xgener(String psAgcyId, String psTipiId, String psTipiPw, ref String psMachId, ref String psMachPw)
        {
            log.Debug("Agency Id={0}, TIP-I Id={1}", psAgcyId, psTipiId);
            var sRetour = "";
            // WCF client credentials must be set before the channel opens, which happens on the
            // first service call below.
            wsGenererIDMachine.ClientCredentials.UserName.UserName = psTipiId;
            wsGenererIDMachine.ClientCredentials.UserName.Password = psTipiPw;
            string strIDMachine = "";
            string strMotDePasseMachine = "";

            try
            {
                log.Debug("_strNoIntervenant:{0}, strUtilisateur:{1}", psAgcyId, psTipiId);
                wsGenererIDMachine.GenererIDMachine(ref sRetour, psAgcyId, psTipiId, psTipiPw, ref strIDMachine, ref strMotDePasseMachine);
                // Any non-empty text is an error code and skips the confirmation step.
                if (sRetour.Equals(string.Empty)) // after step GenererIDMachine
                {
                    log.Info("Got new machine Id:{0} and new machine password", strIDMachine);

                    // sRetour is reused, so after this call it holds only the confirmation step's
                    // status.
                    wsGenererIDMachine.ConfirmerGenerationIDMachine(ref sRetour, psAgcyId, strIDMachine, strMotDePasseMachine);
                    if (sRetour.Equals(string.Empty)) // after step ConfirmerGenerationIDMachine
                    {
                        log.Debug("New machine Id and new machine password are confirmed from server!");
                       
                        psMachId = strIDMachine;
                        psMachPw = strMotDePasseMachine;
                    }
                    else
                    {
                        log.Debug("Got error code when calling <ConfirmerGenerationIDMachine>: {0}", sRetour);
                    }
                }
                else
                {
                    log.Debug("Got error code when calling <GenererIDMachine>: {0}", sRetour);
                }
            }
            catch (Exception e)
            {
                log.Debug("Error happens on getting new machine Id and password: {0}", e.Message);
                throw e;
            }
            finally
            {
                // Runs on success, on an error status and on an exception alike.
                wsGenererIDMachine.Close();
                log.Info("Finally, close WCF client.");
            }

            return sRetour;
        }
		
        static Logger log = LogManager.GetCurrentClassLogger();


        /// <summary>
        ///     WCF client for the web service that generates machine ids; its endpoint is read from the
        ///     "BasicHttpBinding_IServGenerIdMachn" configuration.
        /// </summary>
        private ServGenerIdMachn.ServGenerIdMachnClient wsGenererIDMachine;
    }



}

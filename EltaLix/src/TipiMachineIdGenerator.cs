using NLog;
using EltaLix.ServGenerIdMachn;
using System;
using System.ServiceModel;

namespace EltaLix
{
    /// <summary>
    /// Class for communicating with RALNEVO Web service to create machine ID and password.
    /// </summary>
    public class TipiMachineIdGenerator
    {
        /// <summary>
        /// Reference to logger instance.
        /// </summary>		
        private static Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Provide a communication between C#  code and RALNEVO Service that generate machine ID and Password.
        /// </summary>
        private ServGenerIdMachn.ServGenerIdMachnClient wsGenererIDMachine;

        /// <summary>
        /// Class constructor, creates the service client.
        /// </summary>
        public TipiMachineIdGenerator()
        {
            log.Info("Create an Instance of MachineIdGenerator for generating new Machine Id and Password");
            // The client is closed at the end of GenerateIdPw, so an instance can generate only
            // once.
            wsGenererIDMachine = new ServGenerIdMachn.ServGenerIdMachnClient("BasicHttpBinding_IServGenerIdMachn");
        }

        /// <summary>
        /// Generates a new machine ID and password, confirms them with the server
        /// and returns the error information (empty on success).
        /// </summary>
        public string GenerateIdPw(string psAgcyId, string psRalnevoUserId, string psRALNEVOPw, ref string psMachId, ref string psMachPw)
        {
            log.Debug("Agency Id={0}, Ralnevo User Id={1}", psAgcyId, psRalnevoUserId);

            //infoError:"Outputting error code of next calling stpe:ConfirmerGenerationIDMachine";
            string _infoError = "";

            // Authenticates with the agency user account, not with machine credentials, which do
            // not exist yet.
            this.wsGenererIDMachine.ClientCredentials.UserName.UserName = psRalnevoUserId;
            this.wsGenererIDMachine.ClientCredentials.UserName.Password = psRALNEVOPw;
            log.Debug("Service URI={0}", this.wsGenererIDMachine.Endpoint.Address.ToString());

            //Variables for the calling wsGenererIDMachine.GenererIDMachine
            string _strNoNveMachnID = "";
            string _strMDPNve = "";
            try
            {
                //Genereration calling
                log.Debug("_strNoIntervenant:{0}, strUtilisateur:{1}", psAgcyId, psRalnevoUserId);
                // Fills _infoError on failure; an empty string means the new id and password were
                // issued.
                this.wsGenererIDMachine.GenererIDMachine(ref _infoError, psAgcyId, psRalnevoUserId, psRALNEVOPw, ref _strNoNveMachnID, ref _strMDPNve);
                // Equals throws if the service set _infoError to null.
                if (_infoError.Equals(string.Empty))
                {
                    //Confirmation calling
                    log.Info("Got new machine Id:{0}", _strNoNveMachnID);
                    // The generated pair takes effect only after this confirmation; without it the
                    // id is never handed back to the caller.
                    wsGenererIDMachine.ConfirmerGenerationIDMachine(ref _infoError, psAgcyId, _strNoNveMachnID, _strMDPNve);

                    if (_infoError.Equals(string.Empty))
                    {
                        log.Debug("New machine Id and new machine password are confirmed from server!");

                        // The ref outputs change only when both steps succeed; otherwise the
                        // caller's values stay as passed in.
                        psMachId = _strNoNveMachnID;
                        psMachPw = _strMDPNve;
                    }
                    else
                    {
                        log.Debug("Got error code when calling <ConfirmerGenerationIDMachine>: {0}", _infoError);
                    }
                }
                else
                {
                    // A service error is only logged and returned, not thrown; callers must test
                    // for a non-empty result.
                    log.Debug("Got error code when calling <GenererIDMachine>: {0}", _infoError);
                }
            }
            catch (Exception p)
            {
                log.Debug("Error happens on getting new machine Id and password: {0}", p.Message);
                throw p;
            }
            finally
            {
                if (wsGenererIDMachine.State == CommunicationState.Faulted) wsGenererIDMachine.Abort(); else wsGenererIDMachine.Close();
                log.Info("Finally, close WCF client.");
            }
            // Empty on success, otherwise the error text from whichever step failed.
            return _infoError;
        }
    }
}

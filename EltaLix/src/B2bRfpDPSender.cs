using NLog;
using EltaLix.ServGereEchgElctrB2B;
using System;
using System.ServiceModel;
using System.Xml;

namespace EltaLix
{
    /// <summary>
    /// B2bRfpDPSender class which can give caller possibility to send one claim into RALNEVO server using B2b RFP Messaging
    /// service.
    /// </summary>
    public class B2bRfpDPSender
    {
        /// <summary>
        /// Reference to ILog logger instance.
        /// </summary>		
        private static Logger log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Created anew on every call and closed in the finally block, so each call opens its own
        /// channel.
        /// </summary>
        private ServGereEchgElctrB2BClient svcEchgElctrB2BClient;

        private ParamTrnsmElctrDemEntre paramTrnsmElctrDemEntre;
        private string strRecep;

        /// <summary>
        /// Class constructor. Only logs the creation of the instance.
        /// </summary>
        public B2bRfpDPSender()
        {
            log.Debug("Create an Instance of B2bRfpDPSender for Sending a claims using B2B RFP to RALNEVO server.");
        }

        /// <summary>
        /// Sends one claim XML to RALNEVO and returns the reception result.
        /// </summary>
        /// <param name="psRalnevoUserId"></param>
        /// <param name="psRalnevoPw"></param>
        /// <param name="machineId"></param>
        /// <param name="machinePw"></param>
        /// <param name="xmlString"></param>
        /// <returns></returns>
        public string SendClaimFileXML(string psRalnevoUserId, string psRalnevoPw
                                        , string machineId, string machinePw, string xmlString)
        {
            // Only the user id is logged; it is not sent anywhere, since the client authenticates
            // with the machine credentials.
            log.Debug("User Id={0}", psRalnevoUserId);
            XmlDocument xmlDoc = new XmlDocument();

            strRecep = null;

            try
            {
                // Create a Client instance for the call
                log.Info("Initialize ServEchgLotFichDPEntrant.DestinataireEntrantClient");
                // The endpoint name must match a client endpoint in the configuration file, or
                // this constructor throws before any request is sent.
                svcEchgElctrB2BClient = new ServGereEchgElctrB2B.ServGereEchgElctrB2BClient("BasicHttpBinding_IServGereEchgelctrB2B");

                // Put the user and password values into the client's Credentials
                svcEchgElctrB2BClient.ClientCredentials.UserName.UserName = machineId;
                svcEchgElctrB2BClient.ClientCredentials.UserName.Password = machinePw;

                // Prepare the request object "param"
                paramTrnsmElctrDemEntre = new ParamTrnsmElctrDemEntre();
                // The claim XML is passed through as a string with no local validation; the server
                // reports format problems through sta_recev.
                paramTrnsmElctrDemEntre.ValContXmlDemRecu = xmlString;

                // Call the service with the request object and Get back the 
                //- strReturn is strXMLsortie=<param><accu_recept_elect></accu_recept_elect></param>
                //- InfoMsgTrait is a struct, not WCF standandard object.
                ParamTrnsmElctrDemSorti paramSortie = svcEchgElctrB2BClient.TransmettreElctrDem(paramTrnsmElctrDemEntre);
                // Kept in a field that is cleared at the start of each call, so when the call
                // fails this method returns null.
                strRecep = paramSortie.ResulRecev;
                if (strRecep != null)
                {
                    xmlDoc.LoadXml(strRecep);
                    // Indexing [0] throws when the reply has no sta_recev element; that exception
                    // lands in the catch below and is only logged.
                    if (xmlDoc.GetElementsByTagName("sta_recev")[0].InnerText.Trim() == "2")
                    {
                        log.Debug("Claim is not receivalbe or Invalid XML format according to XSD element<dem_paimt>, Please check following ResulRecev: \n{0}", strRecep);
                    }

                    // Status 2 and status 1 are only logged; any other value passes silently and
                    // the raw reply is still returned.
                    if (xmlDoc.GetElementsByTagName("sta_recev")[0].InnerText.Trim() == "1")
                    {
                        log.Debug("This is receivable returned from RALNEVO, ResulRecev: \n{0}", strRecep);
                    }
                }
                else
                {
                    string s = "RALNEVO return empty results. Please check the claim file format and value.";
                    log.Debug(s);
                    // InfoMsgTrait is read without a null check; only its first message is logged.
                    if (paramSortie.InfoMsgTrait.Length > 0)
                        log.Debug("Further details: ParamTrnsmElctrDemSorti InfoMsgTrait message: {0}", paramSortie.InfoMsgTrait[0].TxtMsgFran);
                    // This exception is caught just below and only logged, so callers never see it
                    // and receive the null strRecep instead.
                    throw new Exception(s);
                }
            }
            catch (Exception p)
            {
                // All failures are swallowed here; the method returns normally, so callers must
                // test the result for null.
                log.Debug("Error happens calling <<TransmettreElctrDem>>: " + p.Message);
                log.Debug(p.InnerException, "");
            }
            finally
            {
                // Try to close the connection when finished
                // This is one of the WCF "Best practisces"
                log.Info("Close the connection.");
                if (svcEchgElctrB2BClient != null)
                {
                    // A faulted channel is aborted, since Close would throw on it.
                    if (svcEchgElctrB2BClient.State == CommunicationState.Faulted) svcEchgElctrB2BClient.Abort(); else svcEchgElctrB2BClient.Close();
                }
            }
            return strRecep;
        } //End of call the client
    }
}

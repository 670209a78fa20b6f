using NLog;
using EltaLix.ServEchgLotFichDPSortant;
using System;
using System.IO;
using System.ServiceModel;
using System.Xml;

namespace EltaLix
{
    /// <summary>
    /// TipiBatchFileReceiver class which can give caller possibility to demande a zip file from RALNEVO server.
    /// </summary>
    public class TipiBatchFileReceiver
    {
        /// <summary>
        /// Reference to logger instance.
        /// </summary>		
        private static Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// A service in RALNEVO server is used to read the sub folder about given Agency Id name under folder /toSYR/DP/Out/.
        /// </summary>
        private EltaLix.ServEchgLotFichDPSortant.ServEchgLotFichDPSortantClient ServiceFichRecevRALNEVO;

        /// <summary>
        /// Entete RALNEVO contains the Agency Id and the Type of <<NT
        /// </summary>
        private EltaLix.ServEchgLotFichDPSortant.EnteteRALNEVO objEnteteRALNEVO;

        /// <summary>
        /// String of accuse receiption number for checking the exchange.
        /// It is returned after sucessfully call the method <DemanderLot()> by RALNEVO, Check server come for this way.
        /// </summary>
        string strNoAccRecep;
        /// <summary>
        /// Class constructor, creates the header and the service client.
        /// </summary>
        public TipiBatchFileReceiver() {
            // The client is built once per instance and closed at the end of RequestFile, so each
            // instance serves one request.
            log.Debug("Create an Instance TipiBatchFileReceiver for requesting of batch files of admissibility.");

            //Initialize the value Initialize EnteteRALNEVO 
            log.Info("Initialize ServEchgLotFichDPSortant.EnteteRALNEVO");
            objEnteteRALNEVO = new ServEchgLotFichDPSortant.EnteteRALNEVO();

            //Initialize client to service
            log.Info("Initialize ServEchgLotFichDPSortant.ServEchgLotFichDPSortantClient");
            // The endpoint name must exist in the configuration file.
            ServiceFichRecevRALNEVO = new ServEchgLotFichDPSortant.ServEchgLotFichDPSortantClient("BasicHttpBinding_IServEchgLotFichDPSortant");
        }

        /// <summary>
        /// Sends a request to RALNEVO Service, saves the returned ZIP file under the given folder
        /// and returns the result of the correlation call.
        /// </summary>
        /// <param name="psAgcyId"></param>
        /// <param name="psMachId"></param>
        /// <param name="psMachPw"></param>
        /// <param name="psPath">Directory path for saving </param>
        /// <param name="psFile">Output file name which has been got from server.</param>
        public string RequestFile(string psAgcyId, string psMachId, string psMachPw, string psPath, ref string psFile)
        {
            log.Debug("Service URI={0}", ServiceFichRecevRALNEVO.Endpoint.Address.ToString());
            // psFile is logged as received; its value is replaced after a successful download.
            log.Debug("Agency Id={0}, machineId={1}, Path={2}, Zipfile={3}", psAgcyId, psMachId, psPath, psFile);

            //String for DemanderLot()
            objEnteteRALNEVO.IdEntIntvnEchg = psAgcyId;
            // NT is the participant type sent in the header together with the agency id.
            objEnteteRALNEVO.TypEntIntvnEchg = "NT";

            //String for user authentication in WCF Client NoIdMachine and MdpMachine
            ServiceFichRecevRALNEVO.ClientCredentials.UserName.UserName = psMachId;
            ServiceFichRecevRALNEVO.ClientCredentials.UserName.Password = psMachPw;

            //Initial the return values. 
            string strNoAccRecep = "";  //Get re from method DemanderLot(), <no_accu_recept>
            string strXmlSortie = "";
            byte[] bFich = null;

            string strNomFich = "";

            //Load the return result DemanderLot() into XMLDocument
            XmlDocument xmlDoc = new XmlDocument();
            string strNoEchange = "";
            try
            {
                // The header is passed by ref, so the server can write NoEchgFich back into it.
                ServiceFichRecevRALNEVO.DemanderLot(ref strXmlSortie, ref objEnteteRALNEVO, ref bFich);

                xmlDoc.LoadXml(strXmlSortie);
                // A reply without info_err throws from the [0] index and is rethrown after the
                // client is closed.
                string strParamErr = xmlDoc.GetElementsByTagName("info_err")[0].InnerText.Trim();
                if (string.IsNullOrEmpty(strParamErr))
                {
                    // The acknowledgement number read here is what the correlation step below must
                    // send back.
                    strNoAccRecep = xmlDoc.GetElementsByTagName("no_accu_recept")[0].InnerText.Trim();//[no_accu_recept]
                    strNomFich = xmlDoc.GetElementsByTagName("nom_fich")[0].InnerText.Trim();//[nom_fich]
                    log.Info("strNoAccRecep: {0}", strNoAccRecep);
                    log.Info("Name of file: {0}", strNomFich);

                    // Set before writing, so the caller gets the name even when the file content
                    // is empty.
                    psFile = strNomFich; //For return file name to caller of this method.

                    if (objEnteteRALNEVO != null && !string.IsNullOrEmpty(objEnteteRALNEVO.NoEchgFich))
                    {
                        strNoEchange = objEnteteRALNEVO.NoEchgFich;  //[no_ech]
                        log.Info("File Exchange Number: " + strNoEchange);
                    }

                    if (bFich != null && bFich.Length > 0)
                    {
                        // CreateNew throws when the file already exists, so the same batch is
                        // never overwritten.
                        using (FileStream oFileStream = new FileStream(psPath + Path.DirectorySeparatorChar + strNomFich, FileMode.CreateNew))
                        {
                            log.Info("Write file into: {0}", psPath + Path.DirectorySeparatorChar + strNomFich);
                            oFileStream.Write(bFich, 0, bFich.Length);
                            oFileStream.Flush();
                            oFileStream.Close();
                        }
                    }
                }
                else
                {
                    log.Debug("Appel the method <DemanderLot>, Voici les erreurs: " + strXmlSortie);
                    throw new Exception(xmlDoc.InnerText);
                }
            }
            catch (Exception p)
            {
                // The client is closed here, because the finally block below covers only the
                // correlation step.
                if (ServiceFichRecevRALNEVO.State == CommunicationState.Faulted) ServiceFichRecevRALNEVO.Abort(); else ServiceFichRecevRALNEVO.Close();
                log.Debug("Error happens when calling <DemanderLot>: " + p.Message);
                // Rethrowing p with "throw p" resets its stack trace to this line.
                throw p;
            }

            //CorrellerDemander()
            string sParam = " <param><no_accu_recept>"+strNoAccRecep+"</no_accu_recept></param>";
            strXmlSortie = "";
            try
            {
                // Correlation must follow the download, passing back the acknowledgement number.
                ServiceFichRecevRALNEVO.CorrellerDemander(sParam, ref strXmlSortie, ref objEnteteRALNEVO);

                xmlDoc.LoadXml(strXmlSortie);
                string strParamErr = xmlDoc.GetElementsByTagName("info_err")[0].InnerText.Trim();
                if (string.IsNullOrEmpty(strParamErr))
                {
                    log.Info("CorrellerEnvoyer Done, strXmlSortie=" + strXmlSortie);

                    log.Info("Fin");
                }
                else
                {
                    log.Debug("Appeler la méthode, CorrellerDemander, Voici les erreurs: " + strXmlSortie);
                    throw new Exception(xmlDoc.InnerText);
                }
            }
            catch (Exception p)
            {
                log.Debug("Error happens when calling <CorrellerDemander>: " + p.Message);
                throw p;
            }
            finally
            {
                // Runs on success or failure of the correlation step, leaving the client unusable
                // for another call.
                if (ServiceFichRecevRALNEVO.State == CommunicationState.Faulted) ServiceFichRecevRALNEVO.Abort(); else ServiceFichRecevRALNEVO.Close();
                log.Info("Finally, close WCF client.");
            }

            // Returns the correlation reply, not the downloaded file content.
            return strXmlSortie;
        }
    }
}

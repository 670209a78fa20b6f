using NLog;
using EltaLix.ServEchgLotFichExplnSortant;
using System;
using System.IO;
using System.ServiceModel;
using System.Xml;

namespace EltaLix
{
    /// <summary>
    /// TipiExplFileReceiver class which can give caller possibility to demande calculation explanation files from RALNEVO server.
    /// </summary>
    public class TipiExplFileReceiver
    {
        /// <summary>
        /// Reference to logger instance.
        /// </summary>		
        private static Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// A service in RALNEVO server is used to read the sub folder about given Agency Id name under folder /toSYR/DP/RC/Out/.
        /// </summary>
        private EltaLix.ServEchgLotFichExplnSortant.ServEchgLotFichExplnSortantClient svcLotFichExplnRALNEVO;

        /// <summary>
        /// Entete RALNEVO contains the Agency Id and the Type of <<NT
        /// </summary>
        private EltaLix.ServEchgLotFichExplnSortant.EnteteRALNEVO objEnteteRALNEVO;

        /// <summary>
        /// String of accuse receiption number for checking the exchange.
        /// It is returned after sucessfully call the method <DemanderLot()> by RALNEVO, Check server come for this way.
        /// </summary>
        string strNoAccRecep;
        /// <summary>
        /// Class constructor, creates the header and the service client.
        /// </summary>
        public TipiExplFileReceiver() {
            // The client is built once per instance and closed at the end of the request, so each
            // instance serves one request.
            log.Debug("Create an Instance TipiExplFileReceiver for requesting of calculation explanation files from server.");

            //Initialize the value Initialize EnteteRALNEVO 
            log.Info("Initialize ServEchgLotFichExplnSortant.EnteteRALNEVO");
            objEnteteRALNEVO = new ServEchgLotFichExplnSortant.EnteteRALNEVO();

            //Initialize client to service
            log.Info("Initialize BasicHttpBinding_ServEchgLotFichExplnSortant");
            // The endpoint name must exist in the configuration file.
            svcLotFichExplnRALNEVO = new ServEchgLotFichExplnSortant.ServEchgLotFichExplnSortantClient("BasicHttpBinding_ServEchgLotFichExplnSortant");
        }

        /// <summary>
        /// Sends a request to RALNEVO Service, saves the returned explanation file under the given folder
        /// and returns the result of the correlation call.
        /// </summary>
        /// <param name="psAgcyId"></param>
        /// <param name="psMachId"></param>
        /// <param name="psMachPw"></param>
        /// <param name="psPath">Directory path for saving </param>
        /// <param name="psFile">Output file name which has been got from server.</param>
        public string RequestErrorFiles(string psAgcyId, string psMachId, string psMachPw, string psPath, ref string psFile)
        {
            log.Debug("Service URI={0}", svcLotFichExplnRALNEVO.Endpoint.Address.ToString());
            log.Debug("Agency Id={0}, MachineId={1}, Path={2}", psAgcyId, psMachId, psPath);

            //String for DemanderLot()
            objEnteteRALNEVO.IdEntIntvnEchg = psAgcyId;
            // NT is the participant type sent in the header together with the agency id.
            objEnteteRALNEVO.TypEntIntvnEchg = "NT";

            //String for user authentication in WCF Client NoIdMachine and MdpMachine
            svcLotFichExplnRALNEVO.ClientCredentials.UserName.UserName = psMachId;
            svcLotFichExplnRALNEVO.ClientCredentials.UserName.Password = psMachPw;

            //Initial the return values. 
            string strNoAccRecep = ""; //Get re from method DemanderLot(), <no_accu_recept>
            string strXmlSortie = "";
            byte[] bFich = null;

            string strNomFich = "";

            //Load the return result DemanderLot() into XMLDocument
            XmlDocument xmlDoc = new XmlDocument();
            string strNoEchange = "";
            try
            {
                // The header is passed by ref, so the server can write NoEchgFich back into it.
                svcLotFichExplnRALNEVO.DemanderLot(ref strXmlSortie, ref objEnteteRALNEVO, ref bFich);

                xmlDoc.LoadXml(strXmlSortie);
                // A reply without info_err throws from the [0] index and is handled by the catch
                // below.
                string strParamErr = xmlDoc.GetElementsByTagName("info_err")[0].InnerText.Trim();
                if (string.IsNullOrEmpty(strParamErr))
                {
                    // The acknowledgement number read here is what the correlation step below must
                    // send back.
                    strNoAccRecep = xmlDoc.GetElementsByTagName("no_accu_recept")[0].InnerText.Trim();//[no_accu_recept]
                    strNomFich = xmlDoc.GetElementsByTagName("nom_fich")[0].InnerText.Trim();//[nom_fich]
                    log.Info("strNoAccRecep: {0}", strNoAccRecep);
                    log.Info("Name of file: {0}", strNomFich);

                    // Set before writing, so the caller gets the name even when no bytes came
                    // back.
                    psFile = strNomFich; //For return file name to caller of this method.

                    if (objEnteteRALNEVO != null && !string.IsNullOrEmpty(objEnteteRALNEVO.NoEchgFich))
                    {
                        strNoEchange = objEnteteRALNEVO.NoEchgFich;  //[no_ech]
                        log.Info("txtNoEchange: " + strNoEchange);
                    }

                    if (bFich != null && bFich.Length > 0)
                    {
                        // CreateNew throws when the file already exists.
                        using (FileStream oFileStream = new FileStream(psPath + Path.DirectorySeparatorChar 
                                                        + strNomFich, FileMode.CreateNew))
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
                if (svcLotFichExplnRALNEVO.State == CommunicationState.Faulted) svcLotFichExplnRALNEVO.Abort(); else svcLotFichExplnRALNEVO.Close();
                log.Debug("Error happens when calling <DemanderLot>: " + p.Message);
                // The new exception carries the original message and keeps the original as its
                // inner exception.
                throw new Exception(p.Message, p);
            }

            //CorrellerDemander()
            string sParam = " <param><no_accu_recept>" + strNoAccRecep + "</no_accu_recept></param>";
            strXmlSortie = "";
            try
            {
                // Correlation must follow the download, passing back the acknowledgement number.
                svcLotFichExplnRALNEVO.CorrellerDemander(sParam, ref strXmlSortie, ref objEnteteRALNEVO);

                xmlDoc.LoadXml(strXmlSortie);
                string strParamErr = xmlDoc.GetElementsByTagName("info_err")[0].InnerText.Trim();
                if (string.IsNullOrEmpty(strParamErr))
                {
                    log.Info("CorrellerEnvoyer Done, strXmlSortie=" + strXmlSortie);

                    log.Info("Fin");
                }
                else
                {
                    log.Debug("Appeler la méthode, CorrellerDemander, Voici les erreurs: "+strXmlSortie);
                    throw new Exception(xmlDoc.InnerText);
                }
            }
            catch (Exception p)
            {
                // On a parse failure xmlDoc still holds the DemanderLot reply.
                log.Debug(xmlDoc.InnerText);
                log.Debug("Error happens when calling <CorrellerDemander>: " + p.Message);
                throw p;
            }
            finally
            {
                // Runs on success or failure of the correlation step, leaving the client unusable
                // for another call.
                if (svcLotFichExplnRALNEVO.State == CommunicationState.Faulted) svcLotFichExplnRALNEVO.Abort(); else svcLotFichExplnRALNEVO.Close();
                log.Info("Finally, close WCF client.");
            }

            // Returns the correlation reply, not the file content.
            return strXmlSortie;
        }

    }
}

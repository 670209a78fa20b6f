using NLog;
using EltaLix.ServEchgLotFichECSortant;
using System;
using System.IO;
using System.ServiceModel;
using System.Xml;

namespace EltaLix
{
    /// <summary>
    /// TipiAccountStatus class which can give caller possibility to demande statements of account files from RALNEVO server.
    /// </summary>
    public class TipiAccountStatus
    {
        /// <summary>
        /// Reference to logger instance.
        /// </summary>		
        private static Logger log =LogManager.GetCurrentClassLogger();

        /// <summary>
        /// A service in RALNEVO server is used to read the sub folder about given Agency Id name under folder /toSYR/EC/Out/.
        /// </summary>
        private EltaLix.ServEchgLotFichECSortant.ServEchgLotFichECSortantClient svcEtatCompteRALNEVO;

        /// <summary>
        /// Entete RALNEVO contains the Agency Id and the Type of <<NT
        /// </summary>
        private EnteteRALNEVO objEnteteRALNEVO;

        /// <summary>
        /// Class constructor, creates the header and the service client.
        /// </summary>
        public TipiAccountStatus()
        {
            // The client is built once per instance and closed at the end of RequestAccount, so
            // each instance serves one request.
            log.Debug("Create an Instance TipiAccountStatus for requesting of batch files of statements of account.");
            objEnteteRALNEVO = new EnteteRALNEVO();
            svcEtatCompteRALNEVO = new ServEchgLotFichECSortant.ServEchgLotFichECSortantClient("BasicHttpBinding_IServEchgLotFichECSortant");
        }

        /// <summary>
        /// Sends a request to RALNEVO Service, saves the returned file under the given folder
        /// and returns the result of the correlation call.
        /// </summary>
        /// <param name="psAgcyId"></param>
        /// <param name="psMachId"></param>
        /// <param name="psMachPw"></param>
        /// <param name="psPath">Directory path for saving </param>
        /// <param name="psFile">Output file name which has been got from server.</param>
        public string RequestAccount(string psAgcyId, string psMachId, string psMachPw, string psPath, ref string psFile)
        {
            // Calling RequestAccount again on the same instance fails, because the client was
            // closed by the first call.
            log.Debug("Service URI={0}", svcEtatCompteRALNEVO.Endpoint.Address.ToString());
            log.Debug("Agency Id={0}, MachineId={1}, Path={2}", psAgcyId, psMachId, psPath);

            objEnteteRALNEVO.IdEntIntvnEchg = psAgcyId;
            // NT is the participant type sent in the header together with the agency id.
            objEnteteRALNEVO.TypEntIntvnEchg = "NT";

            svcEtatCompteRALNEVO.ClientCredentials.UserName.UserName = psMachId;
            svcEtatCompteRALNEVO.ClientCredentials.UserName.Password = psMachPw;

            string strNoAccRecep = "";
            string strXmlSortie = "";
            byte[] bFich = null;
            string strNomFich = "";


            // Load the return result DemanderLot() into XMLDocument
            XmlDocument xmlDoc = new XmlDocument();
            string strNoEchange = "";

            try
            {
                // The header is passed by ref, so the server can write NoEchgFich back into it.
                svcEtatCompteRALNEVO.DemanderLot(ref strXmlSortie, ref objEnteteRALNEVO, ref bFich);

                xmlDoc.LoadXml(strXmlSortie);
                // A reply without info_err throws from the [0] index and goes to the catch below.
                string strParamErr = xmlDoc.GetElementsByTagName("info_err")[0].InnerText.Trim();
                if (string.IsNullOrEmpty(strParamErr))
                {
                    // The acknowledgement number read here is needed by CorrellerDemander below;
                    // it stays empty on any earlier failure.
                    strNoAccRecep = xmlDoc.GetElementsByTagName("no_accu_recept")[0].InnerText.Trim();//[no_accu_recept]
                    strNomFich = xmlDoc.GetElementsByTagName("nom_fich")[0].InnerText.Trim();//[nom_fich]
                    log.Info("strNoAccRecep: {0}", strNoAccRecep);
                    log.Debug("Account status file: " + strNomFich);

                    // Set before the file is written, so the caller gets the name even when no
                    // bytes came back.
                    psFile = strNomFich; //For return file name to caller of this method.

                    if (objEnteteRALNEVO != null && !string.IsNullOrEmpty(objEnteteRALNEVO.NoEchgFich))
                    {
                        strNoEchange = objEnteteRALNEVO.NoEchgFich;  //[no_ech]
                        log.Info("Recuperation du numero d'echange du fichier={0}", strNoEchange);
                    }

                    if (bFich != null && bFich.Length > 0)
                    {
                        // CreateNew throws when the file already exists, so downloading the same
                        // name twice fails rather than overwriting it.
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
                // The client is closed before rethrowing, because the finally block below covers
                // only the correlation step.
                if (svcEtatCompteRALNEVO.State == CommunicationState.Faulted) svcEtatCompteRALNEVO.Abort(); else svcEtatCompteRALNEVO.Close();
                log.Debug("Error happens when calling <DemanderLot>: " + p.Message);
                throw p;
            }

            //CorrellerDemander()
            string sParam = " <param><no_accu_recept>" + strNoAccRecep + "</no_accu_recept></param>";
            strXmlSortie = "";
            try
            {
                // Correlation must follow the download, passing back the acknowledgement number
                // from DemanderLot.
                svcEtatCompteRALNEVO.CorrellerDemander(sParam, ref strXmlSortie, ref objEnteteRALNEVO);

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
                // On a parse failure xmlDoc still holds the DemanderLot reply, so that is what
                // gets logged.
                log.Debug(xmlDoc.InnerText);
                log.Debug("Error happens when calling <CorrellerDemander>: " + p.Message);
                throw p;
            }
            finally
            {
                if (svcEtatCompteRALNEVO.State == CommunicationState.Faulted) svcEtatCompteRALNEVO.Abort(); else svcEtatCompteRALNEVO.Close();
                log.Info("Finally, close WCF client.");
            }

            // Returns the correlation reply, not the downloaded file content.
            return strXmlSortie;
        }
    }
}

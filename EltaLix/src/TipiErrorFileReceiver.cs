using NLog;
using EltaLix.ServEchgLotFichErrSortant;
using System;
using System.IO;
using System.ServiceModel;
using System.Xml;

namespace EltaLix
{
    /// <summary>
    /// TipiErrorfileReceiver class which can give caller possibility to demande discussion errors file into RALNEVO server.
    /// </summary>
    public class TipiErrorFileReceiver
    {
        /// <summary>
        /// Reference to logger instance.
        /// </summary>		
        private static Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// A service in RALNEVO server is used to read the sub folder about given Agency Id name under folder /toSYR/DP/RC/Out/.
        /// </summary>
        private EltaLix.ServEchgLotFichErrSortant.ServEchgLotFichErrSortantClient svcLotFichErrorRALNEVO;

        /// <summary>
        /// Entete RALNEVO contains the Agency Id and the Type of <<NT
        /// </summary>
        private EltaLix.ServEchgLotFichErrSortant.EnteteRALNEVO objEnteteRALNEVO;

        /// <summary>
        /// Class constructor, creates the header and the service client.
        /// </summary>
        public TipiErrorFileReceiver() {
            // The client is built once per instance and closed at the end of RequestErrorFiles, so
            // each instance serves one request.
            log.Debug("Create an Instance TipiErrorFileReceiver for requesting of error files from server.");

            //Initialize the value Initialize EnteteRALNEVO 
            log.Info("Initialize ServEchgLotFichErrSortant.EnteteRALNEVO");
            objEnteteRALNEVO = new ServEchgLotFichErrSortant.EnteteRALNEVO();

            //Initialize client to service
            //When there are more than on binding defined in your service reference, you can use Reference.cs file 
            //or App.config file to tell the client which one to be used.
            //APP.Config: endpoint name="BasicHttpBinding_ServEchgLotFichErrSortant"
            log.Info("Initialize ServEchgLotFichErrSortant.ServEchgLotFichErrSortantClient");
            // The endpoint name must match one in the configuration file when several bindings are
            // defined.
            svcLotFichErrorRALNEVO = new ServEchgLotFichErrSortant.ServEchgLotFichErrSortantClient("BasicHttpBinding_ServEchgLotFichErrSortant");
        }

        /// <summary>
        /// Sends a request to RALNEVO Service, saves the returned error file under the given folder
        /// and returns the result of the correlation call.
        /// </summary>
        /// <param name="psAgcyId"></param>
        /// <param name="psMachId"></param>
        /// <param name="psMachPw"></param>
        /// <param name="psPath">Directory path for saving </param>
        /// <param name="psFile">Output file name which has been got from server.</param>
        public string RequestErrorFiles(string psAgcyId, string psMachId, string psMachPw, string psPath, ref string psFile)
        {
            log.Debug("Service URI={0}", svcLotFichErrorRALNEVO.Endpoint.Address.ToString());
            log.Debug("Agency Id={0}, MachineId={1}, Path={2}", psAgcyId, psMachId, psPath);

            //String for DemanderLot()
            objEnteteRALNEVO.IdEntIntvnEchg = psAgcyId;
            // NT is the participant type sent in the header together with the agency id.
            objEnteteRALNEVO.TypEntIntvnEchg = "NT";

            //String for user authentication in WCF Client NoIdMachine and MdpMachine
            svcLotFichErrorRALNEVO.ClientCredentials.UserName.UserName = psMachId;
            svcLotFichErrorRALNEVO.ClientCredentials.UserName.Password = psMachPw;

            //Initial the return values. 
            string strNoAccRecep =""; 
            string strXmlSortie = "";
            byte[] bFich = null;

            string strNomFich = "";

            //Load the return result DemanderLot() into XMLDocument
            XmlDocument xmlDoc = new XmlDocument();
            string strNoEchange = "";
            try
            {
                // The header is passed by ref, so the server can write NoEchgFich back into it.
                svcLotFichErrorRALNEVO.DemanderLot(ref strXmlSortie, ref objEnteteRALNEVO, ref bFich);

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
                        log.Info("NoError: " + strNoEchange);
                    }

                    if (bFich != null && bFich.Length > 0)
                    {
                        // CreateNew throws when the file already exists.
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
                if (svcLotFichErrorRALNEVO.State == CommunicationState.Faulted) svcLotFichErrorRALNEVO.Abort(); else svcLotFichErrorRALNEVO.Close();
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
                svcLotFichErrorRALNEVO.CorrellerDemander(sParam, ref strXmlSortie, ref objEnteteRALNEVO);

                xmlDoc.LoadXml(strXmlSortie);
                string strParamErr = xmlDoc.GetElementsByTagName("info_err")[0].InnerText.Trim();
                if(string.IsNullOrEmpty(strParamErr))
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
                if (svcLotFichErrorRALNEVO.State == CommunicationState.Faulted) svcLotFichErrorRALNEVO.Abort(); else svcLotFichErrorRALNEVO.Close();
                log.Info("Finally, close WCF client.");
            }

            // Returns the correlation reply, not the file content.
            return strXmlSortie;
        }

       }
}

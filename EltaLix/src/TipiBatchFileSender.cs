using NLog;
using EltaLix.ServEchgLotFichDPEntrant;
using System;
using System.IO;
using System.ServiceModel;
using System.Xml;

namespace EltaLix
{
    /// <summary>
    /// TipiBatchFileSender class which can give caller possibility to send a zip file to RALNEVO server.
    /// </summary>
    public class TipiBatchFileSender
    {
        /// <summary>
        /// Reference to logger instance.
        /// </summary>		
        private static Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// A service in RALNEVO server is used to send out claims to RALNEVO under the sub folder about given
        /// Agency Id name defined in EnteteRALNEVO_objEnteteRALNEVO under folder /toSYR/DP/In/
        /// </summary>
        private ServEchgLotFichDPEntrant.DestinataireEntrantClient svcDestinataireRALNEVO;

        /// <summary>
        /// EnteteRALNEVO_objEnteteRALNEVO contains the Agency Id and Intervenant/Echange Type
        /// </summary>
        private ServEchgLotFichDPEntrant.EnteteRALNEVO objEnteteRALNEVO;

        /// <summary>
        /// Filled from the EnvoyerLotFichier reply; the local variable of the same name inside
        /// SendFiles is a separate value.
        /// </summary>
        string strNoAccRecep;
        /// <summary>
        /// Class constructor, creates the header and the service client.
        /// </summary>
        public TipiBatchFileSender()
        {
            log.Debug("Create an Instance of TipiBatchFileSender for Sending a batch of claims to RALNEVO server.");

            //Initialize the value Initialize EnteteRALNEVO 
            objEnteteRALNEVO = new ServEchgLotFichDPEntrant.EnteteRALNEVO();

            //Initialize client to service
            log.Info("Initialize ServEchgLotFichDPEntrant.DestinataireEntrantClient");
            // The client is built once per instance and closed at the end of SendFiles, so each
            // instance serves one request.
            svcDestinataireRALNEVO = new ServEchgLotFichDPEntrant.DestinataireEntrantClient("BasicHttpBinding_IDestinataireEntrant");
        }

        /// <summary>
        /// Sends the input file psXMLfile.zip to RALNEVO server and returns the result of the correlation call.
        /// </summary>
        /// <param name="psAgcyId">Bill agency Id</param>
        /// <param name="psMachId">RALNEVO Machine ID</param>
        /// <param name="psMachPw">RALNEVO Machine Password</param>
        /// <param name="psXMLzip">The name of input file psXMLfile.zip</param>
        public string SendFiles(string psAgcyId, string psMachId, string psMachPw, string psXMLzip)
        {
            log.Debug("Service URI={0}", svcDestinataireRALNEVO.Endpoint.Address.ToString());
            log.Debug("Agency Id={0}, machineId={1}, ClaimZipfile={2}", psAgcyId, psMachId, psXMLzip);

            //String for InitierEnvoi()
            objEnteteRALNEVO.IdEntIntvnEchg = psAgcyId;
            // NT is the participant type sent in the header together with the agency id.
            objEnteteRALNEVO.TypEntIntvnEchg = "NT";

            //String for user authentication in WCF Client NoIdMachine and MdpMachine
            svcDestinataireRALNEVO.ClientCredentials.UserName.UserName = psMachId;
            svcDestinataireRALNEVO.ClientCredentials.UserName.Password = psMachPw;

            //Initial the return values. 
            string strXmlSortie = "";
            string strNoAccRecep = "";
            XmlDocument xmlDoc = new XmlDocument();

            //InitierEnvoi()
            try
            {
                // Opens the exchange; the server writes NoEchgFich back into the header passed by
                // ref.
                svcDestinataireRALNEVO.InitierEnvoi(ref strXmlSortie, ref objEnteteRALNEVO);

                xmlDoc.LoadXml(strXmlSortie);
                // A reply without info_err throws from the [0] index and goes to the catch below.
                if(xmlDoc.GetElementsByTagName("info_err")[0].InnerText.Trim()=="")
                {
                    log.Info("Initialize InitierEnvoi Done, strXmlSortie=" + strXmlSortie);
                    
                    // Logged only; the acknowledgement number actually sent to the correlation
                    // step is the one from the upload reply.
                    strNoAccRecep = objEnteteRALNEVO.NoEchgFich;
                    log.Info("Accuse reception number: " + strNoAccRecep);
                }
                else
                {
                    log.Debug("Appeler le method svcDestinataire.InitierEnvoi. Voici les erreurs: "+xmlDoc.InnerText);
                    throw new Exception(xmlDoc.InnerText);
                }
            }
            catch (Exception p)
            {
                log.Debug("Error happens calling <<InitierEnvoi>>: " + p.Message);
                // The client is closed before rethrowing, because the finally block below covers
                // only the later steps.
                if (svcDestinataireRALNEVO.State == CommunicationState.Faulted) svcDestinataireRALNEVO.Abort(); else svcDestinataireRALNEVO.Close();
                throw p;
            }

            //EnvoyerLotFichier()
            string sParam = "<param><nom_fich>" + psXMLzip + "</nom_fich></param>";
            try
            {
                log.Info("Attacher un fichier: " + psXMLzip);
                // The whole file is read into memory; a missing file throws before anything is
                // sent.
                svcDestinataireRALNEVO.EnvoyerLotFichier(sParam, File.ReadAllBytes(psXMLzip), ref strXmlSortie, ref objEnteteRALNEVO);
                xmlDoc.LoadXml(strXmlSortie);
                if (string.IsNullOrEmpty(xmlDoc.GetElementsByTagName("info_err")[0].InnerText.Trim()))
                {
                    log.Info("EnvoyerLotFichier Done, strXmlSortie=" + strXmlSortie);
                    // Stored on the instance and reused just below as the correlation key.
                    this.strNoAccRecep = xmlDoc.GetElementsByTagName("no_accu_recept")[0].InnerText.Trim();
                    log.Info("Accuse Réception = " + this.strNoAccRecep);
                }
                else
                {
                    log.Debug("Appeler le method svcDestinataire.EnvoyerLotFichier. Voici les erreurs: " + xmlDoc.GetElementsByTagName("info_err")[0].InnerText.Trim());
                    throw new Exception(xmlDoc.InnerText);
                }

                //CorrellerEnvoyer()
                sParam = "<param><no_accu_recept>" + this.strNoAccRecep + "</no_accu_recept></param>";
                strXmlSortie = "";
                // A fresh document, so an error message can only come from this reply.
                xmlDoc = new XmlDocument();
                try
                {
                    svcDestinataireRALNEVO.CorrellerEnvoyer(sParam, ref strXmlSortie, ref objEnteteRALNEVO);

                    xmlDoc.LoadXml(strXmlSortie);
                    if (string.IsNullOrEmpty(xmlDoc.GetElementsByTagName("info_err")[0].InnerText.Trim()))
                    {
                        log.Info("CorrellerEnvoyer Done, strXmlSortie=" + strXmlSortie);

                        log.Info("Fin");
                    }
                    else
                    {
                        log.Debug("Appeler method svcDestinataire.CorrellerEnvoyer, Voici les erreurs: "+strXmlSortie);
                        throw new Exception(xmlDoc.InnerText);
                    }
                }
                catch (Exception p)
                {
                    log.Debug(p.Message);
                    throw p;
                }
            }
            catch (Exception p)
            {
                log.Debug(p.Message);
                throw p;
            }
            finally
            {
                // Runs after upload and correlation whether they succeed or fail.
                if (svcDestinataireRALNEVO.State == CommunicationState.Faulted) svcDestinataireRALNEVO.Abort(); else svcDestinataireRALNEVO.Close();
                log.Info("Finally close WCF client.");
            }
            // Returns the correlation reply.
            return strXmlSortie;
        }
    }
}

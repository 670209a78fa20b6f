/*
 * Exposes a COM-callable object that uploads one zipped batch file to the remote service in three
 * ordered calls. InitierEnvoi opens the exchange, EnvoyerLotFichier sends the bytes and gets back
 * a receipt number, and CorrellerEnvoyer confirms the exchange using that number. The header
 * object and the receipt number are kept in fields and passed by ref, so whatever the service
 * writes into them flows into the next call. Error text returned by the service is logged but does
 * not stop the sequence; only exceptions do.
 */
namespace VelneTo
{
    using System;
    using System.Runtime.InteropServices;
    using System.ServiceModel;
    using VelneTo.ServDestiDP;

    using NLog;
    using System.IO;

    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("RALNEVOService.Xenvoi")]
    [ComVisible(true)]
    public class Xenvoi
    {
        static NLog.Logger log = LogManager.GetCurrentClassLogger();
        private ServDestiDPClient svcDestinataire;
        private EnteteRALNEVO objEnteteRALNEVO = null;
        private string strNoAccRecep = null;

        /// <summary>
        /// Initialize class values
        /// </summary>
        public Xenvoi()
        {
            log.Debug("Create an Instance of Xenvoi for Sending a batch of claims to RALNEVO server.");
            this.objEnteteRALNEVO = new EnteteRALNEVO();
            // The string names a client endpoint configuration. SendFiles closes this client
            // before it returns, and a closed WCF client cannot be reopened, so a second SendFiles
            // call on the same instance would fail.
            this.svcDestinataire = new ServDestiDPClient("BasicHttpBinding_IServDestiDP");
        }
        public string SendFiles(string psAgcyId, string psDeveloperId, string psMachId, string psMachPw, string psFileFormat, string psXMLzip)
        {
            // The machine password is not passed to the logger; a fixed mask is logged in its
            // place.
            log.Debug("Agency Id={0}, DeveloperId={1}, machineId={2}, MachinePw={3}, FileFormat={4}, ClaimZipfile={5}",
                      psAgcyId,
                      psDeveloperId,
                      psMachId,
                      "****",
                      psFileFormat,
                      psXMLzip
                      );
            objEnteteRALNEVO.IdEntIntvnEchg = psAgcyId;
            objEnteteRALNEVO.NoDevprLogcl = psDeveloperId;

            svcDestinataire.ClientCredentials.UserName.UserName = psMachId;
            svcDestinataire.ClientCredentials.UserName.Password = psMachPw;

            string strErrors = "";
            try
            {
                svcDestinataire.InitierEnvoi(ref objEnteteRALNEVO, ref strErrors);
                // A non-empty error string is only logged, and execution still moves on to the
                // upload.
                if (strErrors == "")
                {
                    log.Debug("Initialize InitierEnvoi Done");
                }
                else
                {
                    log.Debug("Voici les erreurs: " + strErrors);
                }
            }
            catch (Exception ex)
            {
                log.Debug("Error happens calling <<InitierEnvoi>>: " + ex.Message);
                // Closing a faulted WCF channel throws, so a faulted client is aborted instead;
                // either way the client is unusable afterwards.
                if (svcDestinataire.State == CommunicationState.Faulted) svcDestinataire.Abort(); else svcDestinataire.Close();
                throw ex;

            }

            try
            {
                // Only the file-name part of the path is sent, and the whole file is read into
                // memory. A missing or unreadable file throws here, which takes the catch path and
                // closes the client. strErrors still holds whatever InitierEnvoi returned and goes
                // out in this request by ref.
                svcDestinataire.EnvoyerLotFichier(psFileFormat, Path.GetFileName(psXMLzip), File.ReadAllBytes(psXMLzip),
                                                    ref strNoAccRecep, ref objEnteteRALNEVO, ref strErrors);
                if (strErrors == "")
                {
                    log.Debug("Accuse Réception = " + strNoAccRecep);
                }
                else
                {
                    log.Debug("Voici les erreurs: " + strErrors);
                }
            }
            catch (Exception ex)
            {
                log.Debug("Error happens calling EnvoyerLotFichier: " + ex.Message);
                if (svcDestinataire.State == CommunicationState.Faulted) svcDestinataire.Abort(); else svcDestinataire.Close();
                throw;
            }

            string strErreurs = "";
            try
            {
                // strNoAccRecep holds the receipt number that EnvoyerLotFichier wrote back. Errors
                // from this call go to the separate variable strErreurs and are only logged.
                svcDestinataire.CorrellerEnvoyer(strNoAccRecep, ref objEnteteRALNEVO, ref strErreurs);
                if (strErreurs == "")
                {
                    log.Debug("Accuse Réception = " + strNoAccRecep);
                }
                else
                {
                    log.Debug("Voici les erreurs: " + strErreurs);
                }
            }
            catch (Exception ex)
            {

                log.Debug("Error happens when calling CorrellerEnvoyer: " + ex.Message);
                throw ex;


            }
            finally
            {
                // Runs only after the correlation step starts; an exception in an earlier step
                // closes the client in that step's catch.
                svcDestinataire.Close();
                log.Info("Finally, close the WCF client");
            }

            // The returned text is what EnvoyerLotFichier left in strErrors; an empty string means
            // that step reported no error.
            return strErrors;
        }
    }
}

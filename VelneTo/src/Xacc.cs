using System;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Diagnostics;

/**
 * Purpose: To request electronic statement of account files to RALNEVO.
 */
namespace VelneTo
{
    [ProgId("RALNEVOService.Xacc")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class Xacc
    {
        private ServDestiEC.ServDestiECClient svcEtatCompte = null;

        private ServDestiEC.EnteteRALNEVO objEnteteRALNEVO; //initialized in the constructor

        /// <summary>
        /// This is set only by the DemanderLot response and is read by CorrellerDemander.
        /// </summary>
        private string strNoAccRecep;

        /// <summary>
        /// Create an Instance Xacc for requesting of batch files of statements of account.
        /// </summary>
        public Xacc()
        {
            log.Debug("Create an Instance Xacc for requesting of batch files of statements of account.");

            objEnteteRALNEVO = new ServDestiEC.EnteteRALNEVO();
            // The name must match a client endpoint configuration in the host application's config
            // file, or the constructor throws.
            svcEtatCompte = new ServDestiEC.ServDestiECClient("BasicHttpBinding_IServDestiEC");
        }

        /// <summary>
        /// request for account files
        /// </summary>
        /// <param name="psAgcyId">Réfère à l’agence du MSSS ou sera adressé le compte rendu. Le champ est fixé dans le programme et sera toujours « 2 », indiquant le MSSS.</param>
        /// <param name="psDeveloperId">Réfère à un numéro de fournisseur RALNEVO, le SCIA en l’occurrence. L'utilisateur (notaire ou professionnel du droit) doit choisir un éditeur à la  liste déroulante puis saisir un nom de domaine lorsque demandé par l'application.</param>
        /// <param name="psMachId">Machine login</param>
        /// <param name="psMachPw">machine password</param>
        /// <param name="psFileFormat">A=ASCII, Z=ZIP</param>
        /// <param name="psZip">receives the name of the file returned by the service</param>
        /// <returns>error text returned by the service</returns>
        public string RequestAccount(string psAgcyId, string psDeveloperId, string psMachId, string psMachPw, string psFileFormat, ref string psZip)
        {
            // The password is masked so that it never reaches the log.
            log.Debug("Agency Id={0}, DeveloperId={1}, MachineId={2}, MachinePw={3}, FileFormat={4}", psAgcyId, psDeveloperId, psMachId, "********", psFileFormat);

            objEnteteRALNEVO.IdEntIntvnEchg = psAgcyId; //("IdEntIntvnEchg", "Réfère à l’agence du MSSS ou sera adressé le compte rendu. Le champ est fixé dans le programme et sera toujours « 2 », indiquant le MSSS.")
            objEnteteRALNEVO.NoDevprLogcl = psDeveloperId; //("NoDevprLogcl", "Réfère à un numéro de fournisseur RALNEVO, le SCIA en l’occurrence. L'utilisateur (notaire ou professionnel du droit) doit choisir un éditeur à la  liste déroulante puis saisir un nom de domaine lorsque demandé par l'application.")

            svcEtatCompte.ClientCredentials.UserName.UserName = psMachId; // ("UserName", "The login for machine")
            svcEtatCompte.ClientCredentials.UserName.Password = psMachPw; // ("UserPass", "The password for machine")

            string sNomFich = "";  //("NomFich", "Nom du fichier de retour")
            string sErreur = "";
            byte[] retour = null;

            //call <DemanderLot> in RALNEVO
            try
            {
                // DemanderLot replaces objEnteteRALNEVO and strNoAccRecep by reference, and
                // CorrellerDemander below sends both back. This call must therefore run first, and
                // the header it returns must not be reset between the two calls.
                //("TypFormeFichEchg", "Type de forme de fichier d’échange : « A » = ASCII;  « Z » = ZIP")
                svcEtatCompte.DemanderLot(ref objEnteteRALNEVO, psFileFormat, ref retour, ref sNomFich, ref strNoAccRecep, ref sErreur);

                //The number of sequence for confirming
                if (null != objEnteteRALNEVO && !String.IsNullOrEmpty(objEnteteRALNEVO.NoEchgFich))
                {
                    string sNoEchgFich = objEnteteRALNEVO.NoEchgFich; //("NoEchgFich", "Identifie un échange de fichier.")
                    log.Info("Recuperation du numero d'echange du fichier={0}", sNoEchgFich);
                }

                //keep only the file name part of the name returned by the service
                sNomFich = Path.GetFileName(sNomFich);

                // Nothing is written when the service returns no bytes, but psZip is still set to
                // the returned name, which may be empty.
                if (null != retour && retour.Length > 0)
                {
                    // CreateNew throws if a file with this name already exists, so an earlier
                    // download is never overwritten. The file goes in the current working
                    // directory because the path was stripped to its file name above. An empty
                    // name with data present makes the FileStream constructor throw.
                    using (FileStream fs = new FileStream(sNomFich, FileMode.CreateNew))
                    {
                        log.Info("Write file under this name:{0}", sNomFich);
                        fs.Write(retour, 0, retour.Length);
                        fs.Flush();
                        fs.Close();
                    }// end using

                    //show billing file received
                    log.Debug("Account status file: " + sNomFich);
                }

                // psZip is assigned only when the download succeeds. If an exception is thrown,
                // the caller's value is left unchanged.
                psZip = sNomFich;
            }
            catch (Exception ee)
            {
                log.Debug("Error happens when calling <DemanderLot>: " + ee.Message);
                if (svcEtatCompte.State == CommunicationState.Faulted) svcEtatCompte.Abort(); else svcEtatCompte.Close();
                throw ee;
            }

            //comfirm billing file received
            string sErreur2 = "";
            try
            {
                // This confirms receipt using the acknowledgement number and header that
                // DemanderLot filled in.
                svcEtatCompte.CorrellerDemander(strNoAccRecep, ref objEnteteRALNEVO, ref sErreur2);
                // Errors from the confirmation are only logged. The caller receives only the
                // DemanderLot error text.
                if (sErreur2 == "")
                {
                    log.Debug("Accuse Réception = " + strNoAccRecep);
                }
                else
                {
                    log.Debug("Voici les erreurs: " + sErreur2);
                }
            }
            catch (Exception ee)
            {
                log.Debug("Error happens when calling <CorrellerDemander>: " + ee.Message);
                throw ee;
            }
            finally
            {
                //close WCF client
                svcEtatCompte.Close();
                // The client is closed here, or in the catch above when DemanderLot fails, so an
                // instance supports a single RequestAccount call. A second call on the same
                // instance fails because a closed WCF client cannot be reused.
                log.Info("Finally, close WCF client.");
            }

            // This is the error text from DemanderLot, not from the confirmation.
            return sErreur;
        }

        /// <summary>
        /// class to display debug messages which should be configured in NLog.config
        /// </summary>
        private static NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
    }
}

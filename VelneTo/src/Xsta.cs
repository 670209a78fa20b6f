/*
 * Exposes a COM-callable object that fetches a batch of error results from the remote service and
 * then confirms the fetch. DemanderLot fills in the header, an attached file, its name, a receipt
 * number and a report. Any attachment is written into the process working folder under the
 * returned name. CorrellerDemander is then called with the receipt number kept in a field.
 * Exceptions close or abort the client and are rethrown, while error strings from the service are
 * only logged or returned.
 */
namespace VelneTo
{
    using VelneTo.ServDestiFichErr;
    using System;
    using System.Runtime.InteropServices;
    using System.ServiceModel;
    using NLog;
    using System.IO;

    [ClassInterface(ClassInterfaceType.AutoDual), ProgId("RALNEVOService.Xsta"), ComVisible(true)]
    public class Xsta
    {
        static NLog.Logger log = LogManager.GetCurrentClassLogger();

        private ServDestiFichErrClient svcFichierErreur;
        private EnteteRALNEVO objEnteteRALNEVO = null;
        private string strNoAccRecep = null;


        /**
         * @construct, @initer, Initialze class values
         * */
        public Xsta()
        {
            log.Debug("Create an Instance Xsta for requesting of batch of files for errors.");
            this.objEnteteRALNEVO = new EnteteRALNEVO();

            // GetError closes this client before it returns, so an instance serves one GetError
            // call.
            this.svcFichierErreur = new ServDestiFichErrClient("BasicHttpBinding_IServDestiFichErr");
        }



        /// <summary>
        /// psZip receives the file name the service returned, which is also the name the file is
        /// written under. Returns the report text from DemanderLot; errors from CorrellerDemander
        /// are only logged.
        /// </summary>
        public string GetError(string psAgcyId, string psDeveloperId, string psMachId, string psMachPw, string psFileFormat, ref string psZip)
        {
            log.Debug("Agency Id={0}, DeveloperId={1}, MachineId={2}, MachinePw={3}, FileFormat={4}",
                      psAgcyId,
                      psDeveloperId,
                      psMachId,
                      "****",
                      psFileFormat
                  );

            this.objEnteteRALNEVO.IdEntIntvnEchg = psAgcyId;
            this.objEnteteRALNEVO.NoDevprLogcl = psDeveloperId;

            this.svcFichierErreur.ClientCredentials.UserName.UserName = psMachId;
            this.svcFichierErreur.ClientCredentials.UserName.Password = psMachPw;

            string strNomFich = "";
            string strReportError = "";
            byte[] objFichierAttache = null;
            string strNoEchgFich = "";

            try
            {
                svcFichierErreur.DemanderLot(ref objEnteteRALNEVO, psFileFormat, ref objFichierAttache,
                                            ref strNomFich, ref strNoAccRecep, ref strReportError); 
                // The exchange number read from the returned header is only logged; nothing else
                // uses strNoEchgFich.
                if (objEnteteRALNEVO != null && !string.IsNullOrEmpty(objEnteteRALNEVO.NoEchgFich))
                    {
                        strNoEchgFich = objEnteteRALNEVO.NoEchgFich;
                        log.Info("Recuperation du numero d'echange du fichier={0}", strNoEchgFich);
                    
                    }

                // With no attachment nothing is written, yet psZip is still set to the returned
                // name below. FileMode.CreateNew makes the write throw if a file of that name
                // already exists. Like any error in this block, that closes the client and is
                // rethrown, leaving psZip unchanged.
                if (objFichierAttache != null && objFichierAttache.Length > 0)
                    {
                        // stock le fichier en attente
                        using (FileStream f = new FileStream(ResolveInWorkingFolder(strNomFich), FileMode.CreateNew))
                        {
                            log.Info("Write file under this name:{0}", strNomFich);
                            f.Write(objFichierAttache, 0, objFichierAttache.Length);
                            f.Flush();
                            f.Close();
                        }
                    }
                psZip = strNomFich;
            }
            catch (Exception ex)
            {
                log.Debug("Error happens when calling <DemanderLot>: " + ex.Message);
                // A faulted channel is aborted because Close would throw on it.
                if (svcFichierErreur.State == CommunicationState.Faulted) svcFichierErreur.Abort(); else svcFichierErreur.Close();

                throw ex;
            }

            //Confirm the Error request finised.
            string strErreurs = "";
            try
            {
                // strNoAccRecep was set through ref by DemanderLot, and the header returned by
                // that call is sent back here.
                this.svcFichierErreur.CorrellerDemander(this.strNoAccRecep, ref this.objEnteteRALNEVO, ref strErreurs);
                if (strErreurs == "")
                {
                    log.Debug("Accuse Réception = " + this.strNoAccRecep);
                }
                else
                {
                    log.Debug("Voici les erreurs when calling<CorrellerDemander>: " + strErreurs);
                }
            }
            catch (Exception ex)
            {

                log.Debug("Error happens when calling <CorrellerDemander>: " + ex.Message);

                throw ex;
            }
            finally
            {
                this.svcFichierErreur.Close();
                log.Info("Finally, close WCF client.");
            }
            return strReportError;
        }

        /// <summary>
        /// Resolves name against the process's current directory and rejects any result that lands
        /// outside it. With base C:\work, "lot.zip" gives C:\work\lot.zip, while "..\lot.zip"
        /// normalizes to C:\lot.zip and throws. An absolute name replaces the base in Path.Combine
        /// and is checked the same way.
        /// </summary>
        private static string ResolveInWorkingFolder(string name)
        {
            string baseDir = Path.GetFullPath(Directory.GetCurrentDirectory());
            // The trailing separator stops a sibling folder such as C:\work2 from passing as
            // inside C:\work. An empty name resolves to C:\work itself, which lacks that separator
            // and so is rejected.
            string basePrefix = baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseDir : baseDir + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, name));
            // Letter case is ignored in the comparison, so C:\WORK\lot.zip counts as inside
            // C:\work.
            if (!fullPath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("File name is outside the working folder: " + name);
            }
            return fullPath;
        }
    }
}

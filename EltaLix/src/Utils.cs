/*
 * Supports a client of remote services that keeps per-agency data in a local SQLite database
 * through Entity Framework and prepares XML and zip files for sending. TipiPasswordChanger runs a
 * two-step exchange with a web service: it asks for a new machine password and then confirms it.
 * Utils has separate methods that store machine ids and passwords and hand out attestation
 * numbers. Every Utils database method builds its connection string with BuildConnectionString and
 * opens its own short-lived context, so no context is shared between calls. The file helpers
 * rewrite named elements of an XML file in place, then zip the file or add more files to an
 * existing archive.
 */
using NLog;
using EltaLix;
using System;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Mime;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
namespace EltaLix
{
    public class TipiPasswordChanger
    {
        /// <summary>
        /// The service client is created once in the constructor and is closed or aborted in the
        /// finally block of ChangePassword. A closed WCF client cannot be reopened, so each
        /// instance supports one ChangePassword call.
        /// </summary>
        ServActivIdMachn.ServActivIdMachnClient wsActiverIdMachine;
        private static Logger log = LogManager.GetCurrentClassLogger();
        public TipiPasswordChanger()
        {
            log.Debug("Create an Instance TipiPasswordChanger for updating machine password.");
            // The string names a client endpoint configuration, so the binding and address come
            // from the application configuration file.
            wsActiverIdMachine = new ServActivIdMachn.ServActivIdMachnClient("BasicHttpBinding_IServActivIdMachn");
        }
        /// <summary>
        /// Update machine password
        /// </summary>
        /// <param name="psAgcyId">AgencyId</param>
        /// <param name="psRalnevoUserId">RALNEVO user Id</param>
        /// <param name="psRalnevoPw">RALNEVO password</param>
        /// <param name="psMachId">Machine id</param>
        /// <param name="psMachPwOld">Machine old password</param>
        /// <param name="psMachPwNew">Machine new password</param>
        /// <returns>
        /// Message from web service.
        /// Empty means successful, else is the failed reason from web service calling.
        /// </returns>
        public string ChangePassword(string psAgcyId, string psRalnevoUserId, string psRalnevoPw,
                            string psMachId, string psMachPwOld, ref string psMachPwNew)
        {
            log.Debug("Agency Id={0}, MachineId={1}", psAgcyId, psMachId);
            string strWsReturn = "";
            // The new password is held in a local until both service calls succeed, so on any
            // failure the caller's ref argument keeps the value it had on entry.
            var locPwNew = psMachPwNew;

            try
            {
                log.Debug("Service URI={0}", wsActiverIdMachine.Endpoint.Address.ToString());
                // The credentials are set before the first call because WCF reads them when the
                // channel opens.
                wsActiverIdMachine.ClientCredentials.UserName.UserName = psRalnevoUserId;
                wsActiverIdMachine.ClientCredentials.UserName.Password = psRalnevoPw;
                // The service reports its result through the ref string, where empty means
                // success, and returns the issued password through the second ref argument.
                wsActiverIdMachine.ActiverIDMachine(ref strWsReturn, psAgcyId, psMachId, psMachPwOld, ref locPwNew);

                if (strWsReturn.Equals(string.Empty))    //update ok we get new password (locPwNew). However, this new password not confirmed yet
                {
                    log.Info("Got new password.");
                    log.Info("New password need confirm.");
                    // The second call sends both the old password and the newly issued one. The
                    // new password counts as active only if this confirmation also returns an
                    // empty message.
                    wsActiverIdMachine.ConfirmerActivationIdMachine(ref strWsReturn,
                                                  psAgcyId, psMachId, psMachPwOld, locPwNew);

                    if (strWsReturn.Equals(string.Empty))  //Password confirmed
                    {
                        log.Info("Confirmation Successed, Password Updated.");
                        // This is the only path that writes back to the caller: both service
                        // messages were empty.
                        psMachPwNew = locPwNew;
                    }
                    else
                    {
                        log.Debug("Failed on password confirmation when calling <ConfirmerActivationIdMachine>. Reason: {0}", strWsReturn);
                    }
                }
                else
                {
                    log.Debug("Failed on updating password. when calling <ActiverIDMachine> Reason: {0}", strWsReturn);
                }
            }
            catch (Exception ex)
            {
                log.Debug("Error happens on updating password. Reason: {0}", ex.Message);
                // The exception is logged and rethrown, so callers see service and transport
                // failures as exceptions, not as a returned message.
                throw ex;
            }
            finally
            {
                // A faulted channel is aborted because Close on a faulted WCF channel throws. A
                // healthy one is closed normally.
                if (wsActiverIdMachine.State == CommunicationState.Faulted) wsActiverIdMachine.Abort(); else wsActiverIdMachine.Close();
                log.Info("Finally, close WCF client.");
            }
            log.Info("Return value from calling: {0}", strWsReturn);
            // Returns an empty string on success, or the message from whichever of the two service
            // calls reported a failure.
            return strWsReturn;
        }
    }
    public class Utils
    {
        private static Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Build connection string
        /// </summary>
        /// <returns></returns>
        public static string BuildConnectionString()
        {
            var dataSource = AppDomain.CurrentDomain.BaseDirectory;
            // The SQLite file is always RALNEVOPribevex.db in the application base directory, not in the
            // working directory, so a service started from another folder still finds it.
            var dataSourceConString = string.Format("data source=\"{0}\";", Path.Combine(dataSource, "RALNEVOPribevex.db"));
            // The Entity Framework connection string combines the model's embedded csdl, ssdl and
            // msl resources with the SQLite EF6 provider and the file path built above.
            var entityStrBuilder = new EntityConnectionStringBuilder();
            entityStrBuilder.Metadata = @"res://*/RALNEVOPribevexModel.csdl|res://*/RALNEVOPribevexModel.ssdl|res://*/RALNEVOPribevexModel.msl";
            entityStrBuilder.Provider = @"System.Data.SQLite.EF6";
            entityStrBuilder.ProviderConnectionString = dataSourceConString;
            // The builder's string is passed through an EntityConnection, and that connection's
            // ConnectionString is what is returned.
            var cnn = new EntityConnection(entityStrBuilder.ConnectionString);
            return cnn.ConnectionString;
        }
        /// <summary>
        /// Get attestation number
        /// </summary>
        /// <param name="AgencyId">AgencyId</param>
        /// <returns>Attestation number</returns>
        public static string AttestationNumber(string AgencyId)
        {
            // Each call advances the agency's counter by one and saves it, so every call uses up a
            // number, even if the caller discards it.
            string result = "";
            try
            {

                var connectionString = BuildConnectionString();
                using (var db = new RALNEVOPribevexEntities(connectionString))
                {
                    // An agency with no row yet gets one, counting from 0.
                    var owner = db.AttestationNbrs.Where(b => b.AgencyId == AgencyId).FirstOrDefault();
                    if (owner == null)
                    {
                        owner = new AttestationNbr();
                        owner.AgencyId = AgencyId;
                        db.AttestationNbrs.Add(owner);
                    }
                    // The counter wraps at seven digits. From 9999999 the next value is 1000000,
                    // not 0, so after the first wrap the result never again has leading zeros.
                    if (owner.Count == 9999999)
                    {
                        owner.Count = 1000000;
                    }
                    else
                    {
                        owner.Count += 1;
                    }

                    // Padding keeps the number seven characters wide. For example, a stored count
                    // of 41 becomes 42 and is returned as "0000042".
                    result = owner.Count.ToString().PadLeft(7, '0');
                    db.SaveChanges();
                    log.Info("attestaion number is: {0}", result);
                    return result;
                }
            }
            catch (Exception ex)
            {
                // The inner exception is logged when there is one, else the exception itself.
                log.Error("Error reading SQLite table <AttestationNbr>: " + (ex.InnerException ?? ex));
                throw;
            }
        }

        /// <summary>
        /// Update machine password
        /// </summary>
        /// <param name="agencyId">agency Id</param>
        /// <param name="machineId">machine Id</param>
        /// <param name="password">new password</param>
        public static void UpdateMachineIdPw(string agencyId, string machineId, string password)
        {
            // A null or empty password returns silently without touching the database.
            if (string.IsNullOrEmpty(password))
            {
                log.Debug("Fail to update password for {0}, the new password is empty.",machineId);
                return;
            }
            var connectionString = BuildConnectionString();
            try
            {
                using (var db = new RALNEVOPribevexEntities(connectionString))
                {
                    var mch = db.MachineIdPws.Where(b => b.AgencyId == agencyId && b.MachineId == machineId).FirstOrDefault();
                    if (mch == null)
                    {
                        // Thrown inside the try, so it is logged by the catch below and then
                        // rethrown to the caller.
                        throw new Exception(string.Format("No machine id was found: AgencyId={0}; MachineId={1}", agencyId, machineId));
                    }
                    log.Info("Update password for machine Id={0}", machineId);
                    mch.MachineId = machineId;
                    mch.Password = password;

                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error("Error updating SQLite table <MachineIdPw>: " + (ex.InnerException ?? ex));
                throw;
            }
        }
        /// <summary>
        /// Add new machine id and password
        /// </summary>
        /// <param name="agencyId">agency Id</param>
        /// <param name="machineId">machine Id</param>
        /// <param name="password">initial password</param>
        public static void AddMachineIdPw(string agencyId, string machineId, string password)
        {

            // As with the update, an empty or null password is ignored without writing anything.
            if (string.IsNullOrEmpty(password))
            {
                log.Debug("Fail to add machineId and password for {0}, the new password is empty.", machineId);
                return;
            }


            var connectionString = BuildConnectionString();
            try
            {
                using (var db = new RALNEVOPribevexEntities(connectionString))
                {
                    var mch = db.MachineIdPws.Where(b => b.AgencyId == agencyId && b.MachineId == machineId).FirstOrDefault();
                    if (mch == null)
                    {
                        log.Info("Add new machine Id:{0} for AgencyId:{1}", machineId, agencyId);

                        var i = new MachineIdPw();
                        i.AgencyId = agencyId;
                        i.MachineId = machineId;
                        i.Password = password;
                        db.MachineIdPws.Add(i);
                        db.SaveChanges();
                    }
                    else
                    {
                        log.Info("Machine Id exists, just update password for new machine Id:{0}", machineId);
                        // The update runs through a second context with its own lookup and save
                        // while this context stays open. This context saves nothing on this path.
                        UpdateMachineIdPw(agencyId, machineId, password);
                    }
                }
            }

            catch (Exception ex)
            {
                log.Error("Error adding SQLite table <MachineIdPw>: " + ex.InnerException);
                throw;
            }

        }
        /// <summary>
        /// Get all machine Ids and password corresponding to agency Id
        /// </summary>
        /// <param name="agencyId">agency Id</param>
        /// <returns>machine Ids and password string</returns>
        public static string GetMachineIdPws(string agencyId)
        {
            var connectionString = BuildConnectionString();
            string res = "";
            try
            {
                using (var db = new RALNEVOPribevexEntities(connectionString))
                {
                    var ids = db.MachineIdPws.Where(b => b.AgencyId == agencyId).ToList();
                    foreach (var item in ids)
                    {
                        res += item.MachineId + Environment.NewLine + item.Password + Environment.NewLine;
                    }

                    log.Info("AgencyId:{0} has {1} machine Id(s).", agencyId, ids.Count);
                }
            }
            catch (Exception ex)
            {
                log.Error("Error reading SQLite table <MachineIdPw>: " + ex.InnerException);
                throw;
            }
            return res;

        }

        /// <summary>
        /// Create a zip file for XML file
        /// </summary>
        /// <param name="xmlFileName">XML file full path and name</param>
        /// <param name="ns">XML file namespace.</param>
        /// <param name="agencyId">agency Id, will be updated in the zip file</param>
        /// <returns>Zip file full path</returns>
        public static string CreateZip(string xmlFileName, XNamespace ns, string agencyId)
        {
            // The zip is created in the same folder as the XML file, with the same base name and a
            // .zip extension. For example, data\out.xml becomes data\out.zip.
            string xmlFullName = Path.GetFullPath(xmlFileName);
            string directory = Path.GetDirectoryName(xmlFullName);
            string zipFileName = directory + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(xmlFileName) + ".zip";
            var zipFI = new FileInfo(zipFileName);
            // ZipFile.Open in Create mode throws if the file already exists, so any old archive is
            // deleted first. This happens before the XML file is checked, so an old zip is removed
            // even when the XML turns out to be missing.
            if (zipFI.Exists)
            {
                zipFI.Delete();
            }
            var xmlFI = new FileInfo(xmlFullName);
            if (!xmlFI.Exists)
            {
                log.Error("XML file path or name is invalid, cannot create the zip file for it.");
                throw new ArgumentException("XML file does not exits! " + xmlFileName);
            }

            // Every no_fact_ext element in this run shares this timestamp, down to hundredths of a
            // second.
            var date = DateTime.Now.ToString("yyyyMMddHHmmssff");

            var xml = XDocument.Load(Path.GetFullPath(xmlFullName));

            var lst = xml.Descendants(ns + "no_fact_ext").ToList();
            int i = 1;
            foreach (var item in lst)
            {
                // Each value becomes agencyId_timestamp-n, with n counting from 1 in document
                // order. Three elements end in -1, -2 and -3. Elements outside the given namespace
                // are left unchanged.
                item.Value = agencyId + "_" + date + "-" + i.ToString();
                i++;
            }

            // The rewritten XML is saved over the source file before zipping, so both the archive
            // and the file on disk carry the new values.
            xml.Save(Path.GetFullPath(xmlFullName));

            using (ZipArchive archive = ZipFile.Open(zipFileName, ZipArchiveMode.Create))
            {
                string entryName = Path.GetFileName(xmlFileName);
                // The entry is stored under the bare file name, with no folder path.
                archive.CreateEntryFromFile(xmlFileName, entryName);

                log.Info("Zip file{0} created based on XML file {1}.", zipFileName, entryName);
            }
            return zipFileName;
        }

        /// <summary>
        /// Add a file to an existing zip file.
        /// </summary>
        /// <param name="zipFile">zip file full path and name</param>
        /// <param name="file2Add">file full path and name which will be added to the zip file.</param>
        public static void AddToZipFile(string zipFile, string file2Add)
        {
            var zipFI = new FileInfo(Path.GetFullPath(zipFile));
            if (!zipFI.Exists)
            {
                log.Error("XML file path or name is invalid, cannot create the zip file for it. {0}", zipFile);
                throw new ArgumentException("Zip file does not exits! " + zipFile);
            }
            var file = new FileInfo(Path.GetFullPath(file2Add));
            if (!file.Exists)
            {
                log.Error("File path or name is invalid, cannot add to the zip file for it. {0}", file2Add);
                throw new ArgumentException("File does not exits! " + file2Add);
            }

            String entryName = Path.GetFileName(file2Add);

            // Update mode changes the existing archive in place. CreateEntryFromFile adds a new
            // entry even when one with the same name already exists, so calling this twice with
            // the same file leaves two entries.
            using (ZipArchive archive = ZipFile.Open(Path.GetFullPath(zipFile), ZipArchiveMode.Update))
            {

                archive.CreateEntryFromFile(file2Add, entryName);
                log.Info("File {0} was added to the zip file {1}", Path.GetFullPath(file2Add), Path.GetFullPath(zipFile));
            }

        }
        /// <summary>
        /// Compress a directory as a zip file
        /// </summary>
        /// <param name="path">directory to be zipped</param>
        /// <param name="zipPath">zip file full name and path</param>
        public static void CreateZipOnDirectory(string path, string zipPath)
        {
            var dirInfo = new DirectoryInfo(path);
            if (!dirInfo.Exists)
            {
                log.Error("Path doesn't exists. {0}", path);
                throw new ArgumentException("Path not exits! " + path);
            }
            // CreateFromDirectory throws if zipPath already exists. Unlike CreateZip, this method
            // does not delete an old archive first.
            ZipFile.CreateFromDirectory(path, zipPath);
            log.Info("Directory {0} is compressed into this {1}", Path.GetFullPath(path), Path.GetFullPath(zipPath));
        }
        /// <summary>
        /// Create XML file with given object
        /// </summary>
        /// <param name="path">XML file path</param>
        /// <param name="fileName">XML file name</param>
        /// <param name="o">object being serialized to XML file</param>
        /// <param name="t">object's type</param>
        public static void CreateXML(string path, string fileName, Object o, Type t)
        {
            // The folder must already exist. It is not created.
            var locPath = new DirectoryInfo(path);
            if (!locPath.Exists)
            {
                log.Error("Provided path does not exists. {0}", path);
                throw new ArgumentException("Path not exits! " + path);
            }

            XmlSerializer serializer = new XmlSerializer(t);
            // The target file is created, or overwritten if it exists. XmlSerializer then writes
            // the whole object graph of the given type into it.
            using (StreamWriter fileDs = new StreamWriter(path + Path.DirectorySeparatorChar + fileName))
            {
                serializer.Serialize(fileDs, o);
            }
            log.Info("Object is serialized into file {0}.", path + Path.DirectorySeparatorChar + fileName);
        }

        /// <summary>
        /// Update no_attes in XML file of transmission.
        /// </summary>
        /// <param name="xmlPath">XML file full name with path</param>
        public static void Update_No_Attes(string xmlPath, XNamespace ns, string no_attes)
        {
            var file = new FileInfo(Path.GetFullPath(xmlPath));
            if (!file.Exists)
            {
                log.Error("Xml file does not exits! " + Path.GetFullPath(xmlPath));
                throw new ArgumentException("Xml file does not exits! " + Path.GetFullPath(xmlPath));
            }
            var xml = XDocument.Load(Path.GetFullPath(xmlPath));

            var lst = xml.Descendants(ns + "no_attes").ToList();
            foreach (var item in lst)
            {
                item.Value = no_attes;
            }

            xml.Save(Path.GetFullPath(xmlPath));
            log.Info("no_attes updated to {0}", no_attes);
        }

        /// <summary>
        /// Works like Update_No_Attes but for no_trnsm elements: each one in namespace ns is set to
        /// the given value and the file is saved back in place.
        /// </summary>
        public static void Updata_No_Transm(string xmlPath, XNamespace ns, string no_trnsm)
        {
            var file = new FileInfo(Path.GetFullPath(xmlPath));
            if (!file.Exists)
            {
                log.Error("Xml file does not exits! " + Path.GetFullPath(xmlPath));
                throw new ArgumentException("Xml file does not exits! " + Path.GetFullPath(xmlPath));
            }
            var xml = XDocument.Load(Path.GetFullPath(xmlPath));

            var lst = xml.Descendants(ns + "no_trnsm").ToList();
            foreach (var item in lst)
            {
                item.Value = no_trnsm;
            }

            xml.Save(Path.GetFullPath(xmlPath));
            log.Info("no_attes updated to {0}", no_trnsm);
        }
    }
    /// <summary>
    /// A plain StringWriter reports UTF-16 as its encoding, and an XmlWriter copies the writer's
    /// encoding into the XML declaration. Overriding it here makes XML written through this writer
    /// declare utf-8.
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}

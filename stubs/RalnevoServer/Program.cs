// STAND-IN: replaces the outside RALNEVO web-service server, which can't be had here. It listens on
// 127.0.0.1, reads the SOAP 1.1 requests that the client classes of EltaLix and VelneTo send,
// and answers in the form they read. Its whole state is plain files in the data folder:
//   users.txt      agency users, one per line: <agency> <TIP-I id> <password>
//   machines.txt   machines, one per line: <machine id> <agency> <password or -> <pending password or ->
//   counter.txt    the last number handed out (exchanges, receipts, machine ids)
//   received/<agency>/<receipt>_<file>   files received (confirmed.txt lists confirmed receipts)
//   waiting/<agency>/<DP|EC|ERR|EXPLN>/<file>   files waiting to be fetched by the agency
//   issued.txt     files handed out and not yet confirmed: <receipt> <agency> <kind> <file>
// A claim sent by B2B is only checked (well-formed, a claim root) and answered; it is not kept.
// Usage: RalnevoServer.exe <data folder> [port]   (port 8765 by default, as the shipped configs name)
namespace RalnevoServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Xml.Linq;

    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly XNamespace Entete = "http://COD1_V4OutilBase_cpo/1";
        static readonly Dictionary<string, string> Kinds = new Dictionary<string, string> {
            { "ServDestiEC", "EC" }, { "ServDestiFichErr", "ERR" },
            { "ServEchgLotFichDPSortant", "DP" }, { "ServEchgLotFichECSortant", "EC" },
            { "ServEchgLotFichErrSortant", "ERR" }, { "ServEchgLotFichExplnSortant", "EXPLN" } };
        static readonly string[] Open = { "ServGenerIdMachn", "ServActivIdMachn" };
        static string data;
        static readonly Random random = new Random();

        public static void Main(string[] args)
        {
            data = Path.GetFullPath(args.Length > 0 ? args[0] : "ralnevo-data");
            Directory.CreateDirectory(data);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + (args.Length > 1 ? args[1] : "8765") + "/");
            listener.Start();
            Console.WriteLine("RALNEVO stand-in listening on {0}, data in {1}", listener.Prefixes.First(), data);
            while (true)
            {
                var context = listener.GetContext();
                try { Handle(context); }
                catch (Exception e) { Console.WriteLine(e); Send(context, 500, Fault(e.Message)); }
            }
        }

        static void Handle(HttpListenerContext context)
        {
            string service = context.Request.Url.AbsolutePath.Trim('/');
            XElement request;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                request = XDocument.Parse(reader.ReadToEnd()).Root.Element(Soap + "Body").Elements().First();
            string op = request.Name.LocalName;
            string machine = null;
            if (!Open.Contains(service))
            {
                machine = Machine(context.Request.Headers["Authorization"]);
                if (machine == null)
                {
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"RALNEVO\"");
                    Send(context, 401, null);
                    return;
                }
            }
            Console.WriteLine("{0} {1} {2}", service, op, machine);
            var outs = new Dictionary<string, object>();
            switch (op)
            {
                case "GenererIDMachine": GenerateId(request, outs); break;
                case "ConfirmerGenerationIDMachine": ConfirmId(request, outs); break;
                case "ActiverIDMachine": NewPassword(request, outs); break;
                case "ConfirmerActivationIdMachine": ConfirmPassword(request, outs); break;
                case "InitierEnvoi": Initiate(request, machine, outs); break;
                case "EnvoyerLotFichier": Receive(request, machine, outs); break;
                case "CorrellerEnvoyer": ConfirmReceived(request, machine, outs); break;
                case "DemanderLot": HandOut(request, machine, Kinds[service], outs); break;
                case "CorrellerDemander": ConfirmHandedOut(request, machine, outs); break;
                case "TransmettreElctrDem": Send(context, 200, Transmit(request)); return;
                default: throw new InvalidOperationException("Unknown operation " + service + "/" + op);
            }
            Send(context, 200, Reply(request, outs));
        }

        // ---- machine ids and passwords ----

        static string[][] Machines()
        {
            string file = Path.Combine(data, "machines.txt");
            return File.Exists(file) ? Lines(file).Select(l => l.Split(' ')).ToArray() : new string[0][];
        }

        static void SaveMachines(IEnumerable<string[]> machines)
        {
            File.WriteAllLines(Path.Combine(data, "machines.txt"), machines.Select(m => string.Join(" ", m)));
        }

        /// <summary>The machine id of valid HTTP Basic credentials, or null.</summary>
        static string Machine(string authorization)
        {
            if (authorization == null || !authorization.StartsWith("Basic ")) return null;
            string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))).Split(new[] { ':' }, 2);
            return Machines().Any(m => m[0] == pair[0] && m[2] != "-" && m[2] == pair[1]) ? pair[0] : null;
        }

        static void GenerateId(XElement request, Dictionary<string, object> outs)
        {
            string agency = Value(request, "_strNoIntervenant");
            bool known = File.Exists(Path.Combine(data, "users.txt")) &&
                Lines(Path.Combine(data, "users.txt")).Any(l => l == agency + " " + Value(request, "_strIDUtilisateur") + " " + Value(request, "_strMotDePasse"));
            if (!known) { outs["_CodeErreur"] = "Utilisateur TIP-I ou mot de passe invalide"; return; }
            string id = "M" + agency + Next(), password = NewSecret();
            SaveMachines(Machines().Concat(new[] { new[] { id, agency, "-", password } }));
            outs["_CodeErreur"] = "";
            outs["_strIDMachine"] = id;
            outs["_strMotDePasseMachine"] = password;
        }

        static void ConfirmId(XElement request, Dictionary<string, object> outs)
        {
            var machines = Machines();
            var machine = machines.FirstOrDefault(m => m[0] == Value(request, "_strIDUtilisateur") && m[1] == Value(request, "_strNoIntervenant")
                                                       && m[2] == "-" && m[3] == Value(request, "_strMotDePasse"));
            if (machine == null) { outs["_CodeErreur"] = "Aucune generation en attente pour cette machine"; return; }
            machine[2] = machine[3];
            machine[3] = "-";
            SaveMachines(machines);
            outs["_CodeErreur"] = "";
        }

        static string[] KnownMachine(string[][] machines, XElement request)
        {
            return machines.FirstOrDefault(m => m[0] == Value(request, "_strIDMachine") && m[1] == Value(request, "_strNoIntervenant")
                                                && m[2] != "-" && m[2] == Value(request, "_strAncienMotDePasse"));
        }

        static void NewPassword(XElement request, Dictionary<string, object> outs)
        {
            var machines = Machines();
            var machine = KnownMachine(machines, request);
            if (machine == null) { outs["_CodeErreur"] = "Machine ou mot de passe invalide"; return; }
            machine[3] = NewSecret();
            SaveMachines(machines);
            outs["_CodeErreur"] = "";
            outs["_strMotDePasseMachine"] = machine[3];
        }

        static void ConfirmPassword(XElement request, Dictionary<string, object> outs)
        {
            var machines = Machines();
            var machine = KnownMachine(machines, request);
            if (machine == null || machine[3] != Value(request, "_strMotDePasseMachine"))
            {
                outs["_CodeErreur"] = "Aucun changement de mot de passe en attente";
                return;
            }
            machine[2] = machine[3];
            machine[3] = "-";
            SaveMachines(machines);
            outs["_CodeErreur"] = "";
        }

        // ---- file exchanges ----

        /// <summary>The agency of the request's header, checked against the machine's own agency.</summary>
        static string Agency(XElement request, string machine, Dictionary<string, object> outs)
        {
            XElement header = Header(request);
            string agency = header == null ? null : (string)header.Element(Entete + "IdEntIntvnEchg");
            if (!Machines().Any(m => m[0] == machine && m[1] == agency))
            {
                Error(outs, "La machine " + machine + " n'appartient pas a l'intervenant " + agency);
                return null;
            }
            return agency;
        }

        static void Initiate(XElement request, string machine, Dictionary<string, object> outs)
        {
            if (Agency(request, machine, outs) == null) return;
            outs["header"] = Next();
            Error(outs, "");
        }

        static void Receive(XElement request, string machine, Dictionary<string, object> outs)
        {
            string agency = Agency(request, machine, outs);
            if (agency == null) return;
            string name = Value(request, "_strNomFich") ?? (string)Param(request, "nom_fich");
            byte[] content = Convert.FromBase64String(Value(request, "_objFichierAttache") ?? Value(request, "_bytContFich") ?? "");
            if (string.IsNullOrEmpty(name) || content.Length == 0) { Error(outs, "Fichier absent"); return; }
            string receipt = Next();
            string folder = Directory.CreateDirectory(Path.Combine(data, "received", agency)).FullName;
            File.WriteAllBytes(Path.Combine(folder, receipt + "_" + Path.GetFileName(name)), content);
            outs["_strAccRecep"] = receipt;
            outs["no_accu_recept"] = receipt;
            Error(outs, "");
        }

        static void ConfirmReceived(XElement request, string machine, Dictionary<string, object> outs)
        {
            string agency = Agency(request, machine, outs);
            if (agency == null) return;
            string receipt = Value(request, "_strNoAccRecep") ?? (string)Param(request, "no_accu_recept");
            string folder = Path.Combine(data, "received", agency);
            if (string.IsNullOrEmpty(receipt) || !Directory.Exists(folder) || !Directory.GetFiles(folder, receipt + "_*").Any())
            {
                Error(outs, "Accuse de reception inconnu: " + receipt);
                return;
            }
            File.AppendAllLines(Path.Combine(folder, "confirmed.txt"), new[] { receipt });
            Error(outs, "");
        }

        static void HandOut(XElement request, string machine, string kind, Dictionary<string, object> outs)
        {
            string agency = Agency(request, machine, outs);
            if (agency == null) return;
            string folder = Path.Combine(data, "waiting", agency, kind);
            var issued = Issued().Select(l => l[3]).ToList();
            var file = Directory.Exists(folder)
                ? new DirectoryInfo(folder).GetFiles().Where(f => !issued.Contains(Path.Combine(agency, kind, f.Name)))
                      .OrderBy(f => f.LastWriteTimeUtc).ThenBy(f => f.Name).FirstOrDefault()
                : null;
            outs["header"] = Next();
            if (file == null)
            {
                outs["_strNomFich"] = outs["_strNoAccRecep"] = "";
                outs["_objRetour"] = outs["_bytContFich"] = null;
                outs["no_accu_recept"] = outs["nom_fich"] = "";
                Error(outs, "");
                return;
            }
            string receipt = Next();
            File.AppendAllLines(Path.Combine(data, "issued.txt"), new[] { receipt + " " + agency + " " + kind + " " + Path.Combine(agency, kind, file.Name) });
            outs["_objRetour"] = outs["_bytContFich"] = File.ReadAllBytes(file.FullName);
            outs["_strNomFich"] = outs["nom_fich"] = file.Name;
            outs["_strNoAccRecep"] = outs["no_accu_recept"] = receipt;
            Error(outs, "");
        }

        static void ConfirmHandedOut(XElement request, string machine, Dictionary<string, object> outs)
        {
            string agency = Agency(request, machine, outs);
            if (agency == null) return;
            string receipt = Value(request, "_strNoAccRecep") ?? (string)Param(request, "no_accu_recept");
            var issued = Issued();
            var line = issued.FirstOrDefault(l => l[0] == receipt && l[1] == agency);
            if (line == null && !string.IsNullOrEmpty(receipt))
            {
                Error(outs, "Accuse de reception inconnu: " + receipt);
                return;
            }
            if (line != null)
            {
                File.Delete(Path.Combine(data, "waiting", line[3]));
                File.WriteAllLines(Path.Combine(data, "issued.txt"), issued.Where(l => l != line).Select(l => string.Join(" ", l)));
            }
            Error(outs, "");
        }

        static string[][] Issued()
        {
            string file = Path.Combine(data, "issued.txt");
            return File.Exists(file) ? Lines(file).Select(l => l.Split(new[] { ' ' }, 4)).ToArray() : new string[0][];
        }

        // ---- one claim by B2B ----

        /// <summary>
        /// Receives one claim XML: sta_recev 1 when it is well-formed and its root is a claim
        /// (dem_paimt, dem_modif or dem_annu), 2 otherwise, with a French message saying why.
        /// </summary>
        static XDocument Transmit(XElement request)
        {
            XNamespace service = request.Name.Namespace;
            string claim = request.Descendants().First(e => e.Name.LocalName == "ValContXmlDemRecu").Value;
            string message = null;
            try
            {
                string root = XElement.Parse(claim).Name.LocalName;
                if (!new[] { "dem_paimt", "dem_modif", "dem_annu" }.Contains(root))
                    message = "L'element racine " + root + " n'est pas une demande (dem_paimt, dem_modif ou dem_annu).";
            }
            catch (System.Xml.XmlException e) { message = "Le XML de la demande est mal forme: " + e.Message; }
            var result = new XElement("resul_recev", new XElement("sta_recev", message == null ? "1" : "2"));
            return Envelope(new XElement(service + "TransmettreElctrDemResponse", new XElement(service + "TransmettreElctrDemResult",
                new XElement(Entete + "InfoMsgTrait", new XElement(Entete + "InfoMsgTrait", new XElement(Entete + "TxtMsgFran", message ?? "Demande recevable."))),
                new XElement(service + "ResulRecev", result.ToString(SaveOptions.DisableFormatting)))));
        }

        // ---- messages ----

        static IEnumerable<string> Lines(string file)
        {
            return File.ReadAllLines(file).Select(l => l.Trim()).Where(l => l.Length > 0);
        }

        static string Next()
        {
            string file = Path.Combine(data, "counter.txt");
            long next = (File.Exists(file) ? long.Parse(File.ReadAllText(file).Trim()) : 1000) + 1;
            File.WriteAllText(file, next.ToString());
            return next.ToString();
        }

        static string NewSecret()
        {
            const string letters = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnpqrstuvwxyz23456789";
            return new string(Enumerable.Range(0, 12).Select(i => letters[random.Next(letters.Length)]).ToArray());
        }

        static string Value(XElement request, string name)
        {
            XElement element = request.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            return element == null || (string)element.Attribute(Xsi + "nil") == "true" ? null : element.Value;
        }

        /// <summary>An element of the XML parameter string that EltaLix's clients send in a request member.</summary>
        static XElement Param(XElement request, string name)
        {
            foreach (var member in request.Elements().Where(e => e.Value.TrimStart().StartsWith("<")))
            {
                try { var found = XElement.Parse(member.Value).DescendantsAndSelf(name).FirstOrDefault(); if (found != null) return found; }
                catch (System.Xml.XmlException) { }
            }
            return null;
        }

        static XElement Header(XElement request)
        {
            return request.Elements().FirstOrDefault(e => e.Elements().Any(c => c.Name.Namespace == Entete));
        }

        /// <summary>
        /// Sets the error of the reply: the _strErreur or _CodeErreur member of VelneTo's contracts, or the
        /// info_err of the XML string that EltaLix's contracts return.
        /// </summary>
        static void Error(Dictionary<string, object> outs, string message)
        {
            outs["_strErreur"] = outs["_CodeErreur"] = message;
            outs["info_err"] = message;
        }

        /// <summary>
        /// The reply echoes the request's members in their order, each with its new value: the header
        /// with the exchange number, the listed values, and for a member that carries an XML string
        /// (EltaLix's _strXmlSortie or _strXmlSorti) a &lt;sortie&gt; document of the listed XML values.
        /// </summary>
        static XDocument Reply(XElement request, Dictionary<string, object> outs)
        {
            var reply = new XElement(request.Name.Namespace + (request.Name.LocalName + "Response"));
            foreach (var member in request.Elements())
            {
                string name = member.Name.LocalName;
                if (member == Header(request))
                {
                    var header = new XElement(member);
                    if (outs.ContainsKey("header"))
                    {
                        header.Elements(Entete + "NoEchgFich").Remove();
                        header.Add(new XElement(Entete + "NoEchgFich", outs["header"]));
                    }
                    reply.Add(header);
                }
                else if (name == "_strXmlSortie" || name == "_strXmlSorti")
                {
                    var sortie = new XElement("sortie", new XElement("info_err", outs["info_err"]));
                    foreach (var key in new[] { "no_accu_recept", "nom_fich" })
                        if (outs.ContainsKey(key)) sortie.Add(new XElement(key, outs[key]));
                    reply.Add(new XElement(member.Name, sortie.ToString(SaveOptions.DisableFormatting)));
                }
                else if (outs.ContainsKey(name))
                {
                    object value = outs[name];
                    reply.Add(value == null ? new XElement(member.Name, new XAttribute(Xsi + "nil", "true"))
                              : new XElement(member.Name, value is byte[] ? Convert.ToBase64String((byte[])value) : value));
                }
            }
            return Envelope(reply);
        }

        static XDocument Envelope(XElement body)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                new XAttribute(XNamespace.Xmlns + "i", Xsi), new XElement(Soap + "Body", body)));
        }

        static XDocument Fault(string message)
        {
            return Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "s:Server"), new XElement("faultstring", message)));
        }

        static void Send(HttpListenerContext context, int status, XDocument body)
        {
            context.Response.StatusCode = status;
            if (body != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body.ToString(SaveOptions.DisableFormatting));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            context.Response.Close();
        }
    }
}

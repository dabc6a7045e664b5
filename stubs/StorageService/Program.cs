// Stand-in for the storage management service, a server that commands storage arrays and cannot be
// had here. It serves the SOAP 1.1 operations that the cmdlets call (document/literal, wrapped) over
// HTTPS on 127.0.0.1, and answers them from a model of the arrays in one XML data file:
//   StorageService <port> <data file>
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;

if (args.Length != 2 || !int.TryParse(args[0], out int port))
{
    Console.Error.WriteLine("usage: StorageService <port> <data file>");
    return 2;
}
XElement model = XElement.Load(args[1]);

WebApplicationBuilder builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.ConfigureKestrel(kestrel =>
    kestrel.Listen(IPAddress.Loopback, port, listen => listen.UseHttps(SoapService.SelfSignedCertificate())));
WebApplication app = builder.Build();
app.MapPost("/edms/services/{service}", async (string service, HttpRequest request) =>
{
    XDocument envelope = await XDocument.LoadAsync(request.Body, LoadOptions.None, CancellationToken.None);
    return SoapService.Answer(model, service, envelope);
});
app.Start();
Console.WriteLine("Storage service stand-in listening on https://127.0.0.1:" + port);
app.WaitForShutdown();
return 0;

static class SoapService
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
    // The XML namespaces of the configuration and performance items, as the client's data classes read them.
    static readonly XNamespace ConfigurationNamespace = "http://configuration.bean.edms.storagesystem.fujitsu.com/xsd";
    static readonly XNamespace PerformanceNamespace = "http://performance.bean.edms.storagesystem.fujitsu.com/xsd";

    // The list operations: each returns the array's items of one kind.
    static readonly Dictionary<string, string> InformationKinds = new()
    {
        ["getControllerModuleList"] = "controllerModule",
        ["getChannelAdapterList"] = "channelAdapter",
        ["getPortList"] = "port",
        ["getDiskList"] = "disk",
        ["getRAIDGroupList"] = "raidGroup",
        ["getFlexibleTierPoolList"] = "flexibleTierPool",
        ["getFlexibleTierSubPoolList"] = "flexibleTierSubPool",
        ["getThinProvisioningPoolList"] = "thinProvisioningPool",
        ["getVolumeList"] = "volume",
    };

    // The counter operations: each returns the array's items of one kind for one generation.
    static readonly Dictionary<string, string> PerformanceKinds = new()
    {
        ["getControllerModulePerformance"] = "controllerModulePerformance",
        ["getPortPerformance"] = "portPerformance",
        ["getDiskPerformance"] = "diskPerformance",
        ["getVolumePerformance"] = "volumePerformance",
        ["getStorageSystemPerformance"] = "storageSystemPerformance",
    };

    public static IResult Answer(XElement model, string service, XDocument envelope)
    {
        XElement? call = envelope.Root?.Element(Soap + "Body")?.Elements().FirstOrDefault();
        if (call == null)
        {
            return Fault("The request has no SOAP body.");
        }
        string operation = call.Name.LocalName;
        string? address = Parameter(call, "address");
        XElement? array = model.Elements("array").FirstOrDefault(a => (string?)a.Element("storageSystem")?.Element("addess") == address);
        IEnumerable<XElement>? items = null;
        XNamespace itemNamespace = ConfigurationNamespace;
        if (service == "StorageInformation")
        {
            if (operation == "getStorageSystemList")
            {
                items = model.Elements("array").Elements("storageSystem");
            }
            else if (operation == "getRAIDGroupListInSubPoolForAll")
            {
                // The RAID groups that the data file places in one of the array's sub-pools.
                IEnumerable<string> subPools = Items(array, "flexibleTierSubPool").Select(p => (string)p.Element("number")!);
                items = Items(array, "raidGroup").Where(g => subPools.Contains((string?)g.Attribute("subPool")));
            }
            else if (InformationKinds.TryGetValue(operation, out string? kind))
            {
                items = Items(array, kind);
            }
        }
        else if (service == "StoragePerformance")
        {
            itemNamespace = PerformanceNamespace;
            XElement? header = array?.Element("performanceHeader");
            if (operation == "getPerformanceHeader")
            {
                items = header == null ? [] : [header];
            }
            else if (PerformanceKinds.TryGetValue(operation, out string? kind))
            {
                // Counters are served only for the generation of the array's current header.
                string? generationId = Parameter(call, "generationId");
                bool current = header != null && (string?)header.Element("generationId") == generationId;
                items = current ? Items(array, kind).Where(i => (string?)i.Attribute("generationId") == generationId) : [];
            }
        }
        if (items == null)
        {
            return Fault("No operation " + operation + " in service " + service + ".");
        }
        XNamespace ns = call.Name.Namespace;
        List<XElement> returns = items
            .Select(item => new XElement(ns + "return",
                item.Elements().Select(field => new XElement(itemNamespace + field.Name.LocalName, field.Value))))
            .ToList();
        // A single item that is missing is a nil return; a list with no items has no return at all,
        // which the client reads as no list (a nil return would read as a list of one null).
        if (returns.Count == 0 && (operation == "getPerformanceHeader" || operation == "getStorageSystemPerformance"))
        {
            returns.Add(new XElement(ns + "return", new XAttribute(Xsi + "nil", "true")));
        }
        XElement response = new XElement(ns + operation + "Response", new XAttribute(XNamespace.Xmlns + "xsi", Xsi), returns);
        return Envelope(response, StatusCodes.Status200OK);
    }

    static IEnumerable<XElement> Items(XElement? array, string kind)
    {
        return array == null ? [] : array.Elements(kind);
    }

    static string? Parameter(XElement call, string name)
    {
        return (string?)call.Elements().FirstOrDefault(e => e.Name.LocalName == name);
    }

    static IResult Fault(string message)
    {
        XElement fault = new XElement(Soap + "Fault",
            new XElement("faultcode", "soapenv:Client"),
            new XElement("faultstring", message));
        return Envelope(fault, StatusCodes.Status500InternalServerError);
    }

    static IResult Envelope(XElement body, int status)
    {
        XDocument document = new XDocument(
            new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Soap),
                new XElement(Soap + "Body", body)));
        return Results.Text(document.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8", null, status);
    }

    public static X509Certificate2 SelfSignedCertificate()
    {
        using RSA key = RSA.Create(2048);
        CertificateRequest request = new CertificateRequest("CN=127.0.0.1", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        SubjectAlternativeNameBuilder names = new SubjectAlternativeNameBuilder();
        names.AddIpAddress(IPAddress.Loopback);
        request.CertificateExtensions.Add(names.Build());
        using X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
        return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
    }
}

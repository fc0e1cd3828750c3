// Stand-in for a PeakStore station with one PeakStore device:
//   dotnet run --project stubs/PeakStoreStation -- ADDRESS SERVERNAME DEVICENAME [TOTAL_MEASURE_SECONDS]
// It serves the app's SOAP calls at http://ADDRESS:8733/PSAppService/ and answers the app's discovery
// request on UDP port 8730. Standard input: "pam off", "pam on", "config ID", "fail OPERATION" (from then on
// the operation answers with an error). Each call is logged.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Xml;
using PeakStoreStation;

var address = args[0];
var serverName = args[1];
var device = new Device(args[2], args.Length > 3 ? double.Parse(args[3], CultureInfo.InvariantCulture) : 0);
var failing = new HashSet<string>();

var listener = new HttpListener();
listener.Prefixes.Add($"http://{address}:8733/PSAppService/");
listener.Start();
_ = Task.Run(AnswerDiscovery);
_ = Task.Run(ReadCommands);
Console.WriteLine($"station {serverName} at {address}: device {device.Name}, total measure time {device.TotalTime} s");

// The operations of the service contract, by the name at the end of their SOAPAction.
var operations = typeof(PS_App_Service.PSAppService).GetMethods()
    .Where(m => !m.Name.EndsWith("Async"))
    .ToDictionary(m => m.Name, m => m);

while (true)
{
    var context = await listener.GetContextAsync();
    _ = Task.Run(() => Serve(context));
}

void Serve(HttpListenerContext context)
{
    try
    {
        var action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
        var operation = operations[action[(action.LastIndexOf('/') + 1)..]];
        var contract = operation.GetCustomAttribute<OperationContractAttribute>()!;
        var handler = typeof(Device).GetMethod(operation.Name)
            ?? throw new NotSupportedException(operation.Name + " is not served");

        using var reader = XmlDictionaryReader.CreateTextReader(context.Request.InputStream, XmlDictionaryReaderQuotas.Max);
        var request = TypedMessageConverter.Create(operation.GetParameters()[0].ParameterType, contract.Action)
            .FromMessage(Message.CreateMessage(reader, int.MaxValue, MessageVersion.Soap11));
        Console.WriteLine(operation.Name);
        object response;
        lock (device)
        {
            if (failing.Contains(operation.Name))
                throw new InvalidOperationException(operation.Name + " fails");
            response = handler.Invoke(device, [request])!;
        }

        var reply = TypedMessageConverter.Create(operation.ReturnType, contract.ReplyAction).ToMessage(response, MessageVersion.Soap11);
        // SOAP 1.1 over HTTP carries the action in the SOAPAction header, not in the envelope.
        reply.Headers.Action = null;
        context.Response.ContentType = "text/xml; charset=utf-8";
        using (var writer = XmlDictionaryWriter.CreateTextWriter(context.Response.OutputStream, Encoding.UTF8, false))
            reply.WriteMessage(writer);
    }
    catch (Exception e)
    {
        Console.WriteLine("error: " + (e.InnerException ?? e).Message);
        context.Response.StatusCode = 500;
    }
    context.Response.Close();
}

// Discovery: the app's 10-byte request is answered with the server name (10 bytes) and the address (20 bytes).
void AnswerDiscovery()
{
    byte[] request = [10, 6, 3, 8, 1, 11, 10, 1, 4, 12];
    var answer = Encoding.ASCII.GetBytes(serverName.PadRight(10)[..10] + address.PadRight(20));
    using var udp = new UdpClient();
    udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
    udp.Client.Bind(new IPEndPoint(IPAddress.Any, 8730));
    while (true)
    {
        var sender = new IPEndPoint(IPAddress.Any, 0);
        var received = udp.Receive(ref sender);
        if (!received.SequenceEqual(request))
            continue;
        Console.WriteLine($"discovery request from {sender.Address}");
        udp.Send(answer, answer.Length, new IPEndPoint(sender.Address, 8731));
    }
}

void ReadCommands()
{
    string? line;
    while ((line = Console.ReadLine()) is not null)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        lock (device)
        {
            if (words is ["pam", var state])
                device.PamConnected = state == "on";
            else if (words is ["config", var id])
                device.ActiveConfig = int.Parse(id);
            else if (words is ["fail", var operation])
                failing.Add(operation);
            else
                continue;
        }
        Console.WriteLine(line);
    }
}

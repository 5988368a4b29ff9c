// Stand-in for serial device servers, which cannot be had here. It runs each server of
// devices.json (beside this program, or the file named as its argument): the server answers the
// administrator's search over UDP port 8801, at its own address and at its LAN's broadcast address
// (the first three parts of its address and 255), and the administrator's commands over TCP port
// 8802, one command per connection. Each message is encoded with the same chained XOR as the
// administrator's. A server has no serial ports: it keeps the settings it is given, and a restart
// starts its uptime again and has it listen at the IP address of its settings. It prints "ready"
// once it listens, and runs until it is stopped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SdsDevice
{
    static class Program
    {
        public const int SEARCH_PORT = 8801;
        public const int CONFIG_PORT = 8802;
        public const string SEARCH = "C?1002";

        static void Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "devices.json");
            List<Device_Server> servers = JsonConvert.DeserializeObject<List<List<Dictionary<string, string>>>>(File.ReadAllText(file))
                .Select(settings => new Device_Server(settings)).ToList();
            foreach (string lan in servers.Select(s => Lan_Of(s.IP)).Distinct())
                Listen_Broadcast(lan, servers);
            foreach (Device_Server server in servers)
                server.Start();
            Console.WriteLine("ready");
            Thread.Sleep(Timeout.Infinite);
        }

        public static string Lan_Of(string ip)
        {
            return ip.Substring(0, ip.LastIndexOf('.'));
        }

        static void Listen_Broadcast(string lan, List<Device_Server> servers)
        {
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Parse(lan + ".255"), SEARCH_PORT));
            new Thread(() =>
            {
                while (true)
                {
                    IPEndPoint from = null;
                    byte[] data = udp.Receive(ref from);
                    if (Wire.Decrypt(data, data.Length, Wire.SEARCH_KEY) == SEARCH)
                        foreach (Device_Server server in servers.Where(s => Lan_Of(s.IP) == lan))
                            server.Answer_Search(from);
                }
            }) { IsBackground = true }.Start();
        }
    }

    static class Wire
    {
        public const string SEARCH_KEY = "Quarobex UDS";
        public const string CONFIG_KEY = "PLACEHOLDER_KEY";

        public static byte[] Encrypt(string msg, string key)
        {
            byte[] keyArray = Encoding.ASCII.GetBytes(key);
            byte[] data = Encoding.ASCII.GetBytes(msg);
            byte previous = 48;
            for (int i = 0; i < data.Length; i++)
            {
                byte current = data[i];
                data[i] = (byte)(data[i] ^ keyArray[i % keyArray.Length] ^ previous);
                previous = (byte)(previous ^ current);
            }
            return data;
        }

        public static string Decrypt(byte[] encrypted, int count, string key)
        {
            byte[] keyArray = Encoding.ASCII.GetBytes(key);
            byte[] data = new byte[count];
            byte previous = 48;
            for (int i = 0; i < count; i++)
            {
                data[i] = (byte)(encrypted[i] ^ keyArray[i % keyArray.Length] ^ previous);
                previous = (byte)(previous ^ data[i]);
            }
            return Encoding.ASCII.GetString(data);
        }
    }

    class Device_Server
    {
        static readonly Dictionary<string, string> PROTO_CODE = new Dictionary<string, string>
        {
            { "TELNET_S", "TNS" }, { "T_SERVER", "TPS" }, { "T_CLIENT", "TPC" }, { "UDP", "UDP" }, { "DISABLED", "DIS" }
        };

        readonly object Lock = new object();
        readonly List<Dictionary<string, string>> Defaults;
        List<Dictionary<string, string>> Settings;
        DateTime Started;
        UdpClient Search;
        TcpListener Config;

        public Device_Server(List<Dictionary<string, string>> settings)
        {
            Defaults = settings;
            Settings = Copy(settings);
        }

        static List<Dictionary<string, string>> Copy(List<Dictionary<string, string>> settings)
        {
            return settings.Select(item => new Dictionary<string, string>(item)).ToList();
        }

        public string IP
        {
            get { lock (Lock) return Settings[0]["IP"]; }
        }

        public void Start()
        {
            lock (Lock)
            {
                Started = DateTime.Now;
                try
                {
                    Search = new UdpClient(new IPEndPoint(IPAddress.Parse(IP), Program.SEARCH_PORT));
                    Config = new TcpListener(IPAddress.Parse(IP), Program.CONFIG_PORT);
                    Config.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    Config.Start();
                }
                catch (SocketException e)
                {
                    Search?.Close();
                    Search = null;
                    Console.WriteLine(IP + ": cannot listen: " + e.Message);
                    return;
                }
                UdpClient search = Search;
                TcpListener config = Config;
                new Thread(() => Serve_Search(search)) { IsBackground = true }.Start();
                new Thread(() => Serve_Config(config)) { IsBackground = true }.Start();
            }
        }

        void Restart()
        {
            lock (Lock)
            {
                Search.Close();
                Config.Stop();
                Search = null;
                Start();
            }
        }

        void Serve_Search(UdpClient udp)
        {
            while (true)
            {
                try
                {
                    IPEndPoint from = null;
                    byte[] data = udp.Receive(ref from);
                    if (Wire.Decrypt(data, data.Length, Wire.SEARCH_KEY) == Program.SEARCH)
                        Answer_Search(from);
                }
                catch (Exception) when (udp == Search)
                {
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        public void Answer_Search(IPEndPoint to)
        {
            lock (Lock)
            {
                if (Search == null)
                    return;
                var answer = new Dictionary<string, string>
                {
                    { "IP", Settings[0]["IP"] },
                    { "HN", Settings[0]["Host_Name"] },
                    { "Ports", Settings[0]["Number_of_Ports"] }
                };
                foreach (var port in Settings.Skip(1))
                {
                    string proto;
                    PROTO_CODE.TryGetValue(port["Net_Mode"], out proto);
                    answer["P" + port["Port"]] = string.Join("&", proto, port["Soc_Port"], port["Ser_Settings"],
                        port["COM_No"].Replace("COM", ""), port["Ser_Mode"], port["Descr"]);
                }
                byte[] data = Wire.Encrypt(JsonConvert.SerializeObject(answer), Wire.SEARCH_KEY);
                Search.Send(data, data.Length, to);
            }
        }

        void Serve_Config(TcpListener listener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                bool restart;
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 5000;
                    try
                    {
                        restart = Serve_Command(stream);
                    }
                    catch (IOException)
                    {
                        restart = false;
                    }
                }
                if (restart)
                {
                    Restart();
                    return;
                }
            }
        }

        static JToken Read(NetworkStream stream)
        {
            var received = new List<byte>();
            byte[] buffer = new byte[16384];
            while (true)
            {
                int count = stream.Read(buffer, 0, buffer.Length);
                if (count == 0)
                    return null;
                received.AddRange(buffer.Take(count));
                try
                {
                    return JToken.Parse(Wire.Decrypt(received.ToArray(), received.Count, Wire.CONFIG_KEY));
                }
                catch (JsonReaderException)
                {
                    // not all of the message has come yet
                }
            }
        }

        // A long message leaves in segments of 536 bytes, TCP's default segment size, a moment
        // apart, as a small server's network stack sends it.
        static void Send(NetworkStream stream, object message)
        {
            byte[] data = Wire.Encrypt(JsonConvert.SerializeObject(message), Wire.CONFIG_KEY);
            for (int sent = 0; sent < data.Length; sent += 536)
            {
                if (sent > 0)
                    Thread.Sleep(50);
                stream.Write(data, sent, Math.Min(536, data.Length - sent));
            }
        }

        static void Reply(NetworkStream stream, Dictionary<string, string> command, string result)
        {
            command["RETURN"] = result;
            Send(stream, command);
        }

        // Serves one command; true when the server restarts after it.
        bool Serve_Command(NetworkStream stream)
        {
            JToken message = Read(stream);
            if (message == null)
                return false;
            var command = message.ToObject<Dictionary<string, string>>();
            string password, port;
            lock (Lock)
                password = Settings[0]["Password"];
            bool logged_in = command.ContainsKey("PASSWORD") && command["PASSWORD"] == password;

            switch (command["CMD"])
            {
                case "GET_SETTINGS":
                    if (!logged_in)
                        break;
                    Reply(stream, command, "READY");
                    if (Read(stream) == null)
                        return false;
                    lock (Lock)
                    {
                        TimeSpan up = DateTime.Now - Started;
                        Settings[0]["Server_Uptime"] = string.Format("{0}:{1:D2}:{2:D2}:{3:D2}", up.Days, up.Hours, up.Minutes, up.Seconds);
                        Send(stream, Settings);
                    }
                    return false;

                case "SET_SETTINGS":
                    if (!logged_in)
                        break;
                    Reply(stream, command, "READY");
                    JToken settings = Read(stream);
                    if (settings == null)
                        return false;
                    lock (Lock)
                        Settings = settings.ToObject<List<Dictionary<string, string>>>();
                    if (command["OPTION"] == "RESTART")
                        return true;
                    Reply(stream, command, "OK");
                    return false;

                case "CHANGE_PASSWORD":
                    if (command["OLD_PASSWORD"] != password)
                        break;
                    lock (Lock)
                        Settings[0]["Password"] = command["NEW_PASSWORD"];
                    Reply(stream, command, "OK");
                    return false;

                case "RESTORE_DEF":
                    if (!logged_in)
                        break;
                    Reply(stream, command, "READY");
                    lock (Lock)
                        Settings = Copy(Defaults);
                    return true;

                case "REBOOT_SVR":
                    if (!logged_in)
                        break;
                    Reply(stream, command, "READY");
                    return true;

                case "RECONN":
                    if (!logged_in)
                        break;
                    command.TryGetValue("PORT", out port);
                    lock (Lock)
                        if (!Settings.Skip(1).Any(p => p["Port"] == port))
                        {
                            Reply(stream, command, "ERROR_PORT");
                            return false;
                        }
                    Reply(stream, command, "OK");
                    return false;

                case "UPDATE_FIRMWARE":
                    long length = long.Parse(command["LENGTH"]);
                    Reply(stream, command, "READY");
                    long received = 0;
                    byte[] buffer = new byte[16384];
                    int count;
                    try
                    {
                        // waits for the upload to begin, even when it is said to be empty
                        do
                        {
                            count = stream.Read(buffer, 0, (int)Math.Max(1, Math.Min(buffer.Length, length - received)));
                            received += count;
                        }
                        while (count > 0 && received < length);
                    }
                    catch (IOException)
                    {
                        // the upload stopped
                    }
                    bool updated = received > 0 && received == length;
                    Reply(stream, command, updated ? "OK" : "ERROR_FIRMWARE");
                    return updated;

                default:
                    Reply(stream, command, "ERROR_COMMAND");
                    return false;
            }
            Reply(stream, command, "ERROR_PASSWORD");
            return false;
        }
    }
}

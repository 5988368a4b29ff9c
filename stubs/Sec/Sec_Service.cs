// Stand-in for sec.dll, the Windows library through which MainForm reaches the local service that
// maps virtual COM ports to device server ports. The project builds it in place of the DllImport
// declarations when it is built off Windows (SEC_STANDIN): Mono cannot marshal their ref object
// parameters. It keeps the service's connections in a JSON file, SEC_STANDIN_FILE, else
// PELSAZA/sec_standin.json under the user's local application data. It opens no COM port and
// connects to no server: a connection counts as connected to its hosts while it is started.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CSharp
{
    public partial class MainForm
    {
        public static int sec_GetLastError() { return Sec_Service.Last_Error; }

        public static bool sec_ConnectService(ref object host) { return Sec_Service.Connect(host); }

        public static bool sec_DisconnectService() { return Sec_Service.Disconnect(); }

        public static bool sec_GetConnectionsList(ref object ids) { return Sec_Service.Get_Connections_List(ref ids); }

        public static bool sec_CreateConnection(CONNECTION_TYPE connectionType, ref long id) { return Sec_Service.Create_Connection((int)connectionType, ref id); }

        public static bool sec_DeleteAllConnections() { return Sec_Service.Delete_All_Connections(); }

        public static bool sec_DeleteConnection(long id) { return Sec_Service.Delete_Connection(id); }

        public static bool sec_AddConnectionService(long id) { return Sec_Service.Add_Connection_Service(id); }

        public static bool sec_UpdateConnectionStatus(long id) { return Sec_Service.Find(id, true) != null; }

        public static bool sec_GetParam(int id, ref object tag, ref object val) { return Sec_Service.Get_Param(id, tag, ref val); }

        public static bool sec_SetParam(int id, ref object tag, ref object val) { return Sec_Service.Set_Param(id, tag, val); }

        public static bool sec_ApplyConnection(long id) { return Sec_Service.Apply_Connection(id); }

        public static bool sec_StopConnection(long id) { return Sec_Service.Start_Stop_Connection(id, false); }

        public static bool sec_StartConnection(long id) { return Sec_Service.Start_Stop_Connection(id, true); }
    }

    public static class Sec_Service
    {
        // Windows system error codes, as the service gives them
        public const int ERROR_BAD_NETPATH = 53;
        public const int ERROR_ALREADY_EXISTS = 183;
        public const int ERROR_SERVICE_NOT_ACTIVE = 1062;
        public const int ERROR_NOT_FOUND = 1168;

        public class Connection
        {
            public int Id;
            public int Type;
            public bool Started;
            public Dictionary<string, object> Params = new Dictionary<string, object>();
        }

        private class Service_State
        {
            public int Next_Id = 1;
            public List<Connection> Connections = new List<Connection>();
        }

        public static int Last_Error;
        private static bool Connected;
        // The service's state is read from its file at each call, as other runs of the program
        // share it; connections created and not yet added, and values set and not yet applied,
        // stay with this run.
        private static Service_State State = new Service_State();
        private static List<Connection> Created = new List<Connection>();
        private static Dictionary<long, Dictionary<string, object>> Pending = new Dictionary<long, Dictionary<string, object>>();

        public static string File_Path
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("SEC_STANDIN_FILE");
                if (!String.IsNullOrEmpty(path))
                    return path;
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PELSAZA", "sec_standin.json");
            }
        }

        private static bool Fail(int error)
        {
            Last_Error = error;
            return false;
        }

        public static bool Connect(object host)
        {
            if ((host as string) != ".")
                return Fail(ERROR_BAD_NETPATH);
            Created.Clear();
            Pending.Clear();
            Connected = true;
            return true;
        }

        private static bool Load()
        {
            if (!Connected)
                return Fail(ERROR_SERVICE_NOT_ACTIVE);
            State = new Service_State();
            if (File.Exists(File_Path))
            {
                JObject file = JObject.Parse(File.ReadAllText(File_Path));
                State.Next_Id = (int)file["Next_Id"];
                foreach (JObject item in file["Connections"])
                {
                    Connection conn = new Connection { Id = (int)item["Id"], Type = (int)item["Type"], Started = (bool)item["Started"] };
                    foreach (JProperty param in ((JObject)item["Params"]).Properties())
                        conn.Params[param.Name] = From_Json(param.Value);
                    State.Connections.Add(conn);
                }
            }
            return true;
        }

        // Gives back the types the values were set with: int, string and object[]
        private static object From_Json(JToken token)
        {
            if (token.Type == JTokenType.Array)
                return token.Select(From_Json).ToArray();
            if (token.Type == JTokenType.Integer)
                return (int)token;
            return (string)token;
        }

        private static bool Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(File_Path)));
            File.WriteAllText(File_Path, JsonConvert.SerializeObject(State, Formatting.Indented));
            return true;
        }

        public static bool Disconnect()
        {
            if (!Connected)
                return Fail(ERROR_SERVICE_NOT_ACTIVE);
            Connected = false;
            return true;
        }

        public static Connection Find(long id, bool in_service)
        {
            if (!Load())
                return null;
            Connection conn = State.Connections.FirstOrDefault(c => c.Id == id);
            if (conn == null && !in_service)
                conn = Created.FirstOrDefault(c => c.Id == id);
            if (conn == null)
                Fail(ERROR_NOT_FOUND);
            return conn;
        }

        public static bool Get_Connections_List(ref object ids)
        {
            if (!Load())
                return false;
            ids = State.Connections.Select(c => (object)c.Id).ToArray();
            return true;
        }

        public static bool Create_Connection(int type, ref long id)
        {
            if (!Load())
                return false;
            Connection conn = new Connection { Id = State.Next_Id++, Type = type };
            Created.Add(conn);
            id = conn.Id;
            return Save();
        }

        public static bool Delete_All_Connections()
        {
            if (!Load())
                return false;
            State.Connections.Clear();
            return Save();
        }

        public static bool Delete_Connection(long id)
        {
            Connection conn = Find(id, false);
            if (conn == null)
                return false;
            State.Connections.RemoveAll(c => c.Id == id);
            Created.Remove(conn);
            Pending.Remove(id);
            return Save();
        }

        public static bool Add_Connection_Service(long id)
        {
            if (!Load())
                return false;
            Connection conn = Created.FirstOrDefault(c => c.Id == id);
            if (conn == null)
                return Fail(ERROR_NOT_FOUND);
            object port_name;
            Pending_Of(id).TryGetValue("port.name", out port_name);
            if (State.Connections.Any(c => c.Params.ContainsKey("port.name") && Equals(c.Params["port.name"], port_name)))
                return Fail(ERROR_ALREADY_EXISTS);
            Created.Remove(conn);
            State.Connections.Add(conn);
            conn.Started = true;
            return Apply(conn);
        }

        public static bool Apply_Connection(long id)
        {
            Connection conn = Find(id, true);
            return conn != null && Apply(conn);
        }

        private static bool Apply(Connection conn)
        {
            foreach (var pair in Pending_Of(conn.Id))
                conn.Params[pair.Key] = pair.Value;
            Pending.Remove(conn.Id);
            return Save();
        }

        private static Dictionary<string, object> Pending_Of(long id)
        {
            if (!Pending.ContainsKey(id))
                Pending[id] = new Dictionary<string, object>();
            return Pending[id];
        }

        public static bool Start_Stop_Connection(long id, bool start)
        {
            Connection conn = Find(id, true);
            if (conn == null)
                return false;
            conn.Started = start;
            return Save();
        }

        public static bool Set_Param(int id, object tag, object val)
        {
            Connection conn = Find(id, false);
            if (conn == null)
                return false;
            Pending_Of(id)[(string)tag] = val;
            return true;
        }

        public static bool Get_Param(int id, object tag, ref object val)
        {
            Connection conn = Find(id, false);
            if (conn == null)
                return false;
            object value;
            switch ((string)tag)
            {
                case "type":
                    value = conn.Type;
                    break;
                case "status.port.state": // 2 open, 3 closed
                    value = conn.Started ? 2 : 3;
                    break;
                case "status.port.settings":
                    conn.Params.TryGetValue("port.settings", out value);
                    break;
                case "status.serverstate.state": // 2 listening, 0 disconnected
                    value = conn.Started ? 2 : 0;
                    break;
                case "status.serverstate.activeconns":
                case "status.stat.sent":
                case "status.stat.recv":
                    value = 0;
                    break;
                case "status.remotehost":
                    object hosts;
                    conn.Params.TryGetValue("network.host", out hosts);
                    value = ((object[])hosts ?? new object[0]).Select(h => (object)new object[] { ((object[])h)[0], ((object[])h)[1], conn.Started ? "1" : "0" }).ToArray();
                    break;
                default:
                    conn.Params.TryGetValue((string)tag, out value);
                    break;
            }
            if (value == null)
                return Fail(ERROR_NOT_FOUND);
            val = value;
            return true;
        }
    }
}

// Stand-in for the hub and its blind motors, a device that can't be had here. It holds a hub (02000001) and
// its motors (10000000) and answers the tool's JSON messages over UDP from that state: it listens on port 32100
// (unicast and the group 238.0.0.18) and on the set-up port 32000, and answers from its own address to the
// sender on port 32101. It prints each message it receives and sends.
// Usage: mono HubStub.exe OWN_ADDRESS KEY      (KEY: the hub's 16-character key)
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HubStub
{
    class Motor
    {
        public string mac;
        public int position, angle, batteryLevel = 87, RSSI = -58;
        public int state = 2; // the last operation: 0 down, 1 up, 2 stopped
    }

    static class Program
    {
        const string HubMac = "0c8b95a70000";
        static readonly string token = Guid.NewGuid().ToString("N").Substring(0, 16);
        static readonly object sync = new object();
        static readonly List<Motor> motors = new List<Motor>();
        static readonly Queue<string> log = new Queue<string>(); // the last 100 messages handled
        static string key, ssid = "", password = "";
        static int motorsMade;
        static UdpClient sender;

        static void Main(string[] args)
        {
            key = args[1];
            AddMotor(30, 45);
            AddMotor(70, 90);
            sender = new UdpClient(new IPEndPoint(IPAddress.Parse(args[0]), 0));
            UdpClient requests = new UdpClient(32100);
            requests.JoinMulticastGroup(IPAddress.Parse("238.0.0.18"));
            UdpClient setup = new UdpClient(32000);
            Console.WriteLine("hub " + HubMac + " at " + args[0] + ", token " + token);
            new Thread(() => Listen(requests, 32100)).Start();
            Listen(setup, 32000);
        }

        static Motor AddMotor(int position, int angle)
        {
            Motor motor = new Motor { mac = HubMac.Substring(0, 8) + (++motorsMade).ToString("x4"), position = position, angle = angle };
            motors.Add(motor);
            return motor;
        }

        static void Listen(UdpClient socket, int port)
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                string text = Encoding.ASCII.GetString(socket.Receive(ref from));
                lock (sync)
                {
                    Console.WriteLine("recv " + port + " " + from + " " + text);
                    try
                    {
                        Handle(JObject.Parse(text), from.Address);
                        log.Enqueue(text);
                        if (log.Count > 100) log.Dequeue();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("ignored: " + e.Message);
                    }
                }
            }
        }

        static void Handle(JObject message, IPAddress from)
        {
            string type = (string)message["msgType"];
            string mac = (string)message["mac"];
            Motor motor = motors.Find(m => m.mac == mac);
            bool allowed = (string)message["AccessToken"] == AccessToken();
            JObject data = message["data"] as JObject;
            switch (type)
            {
                case "GetDeviceList":
                    JArray list = new JArray(Device(HubMac, "02000001"));
                    motors.ForEach(m => list.Add(Device(m.mac, "10000000")));
                    JObject ack = Message("GetDeviceListAck", HubMac, "02000001");
                    ack["token"] = token;
                    ack["msgID"] = message["msgID"];
                    ack["data"] = list;
                    Send(from, ack);
                    break;
                case "ReadDevice":
                    if (motor != null) Send(from, State("ReadDeviceAck", motor));
                    break;
                case "WriteDevice":
                    if (!allowed || motor == null || data == null) { Refuse(from, message); break; }
                    if (data["operation"] != null)
                    {
                        motor.state = (int)data["operation"];
                        if (motor.state == 1) motor.position = 0;
                        if (motor.state == 0) motor.position = 100;
                    }
                    if (data["targetPosition"] != null) motor.position = Math.Max(0, Math.Min(100, (int)data["targetPosition"]));
                    if (data["targetAngle"] != null) motor.angle = Math.Max(0, Math.Min(180, (int)data["targetAngle"]));
                    Send(from, State("WriteDeviceAck", motor));
                    Send(from, State("Report", motor));
                    break;
                case "Join":
                    if (!allowed || mac != HubMac) { Refuse(from, message); break; }
                    Send(from, Message("NewDevice", AddMotor(0, 0).mac, "10000000"));
                    break;
                case "Remove":
                    if (!allowed || motor == null) { Refuse(from, message); break; }
                    motors.Remove(motor);
                    Send(from, Message("RemoveAck", mac, "10000000"));
                    break;
                case "GetLog":
                    if (!allowed) { Refuse(from, message); break; }
                    JObject logAck = Message("GetLogAck", HubMac, "02000001");
                    logAck["data"] = new JObject { { "LogContent", string.Join("\r\n", log) } };
                    Send(from, logAck);
                    break;
                case "HELLO":
                    Send(from, Message("HELLO_ACK", HubMac, "02000001"));
                    break;
                case "Config":
                    key = (string)message["KEY"];
                    ssid = (string)data["ssid"];
                    password = (string)data["password"];
                    Console.WriteLine("key " + key + ", Wi-Fi " + ssid + " / " + password);
                    Send(from, Message("ConfigAck", HubMac, "02000001"));
                    break;
            }
        }

        static string AccessToken()
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.ASCII.GetBytes(key);
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                byte[] plain = Encoding.ASCII.GetBytes(token);
                return BitConverter.ToString(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length)).Replace("-", "");
            }
        }

        static JObject Device(string mac, string deviceType)
        {
            return new JObject { { "mac", mac }, { "deviceType", deviceType } };
        }

        static JObject Message(string type, string mac, string deviceType)
        {
            JObject message = Device(mac, deviceType);
            message.AddFirst(new JProperty("msgType", type));
            return message;
        }

        static JObject State(string type, Motor motor)
        {
            JObject message = Message(type, motor.mac, "10000000");
            message["data"] = new JObject
            {
                { "currentPosition", motor.position }, { "currentAngle", motor.angle }, { "currentState", motor.state },
                { "batteryLevel", motor.batteryLevel }, { "RSSI", motor.RSSI }
            };
            return message;
        }

        static void Refuse(IPAddress to, JObject request)
        {
            JObject message = Message(request["msgType"] + "Ack", (string)request["mac"], (string)request["deviceType"]);
            message["actionResult"] = "AccessToken or device error";
            Send(to, message);
        }

        static void Send(IPAddress to, JObject message)
        {
            // A hub on Wi-Fi answers after some milliseconds. An instant answer could reach the tool's send socket,
            // bound to its address and port 32101 for a moment after each send, instead of its receiving one.
            Thread.Sleep(50);
            string text = message.ToString(Formatting.None);
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            sender.Send(bytes, bytes.Length, new IPEndPoint(to, 32101));
            Console.WriteLine("send " + to + ":32101 " + text);
        }
    }
}

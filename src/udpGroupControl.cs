/*
 * Runs a Windows Forms tool that finds and drives devices over UDP: clicking Start opens a receive
 * socket on port 32101, joins the multicast group typed in udpAddress_txt and starts a background
 * thread that hands each datagram to dealWith_message. JSON commands are built from the Models
 * classes and sent either to that group on port 32100 or to a single address and port, and the
 * replies update the device grid, the motor labels and the track bars. The fields mac,
 * deviceType_all, token and ipAddress hold the device the commands are aimed at, filled from the
 * grid, from list replies and from reports. A key of exactly 16 characters from key_cb is required
 * by most commands, and every key used is collected in keyList, which is read from Data.csv at
 * startup and written back when the form closes. Child setup windows share the static remember
 * fields and raise MyEvent, which AddDeviceWindow_MyEvent turns into Config messages.
 */
using DAL;
using Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace testApp
{
    public partial class udpGroupControl : Form
    {
        /// <summary>
        /// Static so that the setup windows and this form read and write the same values;
        /// AddDeviceWindow_MyEvent reads all three when building a Config message, and
        /// changeKeyText_listen waits for rememberKey to become non-empty.
        /// </summary>
        public static string rememberKey = "";
        public static string rememberSSID = "";
        public static string rememberPassWord = "";

        /// <summary>
        /// Chooses which branch AddDeviceWindow_MyEvent runs when a setup window raises MyEvent; 1,
        /// 3, 4, 5 and 6 send Config messages and 2 asks for the device list.
        /// </summary>
        public static int eventNumber = 0;

        /// <summary>
        /// Holds the most recent polling thread started by one of the Add buttons; each of those
        /// buttons replaces it with a new thread running changeKeyText_listen.
        /// </summary>
        Thread theListen;



        /// <summary>
        /// Bound to showMsg_dt in the constructor, so adding to or clearing this list updates the
        /// grid; the grid columns read mac, deviceType, token and IP, in that order as cells 0 to
        /// 3.
        /// </summary>
        BindingList<Models.Json_devicelist_datagrid> deviceList = new BindingList<Models.Json_devicelist_datagrid>();
        /// <summary>
        /// Every key of the right length that the user has used or saved; shared as a static list,
        /// loaded from Data.csv and written back one key per line in udpGroupControl_FormClosing.
        /// </summary>
        public static System.Collections.Generic.List<string> keyList = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Set when a HELLO_ACK reply arrives and cleared by ConfigAck; button4_Click uses it to
        /// decide between broadcasting HELLO and sending Config to POEHub_IPaddress.
        /// </summary>
        private bool hasPoeHub_ipAddress;
        /// <summary>
        /// Full path of Data.csv in the current working directory, set in the constructor and used
        /// both to load and to save keyList.
        /// </summary>
        public string path = "";
        /// <summary>
        /// Local address that every sending socket binds to; starts as the first address of the
        /// host name and is replaced by the address of the adapter picked in netCom_cb.
        /// </summary>
        public string myIp = "0.0.0.0";
        /// <summary>
        /// These four fields describe the device that commands are aimed at; a grid click, each new
        /// entry in a GetDeviceListAck and a Report for a listed device all overwrite them.
        /// </summary>
        public string token = "";
        public string mac = "";
        public string deviceType_all = "";
        public string ipAddress = "";
        private string POEHub_IPaddress = "";
        /// <summary>
        /// Read from the application configuration key HubSetupAddress; Config messages from
        /// AddDeviceWindow_MyEvent go to this address on port 32000, so a missing setting leaves it
        /// null and IPAddress.Parse throws inside sendUdp_group_byIP, which shows the failure.
        /// </summary>
        private string hubSetupAddress = System.Configuration.ConfigurationManager.AppSettings["HubSetupAddress"];
        /// <summary>
        /// One IPv4 address of an active adapter together with the adapter description shown in
        /// netCom_cb.
        /// </summary>
        public class cNetWorkInfo
        {
            public string mIp { get; set; }
            public string mDiscription { get; set; }
        }


        /// <summary>
        /// Filled by netCom_cb_DropDown in the same order as the combo box items, so
        /// netCom_cb.SelectedIndex indexes straight into this array.
        /// </summary>
        cNetWorkInfo[] netWorkList = new cNetWorkInfo[0];


        SaveFileDialog saveDlg = new SaveFileDialog();

        /// <summary>
        /// Target file for GetLogAck contents; stays empty until a log is requested, and while
        /// empty the catch in dealWith_message writes nothing.
        /// </summary>
        string logPath = "";


        

        /// <summary>
        /// A new sending client is created and closed for each datagram; the field keeps the last
        /// one so the catch blocks in the send methods can close it.
        /// </summary>
        UdpClient udpcSend;
        UdpClient udpcRecv;
        /// <summary>
        /// True between a successful Start and the next Stop; openPort toggles on it and
        /// sendUdp_group refuses to send while it is false.
        /// </summary>
        bool IsUdpcRecvStart = false;
        Thread thrRecv;
        public udpGroupControl()
        {
            InitializeComponent();

            // Skin Controls  
            string sskFile = Application.StartupPath + "//office2007.ssk";
            // The skin file is optional; without office2007.ssk next to the executable the form
            // keeps the designer's skin engine settings.
            if (System.IO.File.Exists(sskFile))
            {
                skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(this);
                skinEngine1.SkinFile = sskFile;
                Sunisoft.IrisSkin.SkinEngine skinEngine = new Sunisoft.IrisSkin.SkinEngine();
                skinEngine.SkinAllForm = true;
            }


            #region 刷新ip
            // Keys are loaded only if Data.csv already exists; the file is created on first close,
            // when udpGroupControl_FormClosing writes it.
            path = System.IO.Directory.GetCurrentDirectory();
            path += "\\Data.csv";
            if (File.Exists(path))
            {
                DataToKeyList();
            }
            
            // Clearing DataSource and turning off AutoGenerateColumns before binding keeps only
            // the four designer columns, which map to the list items through DataPropertyName.
            showMsg_dt.DataSource = null;
            showMsg_dt.AutoGenerateColumns = false;
            showMsg_dt.DataSource = deviceList;

            // Starting value for myIp: the first address the host name resolves to. It is used for
            // sending until an adapter is picked in netCom_cb.
            myIp = Dns.GetHostName();
            IPAddress addr = Dns.GetHostByName(myIp).AddressList[0];
            myIp = addr.ToString();
            myIP_lab.Text = myIp;
            // openLimit disables the motor panels, the setting panel and the device list button;
            // they stay off until Start succeeds and closeLimit turns them on.
            openLimit();
            #endregion


            #region 下拉菜单
            netCom_cb.FormattingEnabled = true;
            netCom_cb.TabIndex = 14;

            // Owner drawing lets netCom_cb_DrawItem show the full adapter description in a tooltip
            // beside the highlighted item, since long descriptions do not fit the narrow box.
            netCom_cb.DrawMode = DrawMode.OwnerDrawFixed;
            netCom_cb.DrawItem += netCom_cb_DrawItem;
            netCom_cb.DropDownClosed += netCom_cb_DropDownClosed;
            #endregion
        }

        /// <summary>
        /// Draws one adapter description per item and, for the highlighted item, shows the same
        /// text in toolTip1 just to the right of and below the item's bounds;
        /// netCom_cb_DropDownClosed hides it again.
        /// </summary>
        private void netCom_cb_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when the combo box draws with no item, for example when it is empty, and
            // indexing Items with it would throw.
            if (e.Index < 0) return;
            e.Graphics.DrawString(netCom_cb.Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds);


            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                toolTip1.Show(netCom_cb.Items[e.Index].ToString(), netCom_cb, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
            }
            e.DrawFocusRectangle();
        }

        private void netCom_cb_DropDownClosed(object sender, EventArgs e)
        {
            toolTip1.Hide(netCom_cb);

        }

        delegate void SetTextCallback(string text);
        /// <summary>
        /// Appends a line to the message box Receive_txt from any thread; a call from the receive
        /// thread is sent to the UI thread through Invoke and then runs the else branch there.
        /// </summary>
        private void SetText(string text)
        {
            // InvokeRequired required compares the thread ID of the 
            // calling thread to the thread ID of the creating thread. 
            // If these threads are different, it returns true. 
            if (this.Receive_txt.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Receive_txt.Invoke(d, new object[] { text });
            }
            else
            {
                // The timestamp comes after the text, so a line reads like "open port  2024-01-01
                // 12:00:00.000  ".
                string strDateLine = "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "  ";
                text = text + strDateLine;

                // Paste inserts at the current caret, and the following lines move the caret to
                // the end and scroll there, so the next call appends below this line.
                this.Receive_txt.Paste(text + "\r\n");
                Receive_txt.Focus();
                Receive_txt.Select(Receive_txt.TextLength, 0);
                Receive_txt.ScrollToCaret();
            }
        }

        private void Receive_bt_Click(object sender, EventArgs e)
        {
            openPort();
        }

        /// <summary>
        /// Toggles between listening and stopped; the button text and the enabled state of the
        /// control panels follow IsUdpcRecvStart.
        /// </summary>
        private void openPort()
        {
            try
            {
                //实例化对象 参数：IP地址，端口号 
                if (!IsUdpcRecvStart)
                {
                    // The receiving socket listens on port 32101 and joins the multicast group
                    // whose address is in the hidden udpAddress_txt box; group commands are sent
                    // to port 32100 of that group.
                    udpcRecv = new UdpClient(32101);
                    udpcRecv.EnableBroadcast = true;//允许广播 
                    udpcRecv.JoinMulticastGroup(IPAddress.Parse(udpAddress_txt.Text));//加入多护组

                    thrRecv = new Thread(ReceiveMessage);
                    thrRecv.Start();
                    IsUdpcRecvStart = true;
                    SetText("open port");

                    Receive_bt.Text = "Stop";
                    // A device list request goes out as soon as listening starts, so the grid
                    // fills without pressing Get device list.
                    refreshDevice();
                    closeLimit();
                }
                else
                {
                    // Stopping aborts the receive thread before closing the socket; the loop in
                    // ReceiveMessage also catches the exception raised when a blocked Receive sees
                    // the socket close.
                    thrRecv.Abort();
                    udpcRecv.Close();

                    IsUdpcRecvStart = false;
                    SetText("close port");
                    Receive_bt.Text = "Start";
                    openLimit();
                }

            }
            catch (Exception)
            {
                // If the start failed, for example because port 32101 is already bound, the
                // half-opened socket is closed and the state stays at not started.
                if (!IsUdpcRecvStart && udpcRecv != null) udpcRecv.Close();
                MessageBox.Show("Failed to open, the port is occupied！");
                Receive_bt.Text = "Start";
            }
        }

        /// <summary>
        /// Runs on thrRecv for as long as the thread lives: each datagram is decoded with the
        /// system default encoding, logged twice (content, then sender endpoint) and passed to
        /// dealWith_message with the sender as a host:port string.
        /// </summary>
        private void ReceiveMessage(object obj)
        {
            // Receive overwrites this endpoint with the sender's address and port for each
            // datagram.
            IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                try
                {
                    //关闭udpClient时此句会产生异常 
                    byte[] receiveBytes = udpcRecv.Receive(ref remote);
                    string msg = Encoding.Default.GetString(receiveBytes);
                    string strDateLine = "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "  ";
                    SetText("[Receive]" + strDateLine + msg);
                    SetText(remote.ToString());
                    dealWith_message(msg, remote.ToString());

                }
                catch (ThreadAbortException)
                {

                }
                catch (Exception)
                {
                    MessageBox.Show("Please open the target device port");
                }
            }
        }

        /// <summary>
        /// Reads the saved keys from path through DAL.FileOperator and lists them in key_cb; any
        /// read error is swallowed and the key list stays as it was.
        /// </summary>
        private void DataToKeyList()
        {
            try
            {
                DAL.FileOperator fileOperator = new DAL.FileOperator();
                keyList = fileOperator.ReadFile_Key(path);
                if (keyList != null)
                {
                    foreach (string str in keyList)
                    {
                        key_cb.Items.Add(str);
                    }
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Routes one received JSON message by its msgType field; UI updates are posted with
        /// BeginInvoke or Invoke because this runs on the receive thread, and any parse or handling
        /// error ends in the catch, which appends the raw message to the log file when one is set.
        /// </summary>
        private void dealWith_message(string msg, string ipAddress_local)
        {
            try
            {
                Json_msgType msgType = JsonConvert.DeserializeObject<Json_msgType>(msg);

                switch (msgType.msgType)
                {
                    // A Config acknowledgement means the POE HUB address has been used, so the
                    // flag is cleared and the next Add POE Hub click starts again with a HELLO
                    // broadcast.
                    case "ConfigAck":
                        refreshDevice();
                        hasPoeHub_ipAddress = false;
                        break;
                    case "GetDeviceListAck":
                        Json_devicelist rt = JsonConvert.DeserializeObject<Json_devicelist>(msg);

                        // The whole list merge runs on the UI thread because deviceList is bound
                        // to the grid.
                        this.BeginInvoke(new Action(() =>
                        {
                            for (int x = 0; x < rt.data.Count; x++)
                            {
                                Json_devicelist_datagrid device = new Json_devicelist_datagrid();

                                // Counts list entries whose mac differs from the incoming one;
                                // only when every entry differs (for example 3 of 3) is the device
                                // new and added, so a mac already in the grid is not added twice.
                                int ncount = 0;
                                foreach (Json_devicelist_datagrid c in deviceList)
                                {
                                    if (rt.data[x].mac != c.mac)
                                    {
                                        ncount++;
                                    }


                                }
                                if (ncount == deviceList.Count)
                                {
                                    device.mac = rt.data[x].mac;
                                    device.deviceType = rt.data[x].deviceType;
                                    device.token = rt.token;
                                    // The sender endpoint has the form host:port; keeping the text
                                    // before the first colon leaves just the host address for the
                                    // IP column.
                                    device.IP = ipAddress_local.Substring(0, ipAddress_local.IndexOf(":"));
                                    deviceList.Add(device);

                                    // Posted again so the new row exists in the grid before it is
                                    // selected; the loop selects the row whose mac matches the
                                    // device just added.
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        foreach (Json_devicelist_datagrid a in deviceList)
                                        {
                                            if (a.mac == device.mac)
                                            {
                                                label2.Text = deviceList.IndexOf(a).ToString();
                                                showMsg_dt.CurrentCell = showMsg_dt.Rows[deviceList.IndexOf(a)].Cells[0];
                                            }
                                        }
                                    }));

                                }




                                // These run for every entry, listed or new, so after the loop the
                                // command target is the last device in the reply.
                                mac = rt.data[x].mac;
                                deviceType_all = rt.data[x].deviceType;
                                token = rt.token;
                                ipAddress = ipAddress_local.Substring(0, ipAddress_local.IndexOf(":"));

                            }

                        }));
                        break;
                    // The sender of HELLO_ACK is stored as the POE HUB address and button4_Click
                    // then sends Config there; Invoke blocks the receive thread until both message
                    // boxes are closed.
                    case "HELLO_ACK":
                        POEHub_IPaddress = ipAddress_local.Substring(0, ipAddress_local.IndexOf(":"));
                        hasPoeHub_ipAddress = true;
                        this.Invoke(new Action(() =>
                        {
                            MessageBox.Show("Get POE HUB IP address!");
                            MessageBox.Show("Wait until the second light stops blinking before adding the device");
                        }));
                        break;
                    case "Heartbeat":
                        break;
                    // Shows a read-back of one motor; the reply's currentPosition and currentAngle
                    // also move the two bars, so they must lie within the bar ranges 0 to 100 and
                    // 0 to 180 set in the designer, or setting Value throws on the UI thread.
                    case "ReadDeviceAck":
                        Json_data_readDeviceAck info = JsonConvert.DeserializeObject<Json_data_readDeviceAck>(msg);
                        this.BeginInvoke(new Action(() =>
                        {
                            // motorMac
                            motorMac_lab.Text = info.mac;

                            //motorPercent
                            motorPercent_lab.Text = info.data.currentPosition.ToString() + "%";

                            //motorAngle
                            motorAngle_lab.Text = info.data.currentAngle.ToString() + "°";

                            //motorBattery
                            motorBattery_lab.Text = info.data.batteryLevel.ToString();

                            //motorState
                            motorState_lab.Text = info.data.currentState.ToString();

                            trackBar1.Value = info.data.currentPosition;
                            trackBar2.Value = info.data.currentAngle;

                            label8.Text = info.data.currentPosition.ToString() + "%";
                            label5.Text = info.data.currentAngle.ToString() + "°";
                        }));

                        break;
                    // Same display update as ReadDeviceAck plus RSSI; in addition, a report from a
                    // device already in the list selects its row and makes it the command target.
                    case "Report":
                        Json_data_report report = JsonConvert.DeserializeObject<Json_data_report>(msg);
                        this.BeginInvoke(new Action(() =>
                        {
                            // motorMac
                            motorMac_lab.Text = report.mac;

                            //motorPercent
                            motorPercent_lab.Text = report.data.currentPosition.ToString() + "%";

                            //motorAngle
                            motorAngle_lab.Text = report.data.currentAngle.ToString() + "°";

                            //motorBattery
                            motorBattery_lab.Text = report.data.batteryLevel.ToString();

                            //motorState
                            motorState_lab.Text = report.data.currentState.ToString();

                            motorRssi_lab.Text = report.data.RSSI.ToString();


                            trackBar1.Value = report.data.currentPosition;
                            trackBar2.Value = report.data.currentAngle;

                            label8.Text = report.data.currentPosition.ToString() + "%";
                            label5.Text = report.data.currentAngle.ToString() + "°";

                            foreach (Json_devicelist_datagrid a in deviceList)
                            {
                                // Matching uses the mac read by the first parse into Json_msgType,
                                // and the target fields are read back from the selected row's
                                // cells 0 to 3 so they equal the list entry.
                                if (a.mac == msgType.mac)
                                {

                                    showMsg_dt.CurrentCell = showMsg_dt.Rows[deviceList.IndexOf(a)].Cells[0];
                                    mac = showMsg_dt.CurrentRow.Cells[0].Value.ToString();
                                    deviceType_all = showMsg_dt.CurrentRow.Cells[1].Value.ToString();
                                    token = showMsg_dt.CurrentRow.Cells[2].Value.ToString();
                                    ipAddress = showMsg_dt.CurrentRow.Cells[3].Value.ToString();
                                }


                            }

                        }));
                        break;
                    // A newly joined or removed device makes the tool ask for the whole device
                    // list again instead of editing the grid entry by entry.
                    case "NewDevice":
                        refreshDevice();
                        break;
                    case "RemoveAck":
                        refreshDevice();
                        break;




                    // Appends the log text to the file chosen in getLog_bt_Click; a reply with no
                    // data part is ignored.
                    case "GetLogAck":
                        Json_getLogAck getlogack = JsonConvert.DeserializeObject<Json_getLogAck>(msg);

                        if (getlogack.data == null)
                        {
                            break;
                        }
                        FileStream log = new FileStream(logPath, FileMode.Append, FileAccess.Write);
                        StreamWriter sw = new StreamWriter(log);
                        sw.WriteLine(getlogack.data.LogContent);
                        sw.Close();

                        break;
                }
            }
            catch (Exception)
            {
                // The raw message is kept in the log only when a log file has been chosen;
                // otherwise the error is dropped silently.
                if (!string.IsNullOrEmpty(logPath))
                {
                    FileStream log = new FileStream(logPath, FileMode.Append, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(log);
                    sw.WriteLine(msg);
                    sw.Close();
                }
            }



        }

        /// <summary>
        /// Sends text to the multicast group on port 32100, only while listening is on; each send
        /// binds a new client to myIp port 32101, sends once, closes it and logs the line with a
        /// timestamp.
        /// </summary>
        private void sendUdp_group(string text)
        {
            try
            {
                //实例化对象 参数：IP地址，端口号
                if (IsUdpcRecvStart)
                {

                    // Runs exactly once; raising the bound would repeat the same datagram.
                    for (int i = 0; i < 1; i++)
                    {
                        if (text != null)
                        {
                            udpcSend = new UdpClient(new IPEndPoint(IPAddress.Parse(myIp), 32101));
                            // ASCII encoding turns any character outside ASCII into a question
                            // mark, so message content should stay within ASCII.
                            byte[] sendBytes = Encoding.ASCII.GetBytes(text);
                            IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(udpAddress_txt.Text), 32100);
                            udpcSend.Send(sendBytes, sendBytes.Length, endPoint);
                            udpcSend.Close();

                            string strDateLine = "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "  ";
                            SetText("[Send]" + strDateLine + text);
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Please click the Start button！！！");
                }

            }
            catch (Exception e1)
            {
                if (udpcSend != null) udpcSend.Close();
                MessageBox.Show("Failed to send, " + e1.Message);
            }


        }

        /// <summary>
        /// Same as sendUdp_group but to a given address and port, and it does not require listening
        /// to be on; used for Config to the setup address, HELLO broadcasts and Join or Remove to a
        /// hub's IP.
        /// </summary>
        private void sendUdp_group_byIP(string text, string ip_address,int port)
        {
            try
            {
                for (int i = 0; i < 1; i++)
                {
                    if (text != null)
                    {
                        udpcSend = new UdpClient(new IPEndPoint(IPAddress.Parse(myIp), 32101));
                        byte[] sendBytes = Encoding.ASCII.GetBytes(text);
                        IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(ip_address), port);
                        udpcSend.Send(sendBytes, sendBytes.Length, endPoint);
                        udpcSend.Close();

                        string strDateLine = "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "  ";
                        SetText("[Send]" + strDateLine + text);
                    }
                }

            }
            catch (Exception e1)
            {
                if (udpcSend != null) udpcSend.Close();
                MessageBox.Show("Failed to send, " + e1.Message);
            }


        }


        private void Send_bt_Click(object sender, EventArgs e)
        {
            sendUdp_group(Send_txt.Text);
        }

        /// <summary>
        /// Clears both the message box and the device grid, since deviceList is bound to
        /// showMsg_dt.
        /// </summary>
        private void Clesr_bt_Click(object sender, EventArgs e)
        {
            Receive_txt.Clear();
            deviceList.Clear();
        }



        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks the group for its device list and empties the grid; the GetDeviceListAck replies
        /// then refill it through dealWith_message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Json_getDeviceList getDeviceList = new Json_getDeviceList();
            getDeviceList.msgType = "GetDeviceList";
            getDeviceList.msgID = Normal_method.get_msgID();
            string str = JsonConvert.SerializeObject(getDeviceList);
            sendUdp_group(str);
            deviceList.Clear();


        }

        /// <summary>
        /// Asks one device for its state; the ReadDeviceAck reply updates the Motor Info labels and
        /// the bars.
        /// </summary>
        private void readDevice(string mac,string deviceType)
        {
            Json_data_readDevice json_Data = new Json_data_readDevice();
            json_Data.mac = mac;
            json_Data.msgType = "ReadDevice";
            json_Data.deviceType = deviceType;
            string str = JsonConvert.SerializeObject(json_Data);
            sendUdp_group(str);
        }

        /// <summary>
        /// Sends a WriteDevice with an operation code (the UP, Stop and Down buttons pass 1, 2 and
        /// 0); the deviceType field is taken from deviceType_all and the AccessToken comes from
        /// Normal_method.getAes_ecb over the current token and the key text.
        /// </summary>
        private void motorOperation(string mac,string deviceType,int operation)
        {
            Json_dataOperation_son json_Data_son = new Json_dataOperation_son();
            json_Data_son.operation = operation;

            Json_dataOperation json_Data = new Json_dataOperation();
            json_Data.msgType = "WriteDevice";
            json_Data.mac = mac;
            json_Data.deviceType = deviceType_all;
            json_Data.AccessToken = Normal_method.getAes_ecb(token, key_cb.Text);
            json_Data.msgID = Normal_method.get_msgID();
            json_Data.data = json_Data_son;

            string str = JsonConvert.SerializeObject(json_Data);
            sendUdp_group(str);


        }

        /// <summary>
        /// Can be called from the receive thread, so the work is posted to the UI thread; the grid
        /// is emptied before the GetDeviceList request goes out and the replies refill it.
        /// </summary>
        public void refreshDevice()
        {
            this.BeginInvoke(new Action(() =>
            {
            deviceList.Clear();
            Json_getDeviceList getDeviceList = new Json_getDeviceList();
            getDeviceList.msgType = "GetDeviceList";
            getDeviceList.msgID = Normal_method.get_msgID();
            string str = JsonConvert.SerializeObject(getDeviceList);
            sendUdp_group(str);
                }));
        }



        /// <summary>
        /// Checks the key length and that the percent text is an integer before building the target
        /// position command; no range check is made on the number.
        /// </summary>
        private void percentControl_bt_Click(object sender, EventArgs e)
        {
            if (key_cb.Text.Length != 16)
            {
                MessageBox.Show("Please enter key");
                return;
            }
            int percent;
            if (!int.TryParse(percentControl_txt.Text, out percent))
            {
                MessageBox.Show("Please enter the correct percent");
                return;
            }
            Json_data_son json_data_son = new Json_data_son();
            json_data_son.targetPosition = percent;



            Json_data_main json_data = new Json_data_main();
            json_data.msgType = "WriteDevice";
            json_data.mac = mac;
            json_data.deviceType = deviceType_all;
            json_data.AccessToken = Normal_method.getAes_ecb(token, key_cb.Text);
            json_data.msgID = Normal_method.get_msgID();
            json_data.data = json_data_son;

            string str = JsonConvert.SerializeObject(json_data);
            sendUdp_group(str);
        }

        /// <summary>
        /// Makes the clicked row the command target by copying its four cells into the fields; a
        /// row with type "10000000" also gets a ReadDevice request so the Motor Info panel shows
        /// its state.
        /// </summary>
        private void showMsg_dt_Click(object sender, EventArgs e)
        {
            if (showMsg_dt.Rows.Count == 0) return;
            // Clicks on headers or empty space leave the current row unselected, and the fields
            // are then left alone.
            if (showMsg_dt.CurrentRow.Selected == false) return;
            mac = showMsg_dt.CurrentRow.Cells[0].Value.ToString();
            deviceType_all = showMsg_dt.CurrentRow.Cells[1].Value.ToString();
            token = showMsg_dt.CurrentRow.Cells[2].Value.ToString();
            ipAddress = showMsg_dt.CurrentRow.Cells[3].Value.ToString();
            if (deviceType_all == "10000000")
            {
                readDevice(mac,deviceType_all);
            }
            // A valid 16-character key is remembered here as well, so it is saved on close even if
            // no command used it.
            if (key_cb.Text.Length == 16&&!keyList.Contains(key_cb.Text))
            {
                keyList.Add(key_cb.Text);
            }

        }

        private void getLog_bt_Click(object sender, EventArgs e)
        {
            if (key_cb.Text.Length != 16)
            {
                MessageBox.Show("Please enter key");
                return;
            }
            // The chosen file is created or emptied first, and then GetLogAck replies append to it
            // through logPath.
            saveDlg.Filter = "文本文件|*.txt";
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                FileStream fr = System.IO.File.Open(saveDlg.FileName, FileMode.Create, FileAccess.Write);

                logPath = saveDlg.FileName;
                fr.Close();

                Json_getLog json_getLog = new Json_getLog();
                json_getLog.msgType = "GetLog";
                json_getLog.mac = mac;
                json_getLog.deviceType = deviceType_all;
                json_getLog.AccessToken = Normal_method.getAes_ecb(token, key_cb.Text);
                string str = JsonConvert.SerializeObject(json_getLog);
                sendUdp_group(str);
            }
        }

        /// <summary>
        /// Overwrites Data.csv with one key per line in keyList order, then ends the process with
        /// Environment.Exit, which also stops the receive and polling threads.
        /// </summary>
        private void udpGroupControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region 保存数据
            // Emptying the file first and then opening it for append amounts to a full rewrite, so
            // keys deleted from keyList disappear from the file.
            File.WriteAllText(path, string.Empty);

            StreamWriter sw = new StreamWriter(path, true, Encoding.Default);

            if (keyList != null)
            {
                foreach (string a in keyList)
                {
                    sw.WriteLine(a);
                }
            }

            sw.Close();
            #endregion
            System.Environment.Exit(System.Environment.ExitCode);
        }

        /// <summary>
        /// Scroll only updates the % label; the command is sent once on MouseUp, so dragging does
        /// not send a datagram for every step.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            label8.Text = trackBar1.Value.ToString()+"%";
        }

        /// <summary>
        /// Sends the bar value, 0 to 100, as the target position to the current device after
        /// checking and remembering the key.
        /// </summary>
        private void trackBar1_MouseUp(object sender, MouseEventArgs e)
        {
            if (key_cb.Text.Length != 16)
            {
                MessageBox.Show("Please enter the correct key");
                return;
            }
            if (!keyList.Contains(key_cb.Text))
            {
                keyList.Add(key_cb.Text);
            }
            Json_data_son json_data_son = new Json_data_son();
            json_data_son.targetPosition = trackBar1.Value;



            Json_data_main json_data = new Json_data_main();
            json_data.msgType = "WriteDevice";
            json_data.mac = mac;
            json_data.deviceType = deviceType_all;
            json_data.AccessToken = Normal_method.getAes_ecb(token, key_cb.Text);
            json_data.msgID = Normal_method.get_msgID();
            json_data.data = json_data_son;

            string str = JsonConvert.SerializeObject(json_data);
            sendUdp_group(str);
        }


        /// <summary>
        /// Static references keep each setup window single: the Add button shows a new window while
        /// the field is null and otherwise brings the existing one to the front.
        /// </summary>
        public static AddHub_Window objfrmAddHub = null;
        public static Add114S objfrmAdd114S = null;

        /// <summary>
        /// Clears rememberKey before starting the poller so a key from an earlier window does not
        /// fill key_cb at once; the poller then waits for the new window to set one.
        /// </summary>
        private void AddHub_bt_Click(object sender, EventArgs e)
        {
            rememberKey = "";
            if (objfrmAddHub == null)
            {
                
                objfrmAddHub = new AddHub_Window();
                objfrmAddHub.MyEvent += new AddHub_Window.MyDelegate(AddDeviceWindow_MyEvent);
                objfrmAddHub.Show();
                theListen = new Thread(changeKeyText_listen);
                theListen.Start();
            }
            else
            {
                objfrmAddHub.Activate();
                objfrmAddHub.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Handler shared by all setup windows' MyEvent; the static eventNumber picks the action,
        /// and the Config cases take the SSID, password and key from the remember fields.
        /// </summary>
        void AddDeviceWindow_MyEvent()
        {
            switch (eventNumber)
            {
                case 1:
                    Json_data_addHub_son json_addHub_son = new Json_data_addHub_son();
                    json_addHub_son.ssid = rememberSSID;
                    json_addHub_son.password = rememberPassWord;

                    Json_data_addHub json_addHub = new Json_data_addHub();
                    json_addHub.msgType = "Config";
                    json_addHub.deviceType = "02000001";
                    json_addHub.KEY = rememberKey;
                    json_addHub.type = 0;
                    json_addHub.data = json_addHub_son;

                    string str1 = JsonConvert.SerializeObject(json_addHub);
                    // Each Config is sent twice, 500 ms apart, to the setup address on port 32000;
                    // Delay keeps the window responsive during the wait.
                    for (int i = 0; i < 2; i++)
                    {
                        sendUdp_group_byIP(str1, hubSetupAddress,32000);
                        Delay(500);
                    }
                    break;
                // Unlike refreshDevice, this sends the request first and clears the grid
                // afterwards, on the calling thread.
                case 2:
                    Json_getDeviceList getDeviceList = new Json_getDeviceList();
                    getDeviceList.msgType = "GetDeviceList";
                    getDeviceList.msgID = Normal_method.get_msgID();
                    string str = JsonConvert.SerializeObject(getDeviceList);
                    sendUdp_group(str);
                    deviceList.Clear();
                    break;

                // Cases 3 to 6 repeat case 1 with a different deviceType string in the Config
                // message; everything else in the message and the send pattern is the same.
                case 3:
                    {
                        Json_data_addHub_son json_addHub_son2 = new Json_data_addHub_son();
                        json_addHub_son2.ssid = rememberSSID;
                        json_addHub_son2.password = rememberPassWord;

                        Json_data_addHub json_addHub2 = new Json_data_addHub();
                        json_addHub2.msgType = "Config";
                        json_addHub2.deviceType = "22000005";
                        json_addHub2.KEY = rememberKey;
                        json_addHub2.type = 0;
                        json_addHub2.data = json_addHub_son2;

                        string str2 = JsonConvert.SerializeObject(json_addHub2);
                        for (int i = 0; i < 2; i++)
                        {
                            sendUdp_group_byIP(str2, hubSetupAddress,32000);
                            Delay(500);
                        }
                    }
                    break;
                case 4:
                    {
                        Json_data_addHub_son json_addHub_son2 = new Json_data_addHub_son();
                        json_addHub_son2.ssid = rememberSSID;
                        json_addHub_son2.password = rememberPassWord;

                        Json_data_addHub json_addHub2 = new Json_data_addHub();
                        json_addHub2.msgType = "Config";
                        json_addHub2.deviceType = "22000000";
                        json_addHub2.KEY = rememberKey;
                        json_addHub2.type = 0;
                        json_addHub2.data = json_addHub_son2;

                        string str2 = JsonConvert.SerializeObject(json_addHub2);
                        for (int i = 0; i < 2; i++)
                        {
                            sendUdp_group_byIP(str2, hubSetupAddress,32000);
                            Delay(500);
                        }
                    }
                    break;
                case 5:
                    {
                        Json_data_addHub_son json_addHub_son2 = new Json_data_addHub_son();
                        json_addHub_son2.ssid = rememberSSID;
                        json_addHub_son2.password = rememberPassWord;

                        Json_data_addHub json_addHub2 = new Json_data_addHub();
                        json_addHub2.msgType = "Config";
                        json_addHub2.deviceType = "22000002";
                        json_addHub2.KEY = rememberKey;
                        json_addHub2.type = 0;
                        json_addHub2.data = json_addHub_son2;

                        string str2 = JsonConvert.SerializeObject(json_addHub2);
                        for (int i = 0; i < 2; i++)
                        {
                            sendUdp_group_byIP(str2, hubSetupAddress,32000);
                            Delay(500);
                        }
                    }
                    break;
                case 6:
                    {
                        Json_data_addHub_son json_addHub_son2 = new Json_data_addHub_son();
                        json_addHub_son2.ssid = rememberSSID;
                        json_addHub_son2.password = rememberPassWord;

                        Json_data_addHub json_addHub2 = new Json_data_addHub();
                        json_addHub2.msgType = "Config";
                        json_addHub2.deviceType = "02000002";
                        json_addHub2.KEY = rememberKey;
                        json_addHub2.type = 0;
                        json_addHub2.data = json_addHub_son2;

                        string str2 = JsonConvert.SerializeObject(json_addHub2);
                        for (int i = 0; i < 2; i++)
                        {
                            sendUdp_group_byIP(str2, hubSetupAddress,32000);
                            Delay(500);
                        }
                    }
                    break;
                default:

                    break;

            }

        }

        /// <summary>
        /// Runs on theListen: checks rememberKey every 500 ms until it is non-empty, then posts one
        /// UI update and ends. A 16-character key is put into key_cb and added to keyList unless
        /// already present; a key of another length is ignored.
        /// </summary>
        public void changeKeyText_listen()
        {
            while (true)
            {
                if (rememberKey != "")
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        if (rememberKey.Length == 16)
                        {
                            key_cb.Text = rememberKey;
                            if (keyList != null)
                            {
                                foreach (string a in keyList)
                                {
                                    if (a == rememberKey)
                                    { return; }

                                }
                                keyList.Add(rememberKey);

                            }

                        }
                    }));

                    break;
                }
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Waits without blocking the message loop by calling DoEvents until at least milliSecond
        /// ticks have passed; for Delay(500) that is about half a second, and clicks can be handled
        /// during the wait.
        /// </summary>
        public static void Delay(int milliSecond)
        {
            System.Int32 startTick = System.Environment.TickCount;
            while (System.Math.Abs(System.Environment.TickCount - startTick) < milliSecond)
            {
                Application.DoEvents();
            }
        }
        

        /// <summary>
        /// Resets myIp to the first address of the host name, the same way the constructor does,
        /// which replaces any adapter chosen in netCom_cb.
        /// </summary>
        private void RefreshIP_bt_Click(object sender, EventArgs e)
        {
            myIp = Dns.GetHostName();
            IPAddress addr = Dns.GetHostByName(myIp).AddressList[0];
            myIp = addr.ToString();
            myIP_lab.Text = myIp;

        }

        /// <summary>
        /// Sends Join straight to the selected hub's IP on port 32100; the target must be a device
        /// whose type is "02000001" or "02000002", otherwise nothing is sent.
        /// </summary>
        private void AddMotor_bt_Click(object sender, EventArgs e)
        {
            if (key_cb.Text.Length != 16)
            {
                MessageBox.Show("Please enter the correct key");
                return;
            }
            if (deviceType_all != "02000001" && deviceType_all != "02000002")
            {
                MessageBox.Show("Please choose Hub!!!");
                return;
            }
            if (!keyList.Contains(key_cb.Text))
            {
                keyList.Add(key_cb.Text);
            }

            Json_data_addMotor_son json_addMotor_son = new Json_data_addMotor_son();
            json_addMotor_son.deviceType = "10000000";
            json_addMotor_son.type = 1;



            Json_data_addMotor json_addMotor = new Json_data_addMotor();
            json_addMotor.msgType = "Join";
            json_addMotor.mac = mac;
            json_addMotor.deviceType = deviceType_all;
            json_addMotor.AccessToken = Normal_method.getAes_ecb(token, key_cb.Text);
            json_addMotor.data = json_addMotor_son;

            string str1 = JsonConvert.SerializeObject(json_addMotor);
            sendUdp_group_byIP(str1, ipAddress,32100);
        }

        /// <summary>
        /// Sends Remove for the current mac with type "10000000" to the stored ipAddress on port
        /// 32100; the RemoveAck reply makes the tool reload the device list.
        /// </summary>
        private void DeleteMotor_bt_Click(object sender, EventArgs e)
        {
            if (key_cb.Text.Length != 16)
            {
                MessageBox.Show("Please enter the correct key");
                return;
            }
            if (!keyList.Contains(key_cb.Text))
            {
                keyList.Add(key_cb.Text);
            }


            Json_data_deleteMotor json_deleteMotor = new Json_data_deleteMotor();
            json_deleteMotor.msgType = "Remove";
            json_deleteMotor.mac = mac;
            json_deleteMotor.deviceType = "10000000";
            json_deleteMotor.AccessToken = Normal_method.getAes_ecb(token, key_cb.Text);

            string str1 = JsonConvert.SerializeObject(json_deleteMotor);
            sendUdp_group_byIP(str1, ipAddress,32100);
        }

        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            label5.Text = trackBar2.Value.ToString() + "°";
        }

        /// <summary>
        /// The UP, Stop and Down handlers share the same key check and remembering and differ only
        /// in the operation code they pass to motorOperation.
        /// </summary>
        private void motorUp_bt_Click(object sender, EventArgs e)
        {
            if (key_cb.Text.Length != 16)
            {
                MessageBox.Show("Please enter the correct key");
                return;
            }
            if (!keyList.Contains(key_cb.Text))
            {
                keyList.Add(key_cb.Text);
            }
            motorOperation(mac,deviceType_all,1);
        }

        private void motorStop_bt_Click(object sender, EventArgs e)
        {
            if (key_cb.Text.Length != 16)
            {
                MessageBox.Show("Please enter the correct key");
                return;
            }
            if (!keyList.Contains(key_cb.Text))
            {
                keyList.Add(key_cb.Text);
            }
            motorOperation(mac, deviceType_all, 2);
        }

        private void motorDown_bt_Click(object sender, EventArgs e)
        {
            if (key_cb.Text.Length != 16)
            {
                MessageBox.Show("Please enter the correct key");
                return;
            }
            if (!keyList.Contains(key_cb.Text))
            {
                keyList.Add(key_cb.Text);
            }
            motorOperation(mac, deviceType_all, 0);
        }

        /// <summary>
        /// Sends the bar value, 0 to 180, as the target angle, mirroring trackBar1_MouseUp for
        /// position.
        /// </summary>
        private void trackBar2_MouseUp(object sender, MouseEventArgs e)
        {
            if (key_cb.Text.Length != 16)
            {
                MessageBox.Show("Please enter the correct key");
                return;
            }
            if (!keyList.Contains(key_cb.Text))
            {
                keyList.Add(key_cb.Text);
            }
            
            Json_dataAngle_son json_data_son = new Json_dataAngle_son();
            json_data_son.targetAngle = trackBar2.Value;



            Json_dataAngle json_data = new Json_dataAngle();
            json_data.msgType = "WriteDevice";
            json_data.mac = mac;
            json_data.deviceType = deviceType_all;
            json_data.AccessToken = Normal_method.getAes_ecb(token, key_cb.Text);
            json_data.msgID = Normal_method.get_msgID();
            json_data.data = json_data_son;

            string str = JsonConvert.SerializeObject(json_data);
            sendUdp_group(str);
        }

        /// <summary>
        /// Disables the Motor Info, Motor Control and Setting panels and the device list button;
        /// called while not listening, so commands cannot be sent through them.
        /// </summary>
        private void openLimit()
        {
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
            button2.Enabled = false;


        }

        /// <summary>
        /// Enables what openLimit disabled; called after the receive socket is open.
        /// </summary>
        private void closeLimit()
        {
            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
            groupBox3.Enabled = true;
            button2.Enabled = true;
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {
            Receive_txt.Clear();

        }

        /// <summary>
        /// Rebuilds the drop-down from keyList each time it opens, so keys added by commands or by
        /// the poller show up.
        /// </summary>
        private void key_cb_DropDown(object sender, EventArgs e)
        {
            if (keyList != null)
            {
                key_cb.Items.Clear();
                foreach (string str in keyList)
                {
                    key_cb.Items.Add(str);
                }
            }

        }

        /// <summary>
        /// An empty key gets a warning, a 16-character key is added unless already present, and any
        /// other length is ignored without a message.
        /// </summary>
        private void saveKey_bt_Click(object sender, EventArgs e)
        {
            if (key_cb.Text != "")
            {
                if (key_cb.Text.Length == 16)
                {
                    foreach (string a in keyList)
                    {
                        if (a == key_cb.Text) return;

                    }
                    keyList.Add(key_cb.Text);
                    MessageBox.Show("Saved successfully");
                }
            }
            else
            {
                MessageBox.Show("Please enter right key!");
            }
        }

        /// <summary>
        /// Removes the first entry equal to the key text and clears the box; the immediate return
        /// ends the loop right after the list is changed.
        /// </summary>
        private void deletaKey_bt_Click(object sender, EventArgs e)
        {
            foreach (string a in keyList)
            {
                if (a == key_cb.Text)
                {
                    keyList.Remove(a);
                    key_cb.Text = "";
                    return;
                }
            }
        }

        /// <summary>
        /// Same pattern as AddHub_bt_Click for the 114S window, including clearing rememberKey and
        /// starting a new poller.
        /// </summary>
        private void Add114S_bt_Click(object sender, EventArgs e)
        {
            rememberKey = "";
            if (objfrmAdd114S == null)
            {

                objfrmAdd114S = new Add114S();
                objfrmAdd114S.MyEvent += new Add114S.MyDelegate(AddDeviceWindow_MyEvent);
                objfrmAdd114S.Show();
                theListen = new Thread(changeKeyText_listen);
                theListen.Start();
            }
            else
            {
                objfrmAdd114S.Activate();
                objfrmAdd114S.WindowState = FormWindowState.Normal;
            }
        }

        public static AddWifiCurtain objfrmAddWifiCurtain = null;
        private void AddWifiCurtain_bt_Click(object sender, EventArgs e)
        {
            rememberKey = "";
            if (objfrmAddWifiCurtain == null)
            {

                objfrmAddWifiCurtain = new AddWifiCurtain();
                objfrmAddWifiCurtain.MyEvent += new AddWifiCurtain.MyDelegate(AddDeviceWindow_MyEvent);
                objfrmAddWifiCurtain.Show();
                theListen = new Thread(changeKeyText_listen);
                theListen.Start();
            }
            else
            {
                objfrmAddWifiCurtain.Activate();
                objfrmAddWifiCurtain.WindowState = FormWindowState.Normal;
            }
        }

        public static AddWifiMotor objfrmAddWifiMotor = null;
        private void AddWifiMotor_bt_Click(object sender, EventArgs e)
        {
            rememberKey = "";
            if (objfrmAddWifiMotor == null)
            {

                objfrmAddWifiMotor = new AddWifiMotor();
                objfrmAddWifiMotor.MyEvent += new AddWifiMotor.MyDelegate(AddDeviceWindow_MyEvent);
                objfrmAddWifiMotor.Show();
                theListen = new Thread(changeKeyText_listen);
                theListen.Start();
            }
            else
            {
                objfrmAddWifiMotor.Activate();
                objfrmAddWifiMotor.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Runs in two steps: without a known POE HUB address it broadcasts HELLO to port 32000 and
        /// the HELLO_ACK reply stores the address; the next click sends Config with the typed
        /// 16-character key to that address on port 32100.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (hasPoeHub_ipAddress)
            {
                if (key_cb.Text == "" || key_cb.Text.Length != 16)
                {
                    MessageBox.Show("please enter right string");
                    return;
                }
                Json_data_addHub_son json_addHub_son = new Json_data_addHub_son();
                json_addHub_son.ssid = "guest";
                json_addHub_son.password = "guest";

                Json_data_addHub json_addHub = new Json_data_addHub();
                json_addHub.msgType = "Config";
                json_addHub.deviceType = "02000001";
                json_addHub.KEY = key_cb.Text;
                json_addHub.type = 0;
                json_addHub.data = json_addHub_son;

                string str1 = JsonConvert.SerializeObject(json_addHub);
                // Runs once, followed by a 500 ms pause.
                for (int i = 0; i < 1; i++)
                {
                    sendUdp_group_byIP(str1, POEHub_IPaddress,32100);
                    Delay(500);
                }
            }
            else
            {
                string str = "{\"msgType\":\"HELLO\"}";
                sendUdp_group_byIP(str, "255.255.255.255",32000);
            }
        }


        public  static AddMotionHub objfrmAddMotionHub = null;
        private void AddMotionHub_bt_Click(object sender, EventArgs e)
        {
            rememberKey = "";
            if (objfrmAddMotionHub == null)
            {

                objfrmAddMotionHub = new AddMotionHub();
                objfrmAddMotionHub.MyEvent += new AddMotionHub.MyDelegate(AddDeviceWindow_MyEvent);
                objfrmAddMotionHub.Show();
                theListen = new Thread(changeKeyText_listen);
                theListen.Start();
            }
            else
            {
                objfrmAddMotionHub.Activate();
                objfrmAddMotionHub.WindowState = FormWindowState.Normal;
            }
        }

        public static cNetWorkInfo[] GetNetWorkInfo()
        {
            List<cNetWorkInfo> netWorkList = new List<cNetWorkInfo>();

            foreach (System.Net.NetworkInformation.NetworkInterface adapter in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                //IPv4
                foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in adapter.GetIPProperties().UnicastAddresses)
                {
                    if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        string strTempIP = ip.Address.ToString();

                        if (strTempIP != "127.0.0.1" && adapter.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                        {
                            cNetWorkInfo info = new cNetWorkInfo();
                            info.mIp = strTempIP;
                            info.mDiscription = adapter.Description;
                            netWorkList.Add(info);
                        }
                    }
                }
            }
            return netWorkList.ToArray();
        }

        /// <summary>
        /// Refills the adapter list on every opening, so adapters that came up or went down since
        /// the last look are reflected.
        /// </summary>
        private void netCom_cb_DropDown(object sender, EventArgs e)
        {
            netCom_cb.Items.Clear();
            netWorkList = GetNetWorkInfo();


            foreach (var item in netWorkList)
            {
                netCom_cb.Items.Add(item.mDiscription);
            }
        }


        /// <summary>
        /// Picking an adapter sets the send address to its IPv4 address and enables the Start
        /// button and the key controls, which the designer leaves disabled; a failure shows the
        /// full exception text.
        /// </summary>
        private void netCom_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                myIp = netWorkList[netCom_cb.SelectedIndex].mIp;
                Receive_bt.Enabled = true;
                key_cb.Enabled = true;
                deletaKey_bt.Enabled = true;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.ToString());

            }
        }

    }
}

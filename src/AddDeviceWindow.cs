/*
 * A small dialog hierarchy for adding devices. The base class builds three labelled text boxes and
 * an Add button. Each subclass passes only a title, the event number to report and a callback to
 * run when the window closes. A click on Add checks the key, then copies the three boxes into
 * static fields of udpGroupControl. It then sets udpGroupControl.eventNumber and raises MyEvent,
 * so a handler reads those static fields rather than event arguments. Nothing here closes the
 * dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace testApp
{
    /// <summary>
    /// The set-up window that the main window opens to add a device: the device's key, the Wi-Fi SSID and password.
    /// Its button hands them to the main window through the static fields and raises MyEvent;
    /// eventNumber tells the main window which device type to configure.
    /// </summary>
    public class AddDeviceWindow : Form
    {
        public delegate void MyDelegate();
        public event MyDelegate MyEvent;

        /// <summary>
        /// Copied into udpGroupControl.eventNumber on Add: 1 for the hub window, 3 to 6 for the
        /// others.
        /// </summary>
        private readonly int deviceEvent;
        private TextBox key_txt = new TextBox();
        private TextBox ssid_txt = new TextBox();
        private TextBox password_txt = new TextBox();
        private Button add_bt = new Button();

        /// <summary>
        /// closed runs once the form has closed; every subclass passes a lambda that sets its own
        /// objfrm field of udpGroupControl back to null.
        /// </summary>
        public AddDeviceWindow(string title, int deviceEvent, Action closed)
        {
            this.deviceEvent = deviceEvent;
            Text = title;
            ClientSize = new Size(300, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            // Rows sit 30 pixels apart, and AddRow puts each label 3 pixels below its box: the key
            // label is at 18 beside a box at 15.
            AddRow("Key:", key_txt, 15);
            AddRow("Wi-Fi SSID:", ssid_txt, 45);
            AddRow("Wi-Fi Password:", password_txt, 75);
            key_txt.Name = "key_txt";
            ssid_txt.Name = "ssid_txt";
            password_txt.Name = "password_txt";
            add_bt.Name = "add_bt";
            add_bt.Text = "Add";
            add_bt.Location = new Point(200, 110);
            add_bt.Click += add_bt_Click;
            Controls.Add(add_bt);
            FormClosed += (sender, e) => closed();
        }

        private void AddRow(string caption, TextBox box, int y)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(10, y + 3), AutoSize = true });
            box.Location = new Point(110, y);
            box.Size = new Size(170, 23);
            Controls.Add(box);
        }

        private void add_bt_Click(object sender, EventArgs e)
        {
            // Only the key is checked, and only by length: 16 ASCII characters make the 128-bit
            // AES key that Normal_method.getAes_ecb uses. The SSID and password may be empty.
            if (key_txt.Text.Length != 16)
            {
                MessageBox.Show("Please enter the correct key");
                return;
            }
            // These writes come before the event, so the handler already sees the new values.
            udpGroupControl.rememberKey = key_txt.Text;
            udpGroupControl.rememberSSID = ssid_txt.Text;
            udpGroupControl.rememberPassWord = password_txt.Text;
            RaiseMyEvent(deviceEvent);
        }

        protected void RaiseMyEvent(int eventNumber)
        {
            udpGroupControl.eventNumber = eventNumber;
            if (MyEvent != null)
            {
                MyEvent();
            }
        }
    }

    public class AddHub_Window : AddDeviceWindow
    {
        private Button getDeviceList_bt = new Button();

        public AddHub_Window() : base("Add HUB", 1, () => udpGroupControl.objfrmAddHub = null)
        {
            getDeviceList_bt.Name = "getDeviceList_bt";
            getDeviceList_bt.Text = "Get device list";
            getDeviceList_bt.Location = new Point(10, 110);
            getDeviceList_bt.AutoSize = true;
            // The list button raises 2 without the key check or the copy, so the remember fields
            // keep whatever was stored before.
            getDeviceList_bt.Click += (sender, e) => RaiseMyEvent(2);
            Controls.Add(getDeviceList_bt);
        }
    }

    public class Add114S : AddDeviceWindow
    {
        public Add114S() : base("Add 114S", 3, () => udpGroupControl.objfrmAdd114S = null)
        {
        }
    }

    public class AddWifiCurtain : AddDeviceWindow
    {
        public AddWifiCurtain() : base("Add wifi Curtain", 4, () => udpGroupControl.objfrmAddWifiCurtain = null)
        {
        }
    }

    public class AddWifiMotor : AddDeviceWindow
    {
        public AddWifiMotor() : base("Add wifi motor", 5, () => udpGroupControl.objfrmAddWifiMotor = null)
        {
        }
    }

    public class AddMotionHub : AddDeviceWindow
    {
        public AddMotionHub() : base("Add 538 HUB", 6, () => udpGroupControl.objfrmAddMotionHub = null)
        {
        }
    }
}

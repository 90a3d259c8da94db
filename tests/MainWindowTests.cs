/*
 * Drives the main udpGroupControl window on the shared UI thread and checks what it shows, stores
 * and sends: title, icon and saved keys at load, the NIC list and local address, starting and
 * stopping the group, a taken port, remembering and deleting keys, Data.csv written on closing,
 * the send and receive log, hidden buttons, the skin file and the AES access token. Tests that
 * open a window keep it in form, so Dispose stops and disposes it even after a failed assertion.
 * Tests that need devices begin with Started, which waits until the hub's list fills the grid.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DAL;
using testApp;
using Xunit;
using static Tests.Harness;

namespace Tests
{
    public class MainWindowTests : IDisposable
    {
        udpGroupControl form;

        public void Dispose()
        {
            // form stays null in the AES test, which opens no window, so there is nothing to stop.
            if (form != null) Stop(form);
        }

        [Fact]
        public void StartOpensTheWindowWithTheSavedKeysAndTheMotorGroupsLocked()
        {
            Setup();
            string keyFile = Directory.GetCurrentDirectory() + "\\Data.csv";
            // The key file is written before NewForm so that the window's load finds the two keys.
            // Every test shares one working folder, so the file is deleted right after the window
            // opens; otherwise later windows would also load these keys.
            File.WriteAllText(keyFile, "AAAAAAAAAAAAAAAA\r\nBBBBBBBBBBBBBBBB\r\n");
            form = NewForm();
            File.Delete(keyFile);
            Assert.Equal("Local Wi-Fi Access EVAL Tool", Ui(() => form.Text));
            Assert.Equal(16, Ui(() => form.Icon.Width));
            Assert.Equal(new[] { "AAAAAAAAAAAAAAAA", "BBBBBBBBBBBBBBBB" }, Ui(() => Find<ComboBox>(form, "key_cb").Items.Cast<string>().ToArray()));
            // Before Start is clicked, both group boxes and button2 must be disabled.
            Assert.False(Ui(() => Find<GroupBox>(form, "groupBox1").Enabled || Find<GroupBox>(form, "groupBox2").Enabled || Find<Button>(form, "button2").Enabled));
        }

        [Fact]
        public void PickingANicMakesItsAddressTheLocalOneAndEnablesStart()
        {
            form = NewForm();
            ComboBox nic = Ui(() => Find<ComboBox>(form, "netCom_cb"));
            Ui(() => Call(form, "netCom_cb_DropDown"));
            // The drop-down handler fills the list from the machine's interfaces. The names are
            // sorted here because the order they come in is not fixed.
            Assert.Equal(new[] { "v0", "v1" }, Ui(() => nic.Items.Cast<string>().OrderBy(n => n).ToArray()));
            Assert.Equal(DrawMode.OwnerDrawFixed, Ui(() => nic.DrawMode));
            Ui(() =>
            {
                // Index -1 draws the box with no item selected. The handler must cope with this
                // without throwing.
                using (Graphics graphics = nic.CreateGraphics())
                    Call(form, "netCom_cb_DrawItem", new DrawItemEventArgs(graphics, nic.Font, nic.ClientRectangle, -1, DrawItemState.Focus));
            });
            Ui(() => nic.SelectedIndex = nic.Items.IndexOf("v1"));
            Assert.Equal("198.51.100.2", Field(form, "myIp"));
            Assert.True(Ui(() => Find<Button>(form, "Receive_bt").Enabled && Find<ComboBox>(form, "key_cb").Enabled && Find<Button>(form, "deletaKey_bt").Enabled));
        }

        [Fact]
        public void StartJoinsTheGroupAndStopLeavesIt()
        {
            form = Started();
            Assert.Contains("open port", Ui(() => Find<TextBox>(form, "Receive_txt").Text));
            Assert.True(Ui(() => Find<GroupBox>(form, "groupBox1").Enabled && Find<GroupBox>(form, "groupBox2").Enabled && Find<Button>(form, "button2").Enabled));
            // A second click on the same button, now labelled Stop, leaves the group.
            Ui(() => Find<Button>(form, "Receive_bt").PerformClick());
            Assert.Contains("close port", Ui(() => Find<TextBox>(form, "Receive_txt").Text));
            Assert.Equal("Start", Ui(() => Find<Button>(form, "Receive_bt").Text));
            Assert.False(Ui(() => Find<GroupBox>(form, "groupBox1").Enabled));
        }

        [Fact]
        public void StartOnATakenPortSaysSo()
        {
            form = NewForm();
            using (Socket taken = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // The exclusive bind on 32101, the port the tool listens on, makes the tool's own
                // bind fail while this socket is open.
                taken.ExclusiveAddressUse = true;
                taken.Bind(new IPEndPoint(IPAddress.Any, 32101));
                Ui(() =>
                {
                    Call(form, "netCom_cb_DropDown");
                    Find<ComboBox>(form, "netCom_cb").SelectedIndex = 0;
                });
                Assert.Equal("Failed to open, the port is occupied！", Box(() => Find<Button>(form, "Receive_bt").PerformClick()));
            }
            // After the failure the button keeps its Start label, so the window never switched to
            // the running state.
            Assert.Equal("Start", Ui(() => Find<Button>(form, "Receive_bt").Text));
        }

        [Fact]
        public void KeysInUseAreListedRemembersAndRemoved()
        {
            form = Started();
            // The key is the first 16 hex digits of a new GUID. keyList is static and shared by
            // every test, so a fresh value keeps this assertion from matching a key another test
            // added.
            string key = Guid.NewGuid().ToString("N").Substring(0, 16);
            // Selecting a device of type 10000000 gives motorStop_bt a target. Sending with the
            // typed key is what adds that key to keyList.
            SelectRow(form, Macs(form, "10000000")[0]);
            Ui(() =>
            {
                Find<ComboBox>(form, "key_cb").Text = key;
                Find<Button>(form, "motorStop_bt").PerformClick();
                // The drop-down handler refills the combo items from keyList, which is why the key
                // then shows among them.
                Call(form, "key_cb_DropDown");
            });
            Assert.Contains(key, udpGroupControl.keyList);
            Assert.Contains(key, Ui(() => Find<ComboBox>(form, "key_cb").Items.Cast<string>().ToList()));
            Ui(() => Find<Button>(form, "deletaKey_bt").PerformClick());
            Assert.DoesNotContain(key, udpGroupControl.keyList);
            Assert.Equal("", Ui(() => Find<ComboBox>(form, "key_cb").Text));
        }

        [Fact]
        public void KeysAreWrittenOnClosingAndReadAtTheNextStart()
        {
            Setup();
            string before = Directory.GetCurrentDirectory();
            string folder = Directory.CreateDirectory(Path.Combine(before, "closing")).FullName;
            string key = Guid.NewGuid().ToString("N").Substring(0, 16);
            // Runs this test assembly as a child process; CloseHelper.Main receives the key as
            // args[0]. The child runs in its own "closing" folder, so the Data.csv it writes
            // cannot clash with the shared folder.
            Process run = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tests.exe") + "\" " + key)
            {
                WorkingDirectory = folder, UseShellExecute = false
            });
            Assert.True(run.WaitForExit(60000));
            // The file must hold exactly one line, the key that was in use when the window closed.
            Assert.Equal(new[] { key }, File.ReadAllLines(folder + "\\Data.csv"));
            // The working directory is switched so the new window reads the child's Data.csv. The
            // finally block restores it so the later tests keep using the shared folder.
            Directory.SetCurrentDirectory(folder);
            try
            {
                form = NewForm();
            }
            finally
            {
                Directory.SetCurrentDirectory(before);
            }
            Assert.Contains(key, Ui(() => Find<ComboBox>(form, "key_cb").Items.Cast<string>().ToList()));
        }

        [Fact]
        public void TheLogShowsWhatIsSentAndReceivedUntilCleared()
        {
            form = Started();
            string log = Ui(() => Find<TextBox>(form, "Receive_txt").Text);
            // Each log entry is a tag, two spaces, a timestamp to the millisecond, two spaces,
            // then the JSON message.
            Assert.Matches(@"\[Send\]  \d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}  \{""msgType"":""GetDeviceList""", log);
            Assert.Matches(@"\[Receive\]  \d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}  \{""msgType"":""GetDeviceListAck""", log);
            Ui(() => Find<Button>(form, "button3").PerformClick());
            Assert.Equal("", Ui(() => Find<TextBox>(form, "Receive_txt").Text));
        }

        [Fact]
        public void HiddenClesrRefreshIpAndSaveKeyWork()
        {
            form = Started();
            // The hidden handler must empty both the log and the device grid.
            Ui(() => Call(form, "Clesr_bt_Click"));
            Assert.Equal("", Ui(() => Find<TextBox>(form, "Receive_txt").Text));
            Assert.Equal(0, Ui(() => Find<DataGridView>(form, "showMsg_dt").Rows.Count));

            Ui(() => Call(form, "RefreshIP_bt_Click"));
            // The expected value is the first IPv4 address in the host's DNS entry, the same
            // address RefreshIP must report.
            string hostAddress = Dns.GetHostEntry(Dns.GetHostName()).AddressList.First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString();
            Assert.Equal(hostAddress, Field(form, "myIp"));
            Assert.Equal(hostAddress, Ui(() => Find<Label>(form, "myIP_lab").Text));

            string key = Guid.NewGuid().ToString("N").Substring(0, 16);
            Ui(() => Find<ComboBox>(form, "key_cb").Text = key);
            Assert.Equal("Saved successfully", Box(() => Call(form, "saveKey_bt_Click")));
            Assert.Contains(key, udpGroupControl.keyList);
            Ui(() => Find<ComboBox>(form, "key_cb").Text = "");
            // An empty key box must be refused with a message instead of being saved.
            Assert.Equal("Please enter right key!", Box(() => Call(form, "saveKey_bt_Click")));
        }

        [Fact]
        public void TheSkinFileBesideTheProgramGoesToTheSkinEngine()
        {
            // The skin file sits beside the program, not in the working folder. It is removed in
            // the finally block even if the window fails to open.
            string skin = Application.StartupPath + "//office2007.ssk";
            File.WriteAllText(skin, "");
            try
            {
                form = NewForm();
            }
            finally
            {
                File.Delete(skin);
            }
            // The engine only has to receive the path. The file is empty, and the window must
            // still end up visible.
            Assert.Equal(skin, ((Sunisoft.IrisSkin.SkinEngine)Field(form, "skinEngine1")).SkinFile);
            Assert.True(Ui(() => form.Visible));
        }

        [Fact]
        public void TheAccessTokenIsTheTokenEncryptedWithAesEcb()
        {
            // echo -n abcdefghijklmnop | openssl enc -aes-128-ecb -nopad -K 30313233343536373839616263646566
            Assert.Equal("85627DF0451E7740EB260B1DF1F4FC64", Normal_method.getAes_ecb("abcdefghijklmnop", "0123456789abcdef"));
        }
    }
}

/*
 * End-to-end tests of the main window udpGroupControl against the hub stub. Each test starts a
 * window through the harness, acts on its controls or handlers, and checks both the window and the
 * stub's printed lines. The stub prints "recv PORT FROM TEXT" for each datagram received and "send
 * TO:32101 TEXT" for each one sent. Replies arrive asynchronously, so results are awaited with
 * Until rather than read at once. Stub lines build up over the run, so tests count matching lines
 * before an action and compare after it.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using testApp;
using Xunit;
using static Tests.Harness;

namespace Tests
{
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// Null until a test starts a window, so Dispose has nothing to stop if a test failed
        /// before that.
        /// </summary>
        udpGroupControl form;

        public void Dispose()
        {
            if (form != null) Stop(form);
        }

        string Label(string name)
        {
            return Ui(() => Find<Label>(form, name).Text);
        }

        /// <summary>
        /// Counts datagrams the stub took on port 32100 from the window whose text begins with
        /// start; an empty start counts them all.
        /// </summary>
        int Received(string start)
        {
            return StubLines("recv 32100 198.51.100.1:32101 " + start).Count;
        }

        /// <summary>A started window with the first motor as the current device and the hub's key in the key box.</summary>
        string MotorSelected()
        {
            form = Started();
            // The stub begins with two motors, so index 0 exists in a fresh grid.
            string motor = Macs(form, "10000000")[0];
            SelectRow(form, motor);
            // Selecting a row sends ReadDevice; the key box is filled only once the label shows
            // the chosen motor.
            Until(() => Find<Label>(form, "motorMac_lab").Text == motor, "the motor's info");
            Ui(() => Find<ComboBox>(form, "key_cb").Text = Key);
            return motor;
        }

        [Fact]
        public void GetDeviceListFillsTheGridWithEachDeviceOnce()
        {
            form = Started();
            // Acks sent earlier are counted first, so the wait below needs exactly two more.
            int acks = StubLines("send 198.51.100.1:32101 {\"msgType\":\"GetDeviceListAck\"").Count;
            Ui(() =>
            {
                // Two clicks ask for the list twice, yet the grid must still show each device
                // once.
                Find<Button>(form, "button2").PerformClick();
                Find<Button>(form, "button2").PerformClick();
            });
            Until(() => StubLines("send 198.51.100.1:32101 {\"msgType\":\"GetDeviceListAck\"").Count == acks + 2, "two answers");
            // Splitting into at most four pieces keeps the spaces inside the JSON; the msgID has
            // 17 digits, as yyyyMMddHHmmssfff gives.
            Assert.Matches(@"^\{""msgType"":""GetDeviceList"",""msgID"":""\d{17}""\}$", StubLines("recv 32100").Last().Split(new[] { ' ' }, 4)[3]);
            JObject ack = JObject.Parse(StubLines("send 198.51.100.1:32101 {\"msgType\":\"GetDeviceListAck\"").Last().Split(new[] { ' ' }, 3)[2]);
            // The wait above sees the stub send, not the window apply the answer, so the window
            // gets a short time to fill the grid.
            Thread.Sleep(300);
            var rows = Ui(() => Find<DataGridView>(form, "showMsg_dt").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList());
            // One row per device in the ack's order, each ending with the ack's token and Hub; a
            // doubled list fails this.
            Assert.Equal(ack["data"].Select(d => d["mac"] + " " + d["deviceType"] + " " + ack["token"] + " " + Hub), rows);
        }

        [Fact]
        public void SelectingAMotorReadsItIntoMotorInfo()
        {
            string motor = MotorSelected();
            Assert.Contains("recv 32100 198.51.100.1:32101 {\"msgType\":\"ReadDevice\",\"mac\":\"" + motor + "\",\"deviceType\":\"10000000\"}", StubLines("recv"));
            JObject state = (JObject)JObject.Parse(StubLines("send 198.51.100.1:32101 {\"msgType\":\"ReadDeviceAck\"").Last().Split(new[] { ' ' }, 3)[2])["data"];
            // Position is shown with %, angle with °, and battery and state as bare numbers.
            Assert.Equal(state["currentPosition"] + "%", Label("motorPercent_lab"));
            Assert.Equal(state["currentAngle"] + "°", Label("motorAngle_lab"));
            Assert.Equal((string)state["batteryLevel"], Label("motorBattery_lab"));
            Assert.Equal((string)state["currentState"], Label("motorState_lab"));
            Assert.Equal((int)state["currentPosition"], Ui(() => Find<TrackBar>(form, "trackBar1").Value));
            Assert.Equal((int)state["currentAngle"], Ui(() => Find<TrackBar>(form, "trackBar2").Value));
        }

        [Fact]
        public void UpDownAndStopMoveTheMotor()
        {
            MotorSelected();
            Ui(() => Find<Button>(form, "motorDown_bt").PerformClick());
            Until(() => Find<Label>(form, "motorPercent_lab").Text == "100%", "the blind down");
            // Either key order passes. One has operation 0 before the AccessToken (32 upper-case
            // hex digits) and the 17-digit msgID. The other has the AccessToken first.
            Assert.Matches(@"""operation"":0.*""AccessToken"":""[0-9A-F]{32}"",""msgID"":""\d{17}""|""AccessToken"".*""operation"":0", StubLines("recv 32100").Last());
            Ui(() => Find<Button>(form, "motorUp_bt").PerformClick());
            // The stub sets position 0 on operation 1, so both labels must change.
            Until(() => Find<Label>(form, "motorPercent_lab").Text == "0%" && Find<Label>(form, "motorState_lab").Text == "1", "the blind up");
            Ui(() => Find<Button>(form, "motorStop_bt").PerformClick());
            Until(() => Find<Label>(form, "motorState_lab").Text == "2", "the blind stopped");
        }

        [Fact]
        public void AShortKeyIsRefusedByTheFormAndAWrongOneByTheHub()
        {
            MotorSelected();
            string percent = Label("motorPercent_lab");
            int writes = Received("{\"msgType\":\"WriteDevice\"");
            // Five characters fail the 16-character check, so a message box comes up and no
            // WriteDevice goes out.
            Ui(() => Find<ComboBox>(form, "key_cb").Text = "short");
            Assert.Equal("Please enter the correct key", Box(() => Find<Button>(form, "motorDown_bt").PerformClick()));
            Assert.Equal(writes, Received("{\"msgType\":\"WriteDevice\""));

            int refusals = StubLines("send 198.51.100.1:32101 {\"msgType\":\"WriteDeviceAck\"").Count(l => l.Contains("actionResult"));
            // A wrong key of the right length passes the window and reaches the hub. The hub
            // answers with an actionResult and leaves the motor as it was.
            Ui(() => Find<ComboBox>(form, "key_cb").Text = "fedcba9876543210");
            Ui(() => Find<Button>(form, "motorDown_bt").PerformClick());
            Until(() => StubLines("send 198.51.100.1:32101 {\"msgType\":\"WriteDeviceAck\"").Count(l => l.Contains("actionResult")) == refusals + 1, "the refusal");
            Assert.Equal(percent, Label("motorPercent_lab"));
        }

        [Fact]
        public void TheLiftSliderSendsItsPositionOnRelease()
        {
            MotorSelected();
            Ui(() =>
            {
                Find<TrackBar>(form, "trackBar1").Value = 37;
                // Setting Value does not raise Scroll, so the handler is called directly; it only
                // updates the preview label, and nothing is sent until the mouse is released.
                Call(form, "trackBar1_Scroll");
            });
            Assert.Equal("37%", Label("label8"));
            Ui(() => Call(form, "trackBar1_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Until(() => Find<Label>(form, "motorPercent_lab").Text == "37%", "the new position");
            Assert.Contains("\"data\":{\"targetPosition\":37}", StubLines("recv 32100").Last());
        }

        [Fact]
        public void TheAngleSliderSendsItsAngleOnRelease()
        {
            MotorSelected();
            Ui(() =>
            {
                Find<TrackBar>(form, "trackBar2").Value = 120;
                Call(form, "trackBar2_Scroll");
            });
            Assert.Equal("120°", Label("label5"));
            Ui(() => Call(form, "trackBar2_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Until(() => Find<Label>(form, "motorAngle_lab").Text == "120°", "the new angle");
            Assert.Contains("\"data\":{\"targetAngle\":120}", StubLines("recv 32100").Last());
        }

        [Fact]
        public void AReportUpdatesMotorInfoAndSelectsItsMotor()
        {
            MotorSelected();
            string other = Macs(form, "10000000")[1];
            // The report comes for the second motor, not the selected one.
            Inject("{\"msgType\":\"Report\",\"mac\":\"" + other + "\",\"deviceType\":\"10000000\",\"data\":{\"currentPosition\":12,\"currentAngle\":34,\"currentState\":1,\"batteryLevel\":55,\"RSSI\":-71}}");
            Until(() => Find<Label>(form, "motorRssi_lab").Text == "-71", "the report");
            // The report's values fill the motor info, and the window switches to that motor:
            // labels, trackbars, grid row and mac field.
            Assert.Equal(new[] { other, "12%", "34°", "55", "1" }, new[] { "motorMac_lab", "motorPercent_lab", "motorAngle_lab", "motorBattery_lab", "motorState_lab" }.Select(Label));
            Assert.Equal(new[] { 12, 34 }, Ui(() => new[] { Find<TrackBar>(form, "trackBar1").Value, Find<TrackBar>(form, "trackBar2").Value }));
            Assert.Equal(other, Ui(() => (string)Find<DataGridView>(form, "showMsg_dt").CurrentRow.Cells[0].Value));
            Assert.Equal(other, Field(form, "mac"));
        }

        [Fact]
        public void NoticesAskForTheListAgainHeartbeatsDoNothingAndOtherTextIsLogged()
        {
            form = Started();
            // Each of these notices must make the window ask for the device list exactly once
            // more.
            string[] notices = { "NewDevice", "RemoveAck", "ConfigAck" };
            foreach (string notice in notices)
            {
                int asked = Received("{\"msgType\":\"GetDeviceList\"");
                Inject("{\"msgType\":\"" + notice + "\",\"mac\":\"0c8b95a70000\",\"deviceType\":\"02000001\"}");
                Until(() => Received("{\"msgType\":\"GetDeviceList\"") == asked + 1, "the list asked for after " + notice);
            }
            // Received("") counts every datagram, so the heartbeat and the bad text below must add
            // none.
            int before = Received("");
            Inject("{\"msgType\":\"Heartbeat\",\"mac\":\"0c8b95a70000\",\"deviceType\":\"02000001\"}");
            string logFile = Path.GetFullPath("notices.txt");
            // logPath points at a known file, so the unparsable text can be looked for in it.
            SetField(form, "logPath", logFile);
            Inject("not JSON at all");
            Until(() => File.Exists(logFile) && ReadShared(logFile).Contains("not JSON at all"), "the log file");
            Assert.Equal(before, Received(""));
        }

        [Fact]
        public void AddPoeHubSaysHelloThenConfiguresTheHubThatAnswered()
        {
            form = Started();
            SetField(form, "hasPoeHub_ipAddress", false);
            // With the flag false, the click says HELLO on the set-up port 32000 and asks for the
            // hub's address.
            Assert.Equal("Get POE HUB IP address!", Box(() => Call(form, "button4_Click")));
            Assert.Contains("recv 32000 198.51.100.1:32101 {\"msgType\":\"HELLO\"}", StubLines("recv"));
            // A second message box follows the first one.
            Assert.Equal("Wait until the second light stops blinking before adding the device", Box(null));
            Ui(() => Find<ComboBox>(form, "key_cb").Text = Key);
            SetField(form, "ipAddress", ""); // no current device: the Config goes to the hub that answered
            int asked = Received("{\"msgType\":\"GetDeviceList\"");
            Ui(() => Call(form, "button4_Click"));
            // The Config text is matched whole, so a change in key order or in the type 0 fails
            // here.
            Assert.Equal("recv 32100 198.51.100.1:32101 {\"msgType\":\"Config\",\"deviceType\":\"02000001\",\"KEY\":\"" + Key + "\",\"type\":0,\"data\":{\"ssid\":\"guest\",\"password\":\"guest\"}}",
                StubLines("recv 32100").Last(l => l.Contains("Config")));
            // The ConfigAck makes the window ask for the list again and clear the flag.
            Until(() => Received("{\"msgType\":\"GetDeviceList\"") == asked + 1 && !(bool)Field(form, "hasPoeHub_ipAddress"), "the list after ConfigAck");
        }

        string AddMotor()
        {
            // Pairing goes through a hub, so the hub row is selected first.
            SelectRow(form, Macs(form, "02000001")[0]);
            var motors = Macs(form, "10000000");
            Ui(() =>
            {
                Find<ComboBox>(form, "key_cb").Text = Key;
                Call(form, "AddMotor_bt_Click");
            });
            Until(() => Macs(form, "10000000").Count == motors.Count + 1, "the new motor");
            // Except and Single fail unless exactly one new motor appeared.
            return Macs(form, "10000000").Except(motors).Single();
        }

        [Fact]
        public void AddMotorPairsANewMotorOnlyThroughAHub()
        {
            SelectRow(form = Started(), Macs(form, "10000000")[0]);
            Ui(() => Find<ComboBox>(form, "key_cb").Text = Key);
            // With a motor as the current device, Add motor is refused with a message box.
            Assert.Equal("Please choose Hub!!!", Box(() => Call(form, "AddMotor_bt_Click")));
            string motor = AddMotor();
            Assert.Contains("{\"msgType\":\"NewDevice\",\"mac\":\"" + motor + "\"", StubLines("send").Last(l => l.Contains("NewDevice")));
        }

        [Fact]
        public void DeleteMotorRemovesTheCurrentMotor()
        {
            form = Started();
            string motor = AddMotor();
            SelectRow(form, motor);
            Ui(() => Call(form, "DeleteMotor_bt_Click"));
            // Requiring at least two motors keeps an empty or half-refilled grid from passing as
            // "the motor gone".
            Until(() => Macs(form, "10000000").Count >= 2 && !Macs(form, "10000000").Contains(motor), "the motor gone");
            Assert.StartsWith("recv 32100 198.51.100.1:32101 {\"msgType\":\"Remove\",\"mac\":\"" + motor + "\",\"deviceType\":\"10000000\",\"AccessToken\":", StubLines("recv 32100").Last(l => l.Contains("Remove")));
        }

        [Fact]
        public void GetLogWritesTheHubsLogIntoTheChosenFile()
        {
            MotorSelected();
            // A fresh name each run, so a file left by an earlier run can't satisfy the check.
            string logFile = Path.GetFullPath("hub-log-" + Guid.NewGuid().ToString("N") + ".txt");
            SaveFileDialog dialog = (SaveFileDialog)Field(form, "saveDlg");
            Ui(() => dialog.FileName = logFile);
            // The save dialog is modal, so the handler is started with BeginInvoke, and done tells
            // when it has returned.
            IAsyncResult done = Ui(() => form.BeginInvoke((Action)(() => Call(form, "getLog_bt_Click"))));
            // Field reaches the dialog's own form, and below its save button, so the test can
            // click it.
            Until(() => Field(dialog, "form") is Form shown && shown.Visible, "the save dialog");
            Ui(() => ((Button)Field(dialog, "openSaveButton")).PerformClick());
            Until(() => done.IsCompleted, "the dialog closed");
            // The hub's log lists the messages it handled, including the ReadDevice sent when the
            // motor was selected.
            Until(() => ReadShared(logFile).Contains("\"msgType\":\"ReadDevice\""), "the hub's log in the file");
        }

        [Fact]
        public void ThePercentBoxSendsItsPosition()
        {
            MotorSelected();
            Ui(() =>
            {
                Find<TextBox>(form, "percentControl_txt").Text = "55";
                Call(form, "percentControl_bt_Click");
            });
            Until(() => Find<Label>(form, "motorPercent_lab").Text == "55%", "the new position");
            int writes = Received("{\"msgType\":\"WriteDevice\"");
            // The letter o makes the text no number, so the window refuses it and sends nothing.
            Ui(() => Find<TextBox>(form, "percentControl_txt").Text = "5o");
            Assert.Equal("Please enter the correct percent", Box(() => Call(form, "percentControl_bt_Click")));
            Assert.Equal(writes, Received("{\"msgType\":\"WriteDevice\""));
        }

        [Fact]
        public void TheSendBoxSendsItsTextAsItIs()
        {
            form = Started();
            // The msgID is not digits, so a count of exactly one shows the text went out
            // unchanged.
            const string text = "{\"msgType\":\"GetDeviceList\",\"msgID\":\"from the send box\"}";
            Ui(() =>
            {
                Find<TextBox>(form, "Send_txt").Text = text;
                Call(form, "Send_bt_Click");
            });
            Until(() => Received(text) == 1, "the text at the hub");

            // A malformed group address makes sending fail with a message box; myIp and the grid
            // are checked afterwards.
            Ui(() => Find<TextBox>(form, "udpAddress_txt").Text = "238.0.0.l8");
            Assert.StartsWith("Failed to send", Box(() => Call(form, "Send_bt_Click")));
            Assert.Equal("198.51.100.1", Field(form, "myIp"));
            Assert.Equal(3, Ui(() => Find<DataGridView>(form, "showMsg_dt").Rows.Count));
        }
    }
}

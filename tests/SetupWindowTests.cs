/*
 * Opens the hidden set-up windows from the main window and checks what each sends to the hub when
 * Add is clicked. Each window is reached through the static field its handler sets. The tests
 * count the hub's "recv" lines before and after a click, so messages from earlier tests do not
 * count. Dispose stops and disposes the main window after each test.
 */
using System;
using System.Windows.Forms;
using testApp;
using Xunit;
using static Tests.Harness;

namespace Tests
{
    public class SetupWindowTests : IDisposable
    {
        udpGroupControl form;

        public void Dispose()
        {
            if (form != null) Stop(form);
        }

        /// <summary>Opens a set-up window from its hidden button, fills it in and clicks Add; returns the window.</summary>
        Form Add(string handler, Func<Form> window, string key)
        {
            // The handler opens the window and stores it in a static udpGroupControl field, which
            // window then reads on the UI thread.
            Ui(() => Call(form, handler));
            Form opened = Ui(window);
            Ui(() =>
            {
                Find<TextBox>(opened, "key_txt").Text = key;
                Find<TextBox>(opened, "ssid_txt").Text = "home";
                Find<TextBox>(opened, "password_txt").Text = "secret";
            });
            return opened;
        }

        int Configs(string deviceType)
        {
            return StubLines("recv 32000 198.51.100.1:32101 {\"msgType\":\"Config\",\"deviceType\":\"" + deviceType + "\",\"KEY\":\""
                + Key + "\",\"type\":0,\"data\":{\"ssid\":\"home\",\"password\":\"secret\"}}").Count;
        }

        [Fact]
        public void AddHubSendsTheWifiSettingsTwiceAndAsksForTheDeviceList()
        {
            form = Started();
            Form window = Add("AddHub_bt_Click", () => udpGroupControl.objfrmAddHub, Key);
            // Counting before the click gives a baseline, so only the messages this click sends
            // are counted.
            int configs = Configs("02000001");
            Ui(() => Find<Button>(window, "add_bt").PerformClick());
            Until(() => Configs("02000001") == configs + 2, "two Config messages");
            // After a successful add, the window's key is also copied into the main window's key
            // box.
            Until(() => Find<ComboBox>(form, "key_cb").Text == Key, "the key in the key box");

            // GetDeviceList goes to port 32100, unlike Config, which goes to 32000.
            int asked = StubLines("recv 32100 198.51.100.1:32101 {\"msgType\":\"GetDeviceList\"").Count;
            Ui(() => Find<Button>(window, "getDeviceList_bt").PerformClick());
            Until(() => StubLines("recv 32100 198.51.100.1:32101 {\"msgType\":\"GetDeviceList\"").Count > asked, "GetDeviceList");
            Ui(() => window.Close());
            // Closing a window must clear its static field, so the next click opens a new window.
            Assert.Null(udpGroupControl.objfrmAddHub);
        }

        [Fact]
        public void TheOtherSetupWindowsSendTheirDeviceTypes()
        {
            form = Started();
            // Each entry pairs a handler, the field that holds its window, and the device type
            // that window must send.
            var windows = new (string handler, Func<Form> window, string deviceType)[]
            {
                ("Add114S_bt_Click", () => udpGroupControl.objfrmAdd114S, "22000005"),
                ("AddWifiCurtain_bt_Click", () => udpGroupControl.objfrmAddWifiCurtain, "22000000"),
                ("AddWifiMotor_bt_Click", () => udpGroupControl.objfrmAddWifiMotor, "22000002"),
                ("AddMotionHub_bt_Click", () => udpGroupControl.objfrmAddMotionHub, "02000002"),
            };
            foreach (var (handler, window, deviceType) in windows)
            {
                Form opened = Add(handler, window, Key);
                int configs = Configs(deviceType);
                Ui(() => Find<Button>(opened, "add_bt").PerformClick());
                Until(() => Configs(deviceType) == configs + 2, "two Config messages for " + deviceType);
                Ui(() => opened.Close());
                Assert.Null(window());
            }
        }

        [Fact]
        public void ASetupWindowRefusesAKeyThatIsNot16Characters()
        {
            form = Started();
            Form window = Add("AddHub_bt_Click", () => udpGroupControl.objfrmAddHub, "short");
            // Every line received on port 32000 is counted, so any Config at all, of any form,
            // would change the count.
            int configs = StubLines("recv 32000").Count;
            Assert.Equal("Please enter the correct key", Box(() => Find<Button>(window, "add_bt").PerformClick()));
            Ui(() => window.Close());
            Assert.Equal(configs, StubLines("recv 32000").Count);
        }
    }
}

/*
 * Plain property bags with no logic of their own. Some hold the hub's answers: the device list,
 * device state, reports and logs. Others hold the requests the tool builds: device list, read,
 * operation, position, angle, hub set-up, pairing, removal and log. Requests that change a device
 * carry an AccessToken, and some also carry a msgID. The declaration order matches the key order
 * of the exact JSON the tests expect, for example msgType, mac, deviceType for ReadDevice.
 */
using System.Collections.Generic;

namespace Models
{
    // The JSON messages of the hub's UDP protocol; member names are the names on the wire.

    public class Json_msgType
    {
        public string msgType { get; set; }
        public string mac { get; set; }
    }

    public class Json_devicelist
    {
        /// <summary>
        /// The session token of the device list; encrypting it under the key gives the AccessToken
        /// of later requests.
        /// </summary>
        public string token { get; set; }
        public List<Json_devicelist_data> data { get; set; }
    }

    public class Json_devicelist_data
    {
        public string mac { get; set; }
        public string deviceType { get; set; }
    }

    /// <summary>
    /// One grid row: a list entry joined with the list's token and the address it came from, in the
    /// cell order the tests expect.
    /// </summary>
    public class Json_devicelist_datagrid
    {
        public string mac { get; set; }
        public string deviceType { get; set; }
        public string token { get; set; }
        public string IP { get; set; }
    }

    public class Json_data_readDeviceAck
    {
        public string mac { get; set; }
        public Json_data_readDeviceAck_son data { get; set; }
    }

    public class Json_data_readDeviceAck_son
    {
        public int currentPosition { get; set; }
        public int currentAngle { get; set; }
        /// <summary>
        /// In the tests the up operation leaves state 1 with position 0, down gives position 100,
        /// and stop leaves state 2.
        /// </summary>
        public int currentState { get; set; }
        public int batteryLevel { get; set; }
    }

    public class Json_data_report
    {
        public string mac { get; set; }
        public Json_data_report_son data { get; set; }
    }

    public class Json_data_report_son : Json_data_readDeviceAck_son
    {
        /// <summary>
        /// A signed value; the tests inject -71, which the window shows in motorRssi_lab.
        /// </summary>
        public int RSSI { get; set; }
    }

    public class Json_getLogAck
    {
        public Json_getLogAck_son data { get; set; }
    }

    public class Json_getLogAck_son
    {
        public string LogContent { get; set; }
    }

    public class Json_getDeviceList
    {
        public string msgType { get; set; }
        /// <summary>
        /// The 17-digit time stamp of Normal_method.get_msgID.
        /// </summary>
        public string msgID { get; set; }
    }

    public class Json_data_readDevice
    {
        public string msgType { get; set; }
        public string mac { get; set; }
        public string deviceType { get; set; }
    }

    public class Json_dataOperation
    {
        public string msgType { get; set; }
        public string mac { get; set; }
        public string deviceType { get; set; }
        /// <summary>
        /// Upper-case hex of the AES-ECB encryption of the list's token; a 16-character token gives
        /// 32 hex digits.
        /// </summary>
        public string AccessToken { get; set; }
        public string msgID { get; set; }
        public Json_dataOperation_son data { get; set; }
    }

    public class Json_dataOperation_son
    {
        /// <summary>
        /// Going by the tests, 0 sends the blind down, 1 up and 2 stops it.
        /// </summary>
        public int operation { get; set; }
    }

    public class Json_data_main
    {
        public string msgType { get; set; }
        public string mac { get; set; }
        public string deviceType { get; set; }
        public string AccessToken { get; set; }
        public string msgID { get; set; }
        public Json_data_son data { get; set; }
    }

    public class Json_data_son
    {
        /// <summary>
        /// A percent target, for example 37 from the lift slider.
        /// </summary>
        public int targetPosition { get; set; }
    }

    public class Json_dataAngle
    {
        public string msgType { get; set; }
        public string mac { get; set; }
        public string deviceType { get; set; }
        public string AccessToken { get; set; }
        public string msgID { get; set; }
        public Json_dataAngle_son data { get; set; }
    }

    public class Json_dataAngle_son
    {
        /// <summary>
        /// Degrees, for example 120 from the angle slider.
        /// </summary>
        public int targetAngle { get; set; }
    }

    public class Json_data_addHub
    {
        public string msgType { get; set; }
        public string deviceType { get; set; }
        /// <summary>
        /// The 16-character key itself, not an AccessToken; type is 0 in the Config the tests
        /// expect.
        /// </summary>
        public string KEY { get; set; }
        public int type { get; set; }
        public Json_data_addHub_son data { get; set; }
    }

    public class Json_data_addHub_son
    {
        public string ssid { get; set; }
        public string password { get; set; }
    }

    public class Json_data_addMotor
    {
        public string msgType { get; set; }
        /// <summary>
        /// The hub's mac, since the window refuses to pair a motor through a motor.
        /// </summary>
        public string mac { get; set; }
        public string deviceType { get; set; }
        public string AccessToken { get; set; }
        public Json_data_addMotor_son data { get; set; }
    }

    public class Json_data_addMotor_son
    {
        public string deviceType { get; set; }
        public int type { get; set; }
    }

    public class Json_data_deleteMotor
    {
        /// <summary>
        /// Names the motor to drop by mac and carries no data.
        /// </summary>
        public string msgType { get; set; }
        public string mac { get; set; }
        public string deviceType { get; set; }
        public string AccessToken { get; set; }
    }

    public class Json_getLog
    {
        public string msgType { get; set; }
        public string mac { get; set; }
        public string deviceType { get; set; }
        public string AccessToken { get; set; }
    }
}

using System;
using System.Collections;
using System.Configuration;
using System.IO.Ports;
using System.Text;

namespace Mail
{
    /// <summary>
    /// Short messages through a GSM modem on a serial port, with the GSM 07.05 AT commands in text
    /// mode and the UCS2 alphabet. The port comes from the SmsPort setting of the config file, its
    /// speed from SmsBaudRate.
    /// </summary>
    public class ToolSms
    {
        private SerialPort port;

        /// <summary>
        /// Opens the port: 0 when it did not open, 1 when it did.
        /// </summary>
        public int openConnection()
        {
            try
            {
                string baudRate = ConfigurationManager.AppSettings["SmsBaudRate"];
                port = new SerialPort(ConfigurationManager.AppSettings["SmsPort"] ?? "COM1",
                    baudRate == null ? 9600 : Convert.ToInt32(baudRate), Parity.None, 8, StopBits.One);
                port.ReadTimeout = 10000;
                port.WriteTimeout = 10000;
                port.Open();
                return 1;
            }
            catch (Exception ex)
            {
                Log.log("error", ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Sends the text to each number; true when every message went out.
        /// </summary>
        public bool sendMessageGroup(ArrayList numbers, string text)
        {
            lock (this)
            {
                try
                {
                    port.DiscardInBuffer();
                    command("AT+CMGF=1\r", "OK");
                    command("AT+CSCS=\"UCS2\"\r", "OK");
                    command("AT+CSMP=17,167,0,8\r", "OK");
                    foreach (string number in numbers)
                    {
                        command("AT+CMGS=\"" + ucs2(number) + "\"\r", "> ");
                        command(ucs2(text) + "\x1A", "OK");
                    }
                    return numbers.Count > 0;
                }
                catch (Exception ex)
                {
                    Log.log("error", "SMS: " + ex.Message);
                    return false;
                }
            }
        }

        private static string ucs2(string s)
        {
            StringBuilder hex = new StringBuilder();
            foreach (byte b in Encoding.BigEndianUnicode.GetBytes(s))
                hex.Append(b.ToString("X2"));
            return hex.ToString();
        }

        /// <summary>
        /// Writes a command and reads until the expected answer, failing on ERROR or a timeout.
        /// </summary>
        private void command(string text, string expected)
        {
            port.Write(text);
            string answer = "";
            while (!answer.Contains(expected))
            {
                answer += (char)port.ReadChar();
                if (answer.Contains("ERROR"))
                    throw new Exception(text.Trim() + ": " + answer.Trim());
            }
        }
    }
}

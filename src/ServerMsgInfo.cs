namespace Mail
{
    /// <summary>
    /// A monitored host and the number of alerts sent for its current outage.
    /// </summary>
    public class ServerMsgInfo
    {
        public string ServerIPAddress;
        public int SendTimes;

        public ServerMsgInfo(string serverIPAddress, int sendTimes)
        {
            ServerIPAddress = serverIPAddress;
            SendTimes = sendTimes;
        }
    }
}

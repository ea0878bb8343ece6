using System;
using System.Net.NetworkInformation;

namespace Mail
{
    /// <summary>
    /// One ICMP echo at a time: Pinging sends it and waits, Receive tells whether it was answered.
    /// </summary>
    public class Ping
    {
        private bool received;

        public void Pinging(string address, int ttl, uint timeout)
        {
            received = false;
            try
            {
                using (System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping())
                {
                    PingReply reply = ping.Send(address, (int)timeout, new byte[32], new PingOptions(ttl, false));
                    received = reply.Status == IPStatus.Success;
                }
            }
            catch (Exception)
            {
                // An unreachable host or a name that does not resolve is a miss.
            }
        }

        public bool Receive()
        {
            return received;
        }
    }
}

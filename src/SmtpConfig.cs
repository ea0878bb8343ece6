namespace Mail
{
    /// <summary>
    /// One SMTP server of the list: the account is the sender and, with the password, the
    /// credentials.
    /// </summary>
    public class SmtpConfig
    {
        public string Server;
        public int Port = 25;
        public string AccountName;
        public string Password;
        public bool EnableSsl;

        public SmtpConfig()
        {
        }

        public SmtpConfig(string accountName, string password, string server, int port, bool enableSsl)
        {
            AccountName = accountName;
            Password = password;
            Server = server;
            Port = port;
            EnableSsl = enableSsl;
        }
    }
}

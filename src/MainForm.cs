/*
 * Runs a host-down alert tool. A background thread pings the hosts in serverList, and when one
 * stops answering it sends the alert text by mail through the configured SMTP servers and by short
 * message through ts. The UI thread edits the shared lists: SMTP servers, mail and SMS recipients,
 * and hosts. It keeps each list box or grid in the same order as its list, and saves or loads each
 * list as a small XML file, either at a fixed name in the working directory or at a path picked in
 * a dialog. The worker changes the grid only through setServerStatus, which moves the update onto
 * the UI thread first. Values such as duration, sendTimes, the subject and the alert text are
 * plain fields that the worker reads live, so a change made on the form applies from the next
 * sweep. Closing the window only hides it to the tray, and the tray menu stops the worker and ends
 * the application.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace Mail
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Host-down window in seconds: the worker sleeps this long between sweeps and puts this
        /// number in place of $SEC in the alert text.
        /// </summary>
        private int duration = 10;
        /// <summary>
        /// Daily-traffic limit, shown with M on the form; btnModifyException_Click stores it and
        /// btnRestoreExeception_Click shows it again, and no sweep in this class reads it.
        /// </summary>
        private int flowperday = 256;
        /// <summary>
        /// Bandwidth limit, shown with K on the form; like flowperday it is only stored and
        /// restored by the two exception-condition buttons.
        /// </summary>
        private int bandwidth = 200;
        //邮件发送方式，１表示邮件，２表示短信
        private int notifyManner = 3;
        /// <summary>
        /// SMTP servers as SmtpConfig objects, tried in list order whenever mail goes out;
        /// lbSmtpHosts shows their Server names in the same order.
        /// </summary>
        private ArrayList smtpList = new ArrayList();
        /// <summary>
        /// Mail recipient addresses as strings; the whole list is passed to each ToolMail, and
        /// lbMailRecver mirrors it.
        /// </summary>
        private ArrayList mailRecverList = new ArrayList();
        /// <summary>
        /// SMS recipients as strings, passed whole to ts.sendMessageGroup; lbSmsgRecver mirrors it.
        /// </summary>
        private ArrayList smsRecverList = new ArrayList();
        /// <summary>
        /// Monitored hosts, shared between the UI thread (add, delete, load) and the scanning
        /// thread; entry i is appended together with grid row i.
        /// </summary>
        private ArrayList serverList = new ArrayList();//由ServerMsgInfo组成
        /// <summary>
        /// $IP and $SEC are replaced in scanServers when an alert mail or SMS is built.
        /// </summary>
        private string mailContentAuto = "您好，系统检测到$IP已经$SEC秒没有响应了，请管理员检查！";
        /// <summary>
        /// Subject used for both automatic alerts and manual sends; replaced by
        /// btnSaveContent_Click.
        /// </summary>
        private string mailSubject = "来自聚生网管的邮件通知";
        /// <summary>
        /// Text of the most recent manual send, refreshed from tbManuallyContent on every click of
        /// the send button.
        /// </summary>
        private string mailContentManu = "";
        /// <summary>
        /// Short-message sender, opened once in the constructor and shared by the worker and the
        /// manual send.
        /// </summary>
        private ToolSms ts;
        /// <summary>
        /// Set only when openConnection returned non-zero; while false, both send paths skip SMS
        /// entirely.
        /// </summary>
        private bool comPortOpened;//是否已经打开串口
        /// <summary>
        /// Current monitoring thread, or null after a stop; btnStopMonitor_Click checks it for null
        /// and IsAlive to choose between stopping and starting.
        /// </summary>
        private Thread trd;//监控新线程
        /// <summary>
        /// DateTime.Ticks of the last manual send attempt, whether it succeeded or not, used to
        /// enforce the one-minute gap.
        /// </summary>
        private long lastManualSendSms = 0;//最后一次手动发送的时间

        /// <summary>
        /// Same signature as modifyRow, so the worker can pass the grid update to Control.Invoke.
        /// </summary>
        private delegate void ModRowCallback(string serverIP, int index, bool status);
        /// <summary>
        /// Alert cap per outage: a down host gets at most this many delivered alerts until it
        /// answers again and its SendTimes counter returns to 0.
        /// </summary>
        private int sendTimes = 1;//提醒次数
        /// <summary>
        /// Builds the controls, opens the log and the SMS port, then starts monitoring at once;
        /// this matches the running text and icon that the designer gives the status button.
        /// </summary>
        public MainForm()
        {
            // Must run first, because the worker reads cbMail and cbShortMsg and writes to
            // dgvMachines.
            InitializeComponent();
            // Opened before the Log.log calls below and before the worker starts logging.
            Log.openLog();
            ts = new ToolSms();
            // A return of 0 means the port could not be opened; the form still works, only without
            // SMS.
            if (ts.openConnection() == 0)
            {
                Log.log("alert", "COM port can not open");
            }
            else
            {
                comPortOpened = true;
            }
            // A new Thread is a foreground thread by default, so it keeps the process alive until
            // it is aborted; that is why the exit menu aborts it before ending.
            trd = new Thread(new ThreadStart(scanServers));
            trd.Start();

        }
        /// <summary>
        /// 修改特定行
        /// </summary>
        private void modifyRow(string serverIP, int index, bool status)
        {
            // Text written to the status column: online for true, offline for false.
            string s = "";
            if (status)
                s = "在线";
            else
                s = "离线";
            // index is the host's position in serverList. Rows and list entries are appended
            // together, so the row at index normally holds serverIP. The scan by IP below covers
            // the case where they no longer line up, or the row is gone after a clear or delete.
            string ip = index < dgvMachines.Rows.Count ? dgvMachines.Rows[index].Cells[0].Value.ToString() : "";
            // When neither the row at index nor the search below holds serverIP, the method
            // returns without writing, so a status for a host already removed from the grid is
            // dropped.
            if (ip.Equals(serverIP))
                this.dgvMachines.Rows[index].Cells[1].Value = s;
            else
                for (int i = 0; i < this.dgvMachines.Rows.Count; i++)
                {
                    ip = dgvMachines.Rows[i].Cells[0].Value.ToString();
                    if (ip.Equals(serverIP))
                    {
                        this.dgvMachines.Rows[i].Cells[1].Value = s;
                        break;
                    }
                }
        }
        /// <summary>
        /// 安全的修改特定行的状态
        /// </summary>
        private void setServerStatus(string serverIP, int index, bool status)
        {
            try
            {
                // True when called from the scanning thread. Invoke then runs modifyRow on the UI
                // thread and blocks the worker until it returns, so updates land in sweep order.
                if (dgvMachines.InvokeRequired)
                {
                    ModRowCallback modRow = new ModRowCallback(modifyRow);
                    Invoke(modRow, new object[] { serverIP, index, status });
                }
                else
                {
                    // Already on the UI thread, so the grid can be changed directly.
                    modifyRow(serverIP, index, status);
                }
            }
            catch (Exception ex)
            {
                // Failures, including one raised inside modifyRow through Invoke, are shown
                // instead of reaching the worker's loop. On the worker thread the box blocks
                // scanning until it is dismissed.
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// 扫描服务器是否存活
        /// </summary>
        private void scanServers()
        {
            // One Ping instance is reused for every probe this thread makes.
            Ping ping = new Ping();
            // No break leaves this loop, so it runs until the thread is aborted.
            while (true)
            {
                try
                {
                    // Every path through the body ends in break, so each sweep handles only
                    // serverList[0]. btnMachAdd_Click and the loaders keep at most one host, so
                    // that is the whole list. An empty list goes straight to the sleep.
                    for (int i = 0; i < serverList.Count; i++)
                    {
                        // The UI thread may clear or reload the list during a sweep, so the entry
                        // is taken once and the sweep works on it alone.
                        ServerMsgInfo server = (ServerMsgInfo)serverList[i];
                        // First probe; Receive then reports whether a reply came back.
                        ping.Pinging(server.ServerIPAddress, 255, 65535u);
                        if (ping.Receive())
                        {
                            // A reply ends the outage: the counter restarts so the next outage can
                            // alert again.
                            server.SendTimes = 0;
                            setServerStatus(server.ServerIPAddress, i, true);
                            break;
                        }
                        else
                        {
                            // Three more probes before the host counts as down, four in all
                            // counting the first.
                            bool allLost = true;//是否全部lost
                            for (int j = 0; j < 3; j++)
                            {
                                ping.Pinging(server.ServerIPAddress, 255, 65535u);
                                if (ping.Receive())
                                {
                                    server.SendTimes = 0;
                                    setServerStatus(server.ServerIPAddress, i, true);
                                    allLost = false;
                                    break;
                                }
                            }
                            if (!allLost)
                                break;
                            // SendTimes stays 0 until an alert is delivered, so the row is marked
                            // offline on every failing sweep up to the first delivered alert and
                            // not after it.
                            if (server.SendTimes == 0)
                                setServerStatus(server.ServerIPAddress, i, false);
                            // Example with sendTimes 2 and duration 10: alerts go out on the first
                            // and second failing sweeps, about 10 s apart plus probe time. From
                            // the third sweep on, this check stops before any send, until a reply
                            // resets the counter.
                            if (server.SendTimes >= sendTimes)
                                break;
                            bool send = false;
                            // One alert text for both channels.
                            string mailContent = mailContentAuto.Replace("$IP", server.ServerIPAddress);
                            mailContent = mailContent.Replace("$SEC", duration.ToString());
                            // The checkbox states are read live at each alert, so the channel
                            // choice takes effect without pressing the confirm button that sets
                            // notifyManner.
                            if (cbMail.Checked)
                            {
                                int smtpSize = smtpList.Count;
                                // Servers are tried in list order and the first successful
                                // sendMail ends the loop, so at most one mail goes out per alert;
                                // an empty smtpList sends none.
                                for (int j = 0; j < smtpSize; j++)
                                {
                                    SmtpConfig mailHost = ((SmtpConfig)smtpList[j]);
                                    ToolMail tm = new ToolMail(mailSubject, mailContent, mailRecverList, mailHost);
                                    if (tm.sendMail())
                                    {
                                        send = true;
                                        Log.log("info", "Mail to admin success");
                                        break;
                                    }
                                }
                            }
                            if (cbShortMsg.Checked)
                            {
                                // No SMS attempt at all when the port failed to open in the
                                // constructor.
                                if (comPortOpened)
                                {
                                    // The whole recipient list goes in one group call; a true
                                    // result counts as delivered.
                                    if (ts.sendMessageGroup(smsRecverList, mailContent))
                                    {

                                        send = true;
                                        Log.log("info", "Short message to admin success!");
                                    }
                                }
                            }
                            // If neither channel delivered, SendTimes is not raised, so the next
                            // sweep retries the alert as if it were the first.
                            if (!send)
                                break;
                            // Counts delivered alerts only, which is what the sendTimes check
                            // above compares against.
                            server.SendTimes += 1;
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logged and swallowed so that one bad sweep does not end monitoring. An abort
                    // from btnStopMonitor_Click arrives as ThreadAbortException, which the runtime
                    // raises again after this block, so the loop still ends.
                    Log.log("error", ex.Message);
                }
                // duration is read afresh each time, so a value confirmed in
                // btnModifyException_Click applies from the next pause; seconds times 1000 gives
                // milliseconds.
                Thread.Sleep(duration * 1000);
            }
        }
        /// <summary>
        /// 恢复异常条件
        /// </summary>
        private void btnRestoreExeception_Click(object sender, EventArgs e)
        {
            // Puts the last confirmed values back into the boxes, discarding edits that were never
            // confirmed.
            tbHostDownDuration.Text = duration.ToString();
            tbFlowPerDay.Text = flowperday.ToString();
            tbBaudWidth.Text = bandwidth.ToString();
            // notifyManner is 1 for mail only, 2 for SMS only and 3 for both; 0, meaning neither,
            // falls into the last branch and ticks both boxes.
            if (notifyManner == 1)
            {
                cbMail.Checked = true;
                cbShortMsg.Checked = false;
            }
            else if (notifyManner == 2)
            {
                cbMail.Checked = false;
                cbShortMsg.Checked = true;
            }
            else
                cbMail.Checked = cbShortMsg.Checked = true;

        }
        /// <summary>
        /// 修改异常条件
        /// </summary>
        private void btnModifyException_Click(object sender, EventArgs e)
        {
            try
            {
                // Both values are parsed before anything is stored, so answering No in the prompt
                // below leaves duration and sendTimes unchanged.
                int durationTemp = Convert.ToInt32(tbHostDownDuration.Text.Trim());
                int sendTimesTemp = Convert.ToInt32(tbTimesRemind.Text.Trim());
                // More than one reminder means repeated alerts every duration seconds, so the user
                // confirms before it is stored.
                if (sendTimesTemp > 1)
                {
                    if (MessageBox.Show("提醒次数大于1，这样，在第一次提醒后，每隔" + durationTemp + "秒就会再\n发一次提醒，直至发送" +
                        sendTimesTemp + "次，您确定这样吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                }
                // No range check is made here; the value goes straight into the worker's sleep as
                // seconds.
                this.duration = durationTemp;
                this.sendTimes = sendTimesTemp;
                // If either of these parses fails, duration and sendTimes are already stored, but
                // the catch then overwrites all four values with the defaults.
                flowperday = Convert.ToInt32(tbFlowPerDay.Text.Trim());
                bandwidth = Convert.ToInt32(tbBaudWidth.Text.Trim());
                timerPing.Interval = duration * 1000;
            }
            catch
            {
                // Any parse failure (empty text, non-digits, or a value outside Int32) resets the
                // four limits to the same defaults as the field initialisers, and refills three of
                // the boxes.
                duration = 10;
                flowperday = 256;
                bandwidth = 200;
                this.sendTimes = 1;
                MessageBox.Show("持续时间、提醒次数、带宽、流量必须填写整数！");
                tbHostDownDuration.Text = duration.ToString();
                tbFlowPerDay.Text = flowperday.ToString();
                tbBaudWidth.Text = bandwidth.ToString();
                tbHostDownDuration.Focus();
                return;
            }

            // Encodes the checkboxes: start at 3, subtract 1 without mail and 2 without SMS.
            // Example: only SMS ticked gives 3 − 1 = 2. Only btnRestoreExeception_Click reads the
            // result.
            notifyManner = 3;
            if (cbMail.Checked == false)
                notifyManner -= 1;
            if (cbShortMsg.Checked == false)
                notifyManner -= 2;
        }
        /// <summary>
        /// 核实要添加的smtp服务器是否已经在列表中存在了
        /// </summary>
        private bool checkSmtpExsited(string server)
        {
            // Exact, case-sensitive match on Server, and the first hit returns true. Example:
            // 'smtp.a.com' and 'SMTP.a.com' count as different servers.
            for (int i = 0; i < smtpList.Count; i++)
            {
                SmtpConfig mailHost = ((SmtpConfig)smtpList[i]);
                if (mailHost.Server.Equals(server))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Checks the form fields, then appends one SmtpConfig to smtpList and its server name to
        /// lbSmtpHosts.
        /// </summary>
        private void btnAddSmtp_Click(object sender, EventArgs e)
        {

            // Starting value only; past the parse, every path has either overwritten it or
            // returned.
            int port = 25;
            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text and on values beyond Int32,
                // and each case is caught below.
                port = Convert.ToInt32(tbSmtpPort.Text.Trim());
            }
            catch
            {

                MessageBox.Show("端口号必须是整数，一般为25或者587！");
                tbSmtpPort.Focus();
                return;
            }
            string smtpServer = tbSmtpServer.Text.Trim();
            string account = tbAccount.Text.Trim();
            string password = tbPassword.Text.Trim();
            if (smtpServer == "")
            {
                MessageBox.Show("服务器不可以是空值！");
                tbSmtpServer.Focus();
                return;
            }
            if (account == "")
            {
                MessageBox.Show("账号不可以是空值！");
                tbAccount.Focus();
                return;
            }
            if (password == "")
            {
                MessageBox.Show("密码不可以是空值！");
                tbPassword.Focus();
                return;
            }
            bool ssl = cbEnableSSL.Checked;
            // The password box is cleared as soon as the fields pass, before the limit and
            // duplicate checks, so a rejected add also empties it.
            tbPassword.Text = "";
            // Ten entries is the most this button lets the list reach.
            if (smtpList.Count >= 10)
            {
                MessageBox.Show("列表中的服务器已经有10个，过多的服务器会使得邮件\n的发送速度变慢！请整理该列表！");
                return;
            }
            // A name already in the list is refused; the update button changes an existing entry's
            // settings instead.
            if (checkSmtpExsited(smtpServer))
            {
                MessageBox.Show("该服务器已经在列表中！");
                return;
            }
            SmtpConfig mailHost = new SmtpConfig(account, password, smtpServer, port, ssl);
            // List and list box are appended together, so the box always shows smtpList's names in
            // order.
            smtpList.Add(mailHost);
            lbSmtpHosts.Items.Add(smtpServer);
        }
        /// <summary>
        /// 更新smtp
        /// </summary>
        private void btnUpdateSmtp_Click(object sender, EventArgs e)
        {
            // Same parsing and field checks as btnAddSmtp_Click, but it changes an existing entry
            // instead of adding one.
            int port = 25;
            try
            {
                port = Convert.ToInt32(tbSmtpPort.Text.Trim());

            }
            catch
            {

                MessageBox.Show("端口号必须是整数，一般为25或者587");
                tbSmtpPort.Focus();
                return;
            }
            string smtpServer = tbSmtpServer.Text.Trim();
            string account = tbAccount.Text.Trim();
            string password = tbPassword.Text.Trim();
            if (smtpServer == "")
            {
                MessageBox.Show("服务器不可以是空值！");
                tbSmtpServer.Focus();
                return;
            }
            if (account == "")
            {
                MessageBox.Show("账号不可以是空值！");
                tbAccount.Focus();
                return;
            }
            if (password == "")
            {
                MessageBox.Show("密码不可以是空值！");
                tbPassword.Focus();
                return;
            }
            bool ssl = cbEnableSSL.Checked;
            tbPassword.Text = "";
            // The entry is found by server name, so this cannot rename a server; a name not in the
            // list falls through to the message below.
            for (int i = 0; i < smtpList.Count; i++)
            {
                SmtpConfig mailHost = (SmtpConfig)smtpList[i];
                if (mailHost.Server.Equals(smtpServer))
                {
                    mailHost.AccountName = account;
                    mailHost.Password = password;
                    mailHost.Port = port;
                    mailHost.EnableSsl = ssl;
                    // The write-back keeps the change whether SmtpConfig is a reference type or a
                    // value type.
                    smtpList[i] = mailHost;
                    return;
                }
            }
            MessageBox.Show("你要更新的服务器不在列表中\n如果这个一个新服务器，请添加到列表中。");
        }
        /// <summary>
        /// 从smtp列表中删除选定项
        /// </summary>
        private void btnDeleteSmtp_Click(object sender, EventArgs e)
        {
            // lbSmtpHosts allows several selections, so s can be greater than 1.
            int s = lbSmtpHosts.SelectedItems.Count;
            if (s == 0)
                return;
            if (MessageBox.Show("您确定删除列表中选定的选项吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Only smtpList changes inside the loop, so SelectedItems stays stable while it is
            // read; each selected name removes the first config with that server.
            for (int i = 0; i < s; i++)
            {
                string name = (string)lbSmtpHosts.SelectedItems[i];
                for (int j = 0; j < smtpList.Count; j++)
                {
                    SmtpConfig mailHost = (SmtpConfig)smtpList[j];
                    if (mailHost.Server.Equals(name))
                    {
                        smtpList.RemoveAt(j);
                        break;
                    }
                }
            }
            // The box is rebuilt from smtpList afterwards instead of removing items one by one.
            lbSmtpHosts.Items.Clear();
            for (int j = 0; j < smtpList.Count; j++)
            {
                SmtpConfig mailHost = (SmtpConfig)smtpList[j];
                lbSmtpHosts.Items.Add(mailHost.Server);
            }
        }
        /// <summary>
        /// 发送内容的修改确认
        /// </summary>
        private void btnSaveContent_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定修改发送邮件的标题和内容吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Trimmed text replaces the fields the worker reads at its next alert. If $IP or $SEC
            // is left out, Replace finds nothing and that value does not appear.
            mailSubject = tbMailSubject.Text.Trim();
            mailContentAuto = tbContent.Text.Trim();
        }
        /// <summary>
        /// 发送内容的恢复
        /// </summary>
        private void btnRestoreContent_Click(object sender, EventArgs e)
        {
            // Discards unsaved edits by copying the stored subject and text back into the boxes.
            tbMailSubject.Text = mailSubject;
            tbContent.Text = mailContentAuto;
        }
        /// <summary>
        /// 添加收信人
        /// </summary>
        private void btnAddRecver_Click(object sender, EventArgs e)
        {
            string recver = tbRecver.Text.Trim();
            // Only the presence of '@' is checked, so 'a@' passes.
            if (recver.IndexOf("@") == -1)
            {
                MessageBox.Show("收信人的信箱不正确。例如：abc@gmail.com 。");
                return;
            }
            // One recipient at most; a second add is refused whatever the address is.
            if (mailRecverList.Count >= 1)
            {
                MessageBox.Show("试用版软件，只支持一个收信人。");
                return;
            }
            mailRecverList.Add(recver);
            lbMailRecver.Items.Add(recver);
            tbRecver.Text = "";
        }
        /// <summary>
        /// 删除收信人
        /// </summary>
        private void btnDeleteMailRecv_Click(object sender, EventArgs e)
        {
            // lbMailRecver allows several selections; the deletion follows the same pattern as
            // btnDeleteSmtp_Click and then rebuilds the box from the list.
            int s = lbMailRecver.SelectedItems.Count;
            if (s == 0)
            {
                MessageBox.Show("请先选择要删除的条目！");
                return;
            }
            if (MessageBox.Show("您确定删除列表中选定的选项吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            for (int i = 0; i < s; i++)
            {
                string name = (string)lbMailRecver.SelectedItems[i];
                for (int j = 0; j < mailRecverList.Count; j++)
                {
                    string recver = (string)mailRecverList[j];
                    if (recver.Equals(name))
                    {
                        mailRecverList.RemoveAt(j);
                        break;
                    }
                }
            }
            lbMailRecver.Items.Clear();
            for (int j = 0; j < mailRecverList.Count; j++)
            {
                lbMailRecver.Items.Add(mailRecverList[j]);
            }
        }
        /// <summary>
        /// 添加收信人
        /// </summary>
        private void btnAddSmsgRecver_Click(object sender, EventArgs e)
        {
            // Unlike the mail '@' check, no format check is made on the number; the same one-entry
            // limit applies.
            string recverSmsg = tbSmsgRecver.Text.Trim();
            if (smsRecverList.Count >= 1)
            {
                MessageBox.Show("试用版软件，只支持一个收信人。");
                return;
            }
            smsRecverList.Add(recverSmsg);
            lbSmsgRecver.Items.Add(recverSmsg);
            tbSmsgRecver.Text = "";
        }
        /// <summary>
        /// 清空短信收信列表
        /// </summary>
        private void btnClearSmsRecv_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定删除列表中选定的选项吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Clears every entry, not only the selected ones, in both the list and the box.
            smsRecverList.Clear();
            lbSmsgRecver.Items.Clear();
        }
        /// <summary>
        /// 另存为邮件收信人媒介
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Writes a receivers element with one mail child per address, the layout that
            // btnImportFromFile_Click and btnLoadMailConfig_Click read.
            sfdtool.Filter = "XML文件 | *.xml";
            if (sfdtool.ShowDialog() == DialogResult.OK)
            {
                string filename = sfdtool.FileName;
                try
                {
                    XmlDocument xmldoc = new XmlDocument();
                    // Save writes the file in the encoding that this declaration names.
                    XmlNode xmlnode = xmldoc.CreateXmlDeclaration("1.0", "GB2312", null);
                    xmldoc.AppendChild(xmlnode);
                    XmlElement xmlnodeElem = xmldoc.CreateElement("receivers");
                    xmldoc.AppendChild(xmlnodeElem);
                    for (int i = 0; i < mailRecverList.Count; i++)
                    {
                        XmlNode xe1 = xmldoc.CreateElement("mail");
                        xe1.InnerText = (string)mailRecverList[i];
                        xmlnodeElem.AppendChild(xe1);
                    }
                    // Any I/O or encoding error lands in the catch and shows the failure message.
                    xmldoc.Save(filename);
                    MessageBox.Show("保存成功！");
                }
                catch
                {
                    MessageBox.Show("保存没有成功！");
                }
            }
        }
        /// <summary>
        /// 导入配置
        /// </summary>
        private void btnImportFromFile_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the file dialog; cancelling the dialog afterwards
            // changes nothing.
            if (MessageBox.Show("您确定导入吗，这样将会刷新现有的记录？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ofdtool.Filter = "xml文件 | *.xml";
            if (ofdtool.ShowDialog() == DialogResult.OK)
            {
                string filename = ofdtool.FileName;
                ArrayList temp1 = new ArrayList();
                try
                {
                    XmlDocument xmdoc = new XmlDocument();
                    // A null resolver stops Load from fetching external DTDs or entities that the
                    // file refers to.
                    xmdoc.XmlResolver = null;
                    xmdoc.Load(filename);
                    // Path starts at the document node: mail elements at any depth under a root
                    // named receivers; a file with another root gives 0 nodes.
                    XmlNodeList nodeList = xmdoc.SelectNodes("receivers//mail");
                    // An empty result returns before anything is cleared, leaving the current list
                    // as it was.
                    if (nodeList.Count == 0)
                    {
                        MessageBox.Show("导入失败，因为改文件中没有任何需要的元素！");
                        return;
                    }
                    foreach (XmlNode xn in nodeList)
                    {
                        temp1.Add(xn.InnerText);
                        // The break keeps only the first mail element, matching the one-recipient
                        // limit of btnAddRecver_Click.
                        break;
                    }
                    // The current list is replaced only after the file has parsed, so a load error
                    // leaves it intact.
                    mailRecverList.Clear();
                    lbMailRecver.Items.Clear();
                    for (int i = 0; i < temp1.Count; i++)
                    {
                        mailRecverList.Add(temp1[i]);
                        lbMailRecver.Items.Add(temp1[i]);
                    }
                    temp1.Clear();
                    temp1 = null;
                }
                catch
                {
                    MessageBox.Show("导入没有成功！");
                }
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty list would overwrite mail.xml with an empty receivers element, hence
                // the extra prompt.
                if (mailRecverList.Count == 0)
                {
                    if (MessageBox.Show("列表中没有记录，保存将会丢失以前的数据，确定保存吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
                }
                XmlDocument xmldoc = new XmlDocument();
                XmlNode xmlnode = xmldoc.CreateXmlDeclaration("1.0", "GB2312", null);
                xmldoc.AppendChild(xmlnode);
                XmlElement xmlnodeElem = xmldoc.CreateElement("receivers");
                xmldoc.AppendChild(xmlnodeElem);
                for (int i = 0; i < mailRecverList.Count; i++)
                {
                    XmlNode xe1 = xmldoc.CreateElement("mail");
                    xe1.InnerText = (string)mailRecverList[i];
                    xmlnodeElem.AppendChild(xe1);
                }
                // A relative name, so the file lands in the process's current directory, the same
                // place btnLoadMailConfig_Click reads from.
                xmldoc.Save("mail.xml");
                MessageBox.Show("保存成功！");
            }
            catch
            {
                MessageBox.Show("保存没有成功！");
            }
        }
        /// <summary>
        /// 保存短信配置
        /// </summary>
        private void btnSaveConfSmsg_Click(object sender, EventArgs e)
        {
            try
            {
                // Same empty-list prompt as the mail save, here protecting sms.xml.
                if (smsRecverList.Count == 0)
                {
                    if (MessageBox.Show("列表中没有记录，保存将会丢失以前的数据，确定保存吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
                }
                XmlDocument xmldoc = new XmlDocument();
                XmlNode xmlnode = xmldoc.CreateXmlDeclaration("1.0", "GB2312", null);
                xmldoc.AppendChild(xmlnode);
                XmlElement xmlnodeElem = xmldoc.CreateElement("receivers");
                xmldoc.AppendChild(xmlnodeElem);
                for (int i = 0; i < smsRecverList.Count; i++)
                {
                    // sms children, the element name that the SMS import and load paths select.
                    XmlNode xe1 = xmldoc.CreateElement("sms");
                    xe1.InnerText = (string)smsRecverList[i];
                    xmlnodeElem.AppendChild(xe1);
                }
                // Fixed name in the working directory, read back by btnLoadSmsConfig_Click.
                xmldoc.Save("sms.xml");
                MessageBox.Show("保存成功！");
            }
            catch (Exception ex)
            {
                Log.log("error", ex.Message);
                MessageBox.Show("保存没有成功！");
            }
        }
        /// <summary>
        /// 导入smtp
        /// </summary>
        private void btnImportSmtp_Click(object sender, EventArgs e)
        {
            // Replaces the whole SMTP list from a file the user picks; the dialog's default file
            // name set in the designer is smtp.xml.
            if (MessageBox.Show("您确定导入吗，这样将会刷新现有的记录？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ofdtool.Filter = "xml文件 | *.xml";
            if (ofdtool.ShowDialog() == DialogResult.OK)
            {
                string filename = ofdtool.FileName;
                ArrayList temp1 = new ArrayList();
                try
                {
                    XmlDocument xmdoc = new XmlDocument();
                    xmdoc.XmlResolver = null;
                    xmdoc.Load(filename);
                    // Expects servers/serveritem entries, each with server, port, account,
                    // password and SSL children as btnSaveSmtp_Click writes them.
                    XmlNodeList nodeList = xmdoc.SelectNodes("servers//serveritem");
                    if (nodeList.Count == 0)
                    {
                        MessageBox.Show("导入失败，因为改文件中没有任何需要的元素！");
                        return;
                    }
                    foreach (XmlNode xn in nodeList)
                    {
                        // Each serveritem starts from a parameterless SmtpConfig; unknown child
                        // names are ignored, and missing ones keep whatever that constructor set.
                        SmtpConfig smtp = new SmtpConfig();
                        foreach (XmlNode nd1 in xn.ChildNodes)
                        {
                            // The cast assumes element children; a comment inside serveritem fails
                            // the cast, and the catch then abandons the whole import.
                            XmlElement el1 = (XmlElement)nd1;
                            if (el1.Name == "server")
                            {
                                smtp.Server = el1.InnerText.Trim();
                            }
                            else if (el1.Name == "port")
                            {
                                // A non-numeric port throws here and likewise abandons the import,
                                // leaving smtpList unchanged.
                                smtp.Port = Convert.ToInt32(el1.InnerText.Trim());
                            }
                            else if (el1.Name == "account")
                            {
                                smtp.AccountName = el1.InnerText.Trim();
                            }
                            else if (el1.Name == "password")
                            {
                                smtp.Password = el1.InnerText.Trim();
                            }
                            else if (el1.Name == "SSL")
                            {
                                // Exactly 'True' is what bool.ToString writes on save; any other
                                // text, including 'true', turns SSL off.
                                if (el1.InnerText == "True")
                                    smtp.EnableSsl = true;
                                else
                                    smtp.EnableSsl = false;
                            }
                        }
                        temp1.Add(smtp);
                    }
                    if (temp1.Count == 0)
                    {
                        MessageBox.Show("No server is configured in this file.");
                        return;
                    }
                    // The list and box are replaced only after every entry has parsed.
                    smtpList.Clear();
                    lbSmtpHosts.Items.Clear();
                    for (int i = 0; i < temp1.Count; i++)
                    {
                        smtpList.Add(temp1[i]);
                        lbSmtpHosts.Items.Add(((SmtpConfig)temp1[i]).Server);
                    }
                    temp1.Clear();
                    temp1 = null;
                }
                catch
                {
                    MessageBox.Show("导入没有成功！");
                }

            }
        }
        /// <summary>
        /// 保存smtp
        /// </summary>
        private void btnSaveSmtp_Click(object sender, EventArgs e)
        {
            // Nothing is written for an empty list, so an existing smtp.xml is kept.
            if (smtpList.Count == 0)
            {
                MessageBox.Show("没有需要保存的数据！");
                return;
            }
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode xmlnode = xmldoc.CreateXmlDeclaration("1.0", "GB2312", null);
                xmldoc.AppendChild(xmlnode);
                XmlElement xmlnodeElem = xmldoc.CreateElement("servers");
                xmldoc.AppendChild(xmlnodeElem);
                for (int i = 0; i < smtpList.Count; i++)
                {
                    // One serveritem per config, with its five children in the order the import
                    // accepts (the import accepts any order).
                    XmlNode xne1 = xmldoc.CreateElement("serveritem");
                    xmlnodeElem.AppendChild(xne1);
                    XmlNode xe1 = xmldoc.CreateElement("server");
                    xe1.InnerText = ((SmtpConfig)smtpList[i]).Server;
                    xne1.AppendChild(xe1);
                    xe1 = xmldoc.CreateElement("port");
                    xe1.InnerText = ((SmtpConfig)smtpList[i]).Port.ToString();
                    xne1.AppendChild(xe1);
                    xe1 = xmldoc.CreateElement("account");
                    xe1.InnerText = ((SmtpConfig)smtpList[i]).AccountName;
                    xne1.AppendChild(xe1);
                    xe1 = xmldoc.CreateElement("password");
                    xe1.InnerText = ((SmtpConfig)smtpList[i]).Password;
                    xne1.AppendChild(xe1);
                    xe1 = xmldoc.CreateElement("SSL");
                    // EnableSsl.ToString gives 'True' or 'False', the spelling the import compares
                    // against.
                    xe1.InnerText = ((SmtpConfig)smtpList[i]).EnableSsl.ToString();
                    xne1.AppendChild(xe1);
                }
                // Fixed name in the working directory, matching the open dialog's default file
                // name.
                xmldoc.Save("smtp.xml");
                MessageBox.Show("保存成功！");
            }
            catch (Exception ex)
            {
                Log.log("error", ex.Message);
                MessageBox.Show("保存没有成功！");
            }

        }
        /// <summary>
        /// 更改smtp账号，自动填写
        /// </summary>
        private void tbAccount_Enter(object sender, EventArgs e)
        {
            // Each time focus enters the account box, its text is replaced with an '@domain' guess
            // based on the server name, discarding what was there.
            string tp = tbSmtpServer.Text.Trim();
            if (tp.Contains("gmail"))
                tbAccount.Text = "@gmail.com";
            else if (tp.Contains("hotmail"))
                tbAccount.Text = "@hotmail.com";
            else if (tp.Contains("sina"))
                tbAccount.Text = "@sina.com";
            else if (tp.Contains("163"))
                tbAccount.Text = "@163.com";
            else if (tp.Contains("126"))
                tbAccount.Text = "@126.com";
            else if (tp.Contains("tom"))
                tbAccount.Text = "@tom.com";
            else
            {
                // Fallback for other names with exactly three dot-separated parts: 'smtp.foo.net'
                // gives '@foo.net'. Two or four parts leave the box as it was.
                string[] strTemp = tp.Split('.');
                if (strTemp.Length == 3)
                    tbAccount.Text = "@" + strTemp[1] + "." + strTemp[2];
            }
            // The caret goes to position 0, so the user types the name in front of the '@'.
            tbAccount.Select(0, 0);
        }

        /// <summary>
        /// “回车”键添加邮件的收信人
        /// </summary>
        private void tbRecver_KeyDown(object sender, KeyEventArgs e)
        {
            // The Enter key reuses the add button's handler, with all its checks.
            if (e.KeyCode == Keys.Return)
            {
                this.btnAddRecver_Click(sender, e);
            }
        }
        /// <summary>
        /// 清空邮箱列表
        /// </summary>
        private void btnClearMailList_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定删除列表中选定的选项吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Empties both the list and the box, whatever is selected.
            mailRecverList.Clear();
            lbMailRecver.Items.Clear();
        }
        /// <summary>
        /// 从文件导入短信的配置
        /// </summary>
        private void btnImportFormFileSmsg_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定导入吗，这样将会刷新现有的记录？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ofdtool.Filter = "xml文件 | *.xml";
            if (ofdtool.ShowDialog() == DialogResult.OK)
            {
                string filename = ofdtool.FileName;
                ArrayList temp1 = new ArrayList();
                try
                {
                    XmlDocument xmdoc = new XmlDocument();
                    xmdoc.XmlResolver = null;
                    xmdoc.Load(filename);
                    // Reads sms elements under a receivers root, the layout the SMS save buttons
                    // write; the break below keeps only the first one.
                    XmlNodeList nodeList = xmdoc.SelectNodes("receivers//sms");
                    if (nodeList.Count == 0)
                    {
                        MessageBox.Show("导入失败，因为改文件中没有任何需要的元素！");
                        return;
                    }
                    foreach (XmlNode xn in nodeList)
                    {
                        temp1.Add(xn.InnerText);
                        break;
                    }
                    // Replaced only after a successful parse; on failure the error is logged and
                    // the list stays as it was.
                    smsRecverList.Clear();
                    lbSmsgRecver.Items.Clear();
                    for (int i = 0; i < temp1.Count; i++)
                    {
                        smsRecverList.Add(temp1[i]);
                        lbSmsgRecver.Items.Add(temp1[i]);
                    }
                    temp1.Clear();
                    temp1 = null;
                }
                catch (Exception ex)
                {
                    Log.log("error", ex.Message);
                    MessageBox.Show("导入没有成功！");
                }
            }
        }
        /// <summary>
        /// 加载邮件
        /// </summary>
        private void btnLoadMailConfig_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定加载以前保存的记录吗，这样将会刷新现有的记录？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Reads the fixed mail.xml that btnSaveConfig_Click writes; a missing file throws in
            // Load and shows the failure message.
            string filename = "mail.xml";
            ArrayList temp1 = new ArrayList();
            try
            {
                XmlDocument xmdoc = new XmlDocument();
                xmdoc.XmlResolver = null;
                xmdoc.Load(filename);
                XmlNodeList nodeList = xmdoc.SelectNodes("receivers//mail");
                if (nodeList.Count == 0)
                {
                    MessageBox.Show("改文件中没有任何需要的元素！");
                    return;
                }
                foreach (XmlNode xn in nodeList)
                {
                    temp1.Add(xn.InnerText);
                    // First entry only, as in the file import.
                    break;
                }
                mailRecverList.Clear();
                lbMailRecver.Items.Clear();
                for (int i = 0; i < temp1.Count; i++)
                {
                    mailRecverList.Add(temp1[i]);
                    lbMailRecver.Items.Add(temp1[i]);
                }
                temp1.Clear();
                temp1 = null;
            }
            catch
            {
                MessageBox.Show("加载没有成功！");
            }
        }
        /// <summary>
        /// “回车”键响应事件
        /// </summary>
        private void tbSmsgRecver_KeyDown(object sender, KeyEventArgs e)
        {
            // The Enter key reuses the SMS add handler.
            if (e.KeyCode == Keys.Return)
            {
                this.btnAddSmsgRecver_Click(sender, e);
            }
        }
        /// <summary>
        /// 删除选定的条目
        /// </summary>
        private void btnDeleteSmsRecv_Click(object sender, EventArgs e)
        {
            // lbSmsgRecver keeps the default single selection, so s is 0 or 1 here.
            int s = lbSmsgRecver.SelectedItems.Count;
            if (s == 0)
            {
                MessageBox.Show("请先选择要删除的条目！");
                return;
            }
            if (MessageBox.Show("您确定删除列表中选定的选项吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            for (int i = 0; i < s; i++)
            {
                string name = (string)lbSmsgRecver.SelectedItems[i];
                for (int j = 0; j < smsRecverList.Count; j++)
                {
                    string recver = (string)smsRecverList[j];
                    if (recver.Equals(name))
                    {
                        smsRecverList.RemoveAt(j);
                        break;
                    }
                }
            }
            lbSmsgRecver.Items.Clear();
            for (int j = 0; j < smsRecverList.Count; j++)
            {
                lbSmsgRecver.Items.Add(smsRecverList[j]);
            }
        }
        /// <summary>
        /// 加载短信配置
        /// </summary>
        private void btnLoadSmsConfig_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定加载以前保存的记录吗，这样将会刷新现有的记录？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Reads the fixed sms.xml that btnSaveConfSmsg_Click writes, with the same
            // first-entry-only rule as the mail load.
            string filename = "sms.xml";
            ArrayList temp1 = new ArrayList();
            try
            {
                XmlDocument xmdoc = new XmlDocument();
                xmdoc.XmlResolver = null;
                xmdoc.Load(filename);
                XmlNodeList nodeList = xmdoc.SelectNodes("receivers//sms");
                if (nodeList.Count == 0)
                {
                    MessageBox.Show("改文件中没有任何需要的元素！");
                    return;
                }
                foreach (XmlNode xn in nodeList)
                {
                    temp1.Add(xn.InnerText);
                    break;
                }
                smsRecverList.Clear();
                lbSmsgRecver.Items.Clear();
                for (int i = 0; i < temp1.Count; i++)
                {
                    smsRecverList.Add(temp1[i]);
                    lbSmsgRecver.Items.Add(temp1[i]);
                }
                temp1.Clear();
                temp1 = null;
            }
            catch
            {
                MessageBox.Show("加载没有成功！");
            }
        }
        /// <summary>
        /// 另存到文件
        /// </summary>
        private void btnSaveAsSmsg_Click(object sender, EventArgs e)
        {
            // Same receivers layout as the mail export, but with sms children, so the SMS import
            // can read it back.
            sfdtool.Filter = "XML文件 | *.xml";
            if (sfdtool.ShowDialog() == DialogResult.OK)
            {
                string filename = sfdtool.FileName;
                try
                {
                    XmlDocument xmldoc = new XmlDocument();
                    XmlNode xmlnode = xmldoc.CreateXmlDeclaration("1.0", "GB2312", null);
                    xmldoc.AppendChild(xmlnode);
                    XmlElement xmlnodeElem = xmldoc.CreateElement("receivers");
                    xmldoc.AppendChild(xmlnodeElem);
                    for (int i = 0; i < smsRecverList.Count; i++)
                    {
                        XmlNode xe1 = xmldoc.CreateElement("sms");
                        xe1.InnerText = (string)smsRecverList[i];
                        xmlnodeElem.AppendChild(xe1);
                    }
                    xmldoc.Save(filename);
                    MessageBox.Show("保存成功！");
                }
                catch
                {
                    MessageBox.Show("保存没有成功！");
                }
            }
        }
        /// <summary>
        /// 手动发送预警信息
        /// </summary>
        private void btnSendManully_Click(object sender, EventArgs e)
        {
            // The typed text is sent as it is, with no $IP or $SEC substitution, to the recipients
            // in both lists through the ticked channels.
            this.mailContentManu = tbManuallyContent.Text.Trim();
            long dangqiantime = DateTime.Now.Ticks;
            // lastManualSendSms starts at 0, so the first click always passes.
            if (dangqiantime - lastManualSendSms < TimeSpan.TicksPerMinute)
            {
                MessageBox.Show("您好，两次发送短信的时间间隔是一分钟。");
                return;
            }

            // Flags: mail sets 1 and SMS adds 2, so 3 means both and 0 means neither.
            int sended = 0;
            SmtpConfig mailHost;//临时的
            try
            {
                // Mail and SMS share one try, so an exception in the mail step skips the SMS step.
                if (cbSendManuallyMail.Checked)
                {
                    int smtpSize = smtpList.Count;
                    // Same order as the worker: the first SMTP server whose sendMail succeeds ends
                    // the loop.
                    for (int j = 0; j < smtpSize; j++)
                    {
                        mailHost = ((SmtpConfig)smtpList[j]);
                        ToolMail tm = new ToolMail(mailSubject, mailContentManu, mailRecverList, mailHost);
                        if (tm.sendMail())
                        {
                            Log.log("info", "Mail to admin success");
                            sended = 1;
                            break;
                        }
                    }
                }
                if (cbSendManuallySmsg.Checked)
                {
                    if (comPortOpened)
                    {
                        if (ts.sendMessageGroup(smsRecverList, mailContentManu))
                        {

                            Log.log("info", "Short message to admin success!");
                            sended += 2;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.log("error", ex.Message);
            }
            // Example: mail failed and SMS succeeded, so sended is 0 + 2 = 2, and the SMS-only
            // message is shown.
            if (sended == 3)
                MessageBox.Show("短信和邮件发送成功！");
            else if (sended == 2)
                MessageBox.Show("短信发送成功，没有发送邮件！");
            else if (sended == 1)
                MessageBox.Show("邮件发送成功，没有发送短信！");
            else
                MessageBox.Show("发送邮件和短信失败！");
            // The time is recorded even when everything failed, so a retry also waits. Example:
            // clicks at T and at T plus 30 s; the second is refused because 30 s is less than
            // TicksPerMinute.
            this.lastManualSendSms = dangqiantime;
        }

        private void timerPing_Tick(object sender, EventArgs e)
        {
        }

        private void timerNotify_Tick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 检查IP地址是否合格
        /// </summary>
        /// <returns>0:错误的格式 1:正确</returns>
        private int checkIpAddr(string ipaddress)
        {
            // Dotted quad only: anything other than exactly four parts fails.
            string[] tocheck = ipaddress.Split('.');
            if (tocheck.Length != 4)
                return 0;//错误的格式
            int j;
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    // Each part must parse as an integer; an empty part, as in '1..2.3', throws
                    // and fails.
                    j = Convert.ToInt32(tocheck[i]);
                }
                catch (Exception ex)
                {
                    Log.log("error", ex.Message);
                    return 0;//不是整数
                }
                if (j < 0 || j > 255)
                    return 0;//越界
                if (j == 0 || j == 255)
                    if (i == 0 || i == 3)
                        return 0;
            }
            return 1;
        }
        /// <summary>
        /// 添加主机
        /// </summary>
        private void btnMachAdd_Click(object sender, EventArgs e)
        {
            string ipaddr = tbNewMachine.Text.Trim();
            // The one-host limit is checked before the address, so a second host is refused
            // whatever is typed.
            if (serverList.Count >= 1)
            {
                MessageBox.Show("试用版软件，只支持一台主机！");
                return;
            }
            if (checkIpAddr(ipaddr) == 0)
            {
                MessageBox.Show("请检查IP地址的格式！");
                tbNewMachine.Focus();
                return;
            }
            for (int i = 0; i < serverList.Count; i++)
            {
                string ip = ((ServerMsgInfo)serverList[i]).ServerIPAddress;
                if (ip.Equals(ipaddr))
                {
                    MessageBox.Show("该地址已存在，请检查！");
                    return;
                }
            }
            // Row and entry are appended together, so row i matches serverList[i], the index
            // modifyRow tries first; the row keeps its placeholder status until the worker's first
            // update.
            this.dgvMachines.Rows.Add(ipaddr, "新增");
            serverList.Add(new ServerMsgInfo(ipaddr, 0));
        }
        /// <summary>
        /// 监控主机的文本框，回车确认
        /// </summary>
        private void tbNewMachine_KeyDown(object sender, KeyEventArgs e)
        {
            // The Enter key reuses the add-host handler.
            if (e.KeyCode == Keys.Return)
            {
                this.btnMachAdd_Click(sender, e);
            }
        }
        /// <summary>
        /// 清空列表
        /// </summary>
        private void btnMachClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定清除所有的主机吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The worker finds an empty list from its next sweep on; a status it is still
            // reporting for a cleared host finds no row in modifyRow and is dropped.
            serverList.Clear();
            dgvMachines.Rows.Clear();
        }
        /// <summary>
        /// 删除选定的主机
        /// </summary>
        private void btnMachDel_Click(object sender, EventArgs e)
        {
            int s = this.dgvMachines.SelectedRows.Count;
            if (s == 0)
            {
                MessageBox.Show("请先选择要删除的条目！");
                return;
            }
            if (MessageBox.Show("您确定删除列表中选定的选项吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The first pass removes the matching ServerMsgInfo for each selected IP while the
            // selection is still intact.
            for (int i = 0; i < s; i++)
            {
                string ipaddr = this.dgvMachines.SelectedRows[i].Cells[0].Value.ToString();
                for (int j = 0; j < serverList.Count; j++)
                {
                    string ip = ((ServerMsgInfo)serverList[j]).ServerIPAddress;
                    if (ip.Equals(ipaddr))
                    {
                        serverList.RemoveAt(j);
                        break;
                    }
                }
            }

            // Removing a row also drops it from SelectedRows, so index 0 is taken s times instead
            // of indexing by i.
            for (int i = s; i > 0; i--)
            {
                dgvMachines.Rows.Remove(this.dgvMachines.SelectedRows[0]);
            }
        }
        /// <summary>
        /// 保存列表
        /// </summary>
        private void btnMachSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written for an empty list, so an existing monitser.xml is kept.
                if (serverList.Count == 0)
                {
                    MessageBox.Show("没有需要保存的服务器！");
                    return;
                }
                XmlDocument xmldoc = new XmlDocument();
                XmlNode xmlnode = xmldoc.CreateXmlDeclaration("1.0", "GB2312", null);
                xmldoc.AppendChild(xmlnode);
                // A serversmonitored root with one server child per IP, the layout both host
                // loaders select.
                XmlElement xmlnodeElem = xmldoc.CreateElement("serversmonitored");
                xmldoc.AppendChild(xmlnodeElem);
                for (int i = 0; i < serverList.Count; i++)
                {
                    XmlNode xe1 = xmldoc.CreateElement("server");
                    xe1.InnerText = ((ServerMsgInfo)serverList[i]).ServerIPAddress;
                    xmlnodeElem.AppendChild(xe1);
                }
                // Fixed name in the working directory, read back by btnMachLoad_Click.
                xmldoc.Save("monitser.xml");
                MessageBox.Show("保存成功！");
            }
            catch
            {
                MessageBox.Show("保存没有成功！");
            }
        }
        /// <summary>
        /// 加载列表
        /// </summary>
        private void btnMachLoad_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定加载以前保存的记录吗，这样将会刷新现有的记录？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Reads the fixed monitser.xml; a missing file throws in Load and shows the failure
            // message.
            string filename = "monitser.xml";
            ArrayList temp1 = new ArrayList();
            try
            {
                XmlDocument xmdoc = new XmlDocument();
                xmdoc.XmlResolver = null;
                xmdoc.Load(filename);
                XmlNodeList nodeList = xmdoc.SelectNodes("serversmonitored//server");
                if (nodeList.Count == 0)
                {
                    MessageBox.Show("改文件中没有任何需要的元素！");
                    return;
                }
                foreach (XmlNode xn in nodeList)
                {
                    temp1.Add(new ServerMsgInfo(xn.InnerText, 0));
                    // The break keeps only the first host, matching the one-host limit of
                    // btnMachAdd_Click; the address is not re-checked with checkIpAddr.
                    break;
                }
                // Grid and list are rebuilt together after a successful parse, keeping row i equal
                // to entry i.
                serverList.Clear();
                dgvMachines.Rows.Clear();
                for (int i = 0; i < temp1.Count; i++)
                {
                    serverList.Add(temp1[i]);
                    this.dgvMachines.Rows.Add(((ServerMsgInfo)temp1[i]).ServerIPAddress, "加载");
                }
                temp1.Clear();
                temp1 = null;
            }
            catch
            {
                MessageBox.Show("加载没有成功！");
            }
        }
        /// <summary>
        /// 从文件导入
        /// </summary>
        private void btnLoadFromFile_Click(object sender, EventArgs e)
        {
            // Same as btnMachLoad_Click but with a user-chosen file; only the first server element
            // is kept.
            if (MessageBox.Show("您确定导入吗，这样将会刷新现有的记录？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ofdtool.Filter = "xml文件 | *.xml";
            if (ofdtool.ShowDialog() == DialogResult.OK)
            {
                string filename = ofdtool.FileName;
                ArrayList temp1 = new ArrayList();
                try
                {
                    XmlDocument xmdoc = new XmlDocument();
                    xmdoc.XmlResolver = null;
                    xmdoc.Load(filename);
                    XmlNodeList nodeList = xmdoc.SelectNodes("serversmonitored//server");
                    if (nodeList.Count == 0)
                    {
                        MessageBox.Show("改文件中没有元素！");
                        return;
                    }
                    foreach (XmlNode xn in nodeList)
                    {
                        temp1.Add(new ServerMsgInfo(xn.InnerText, 0));
                        break;
                    }
                    serverList.Clear();
                    dgvMachines.Rows.Clear();
                    for (int i = 0; i < temp1.Count; i++)
                    {
                        serverList.Add(temp1[i]);
                        this.dgvMachines.Rows.Add(((ServerMsgInfo)temp1[i]).ServerIPAddress, "加载");
                    }
                    temp1.Clear();
                    temp1 = null;
                }
                catch
                {
                    MessageBox.Show("导入没有成功！");
                }
            }
        }
        /// <summary>
        /// 另存列表到文件
        /// </summary>
        private void btnMachSaveToFile_Click(object sender, EventArgs e)
        {
            sfdtool.Filter = "XML文件 | *.xml";
            if (sfdtool.ShowDialog() == DialogResult.OK)
            {
                string filename = sfdtool.FileName;
                try
                {
                    // The empty check runs after the dialog, so the user picks a path before
                    // learning that nothing will be saved.
                    if (serverList.Count == 0)
                    {
                        MessageBox.Show("没有需要保存的服务器！");
                        return;
                    }
                    XmlDocument xmldoc = new XmlDocument();
                    XmlNode xmlnode = xmldoc.CreateXmlDeclaration("1.0", "GB2312", null);
                    xmldoc.AppendChild(xmlnode);
                    XmlElement xmlnodeElem = xmldoc.CreateElement("serversmonitored");
                    xmldoc.AppendChild(xmlnodeElem);
                    for (int i = 0; i < serverList.Count; i++)
                    {
                        XmlNode xe1 = xmldoc.CreateElement("server");
                        xe1.InnerText = ((ServerMsgInfo)serverList[i]).ServerIPAddress;
                        xmlnodeElem.AppendChild(xe1);
                    }
                    xmldoc.Save(filename);
                    MessageBox.Show("保存成功！");
                }
                catch
                {
                    MessageBox.Show("保存没有成功！");
                }
            }
        }
        /// <summary>
        /// 窗口关闭动作
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close request, including the title-bar button, is cancelled and the window
            // only hidden; the tray icon brings it back, and its menu ends the program.
            this.Hide();
            e.Cancel = true;
            // The balloon shows the title and text set on the tray icon in the designer.
            niMainProc.ShowBalloonTip(3);
        }
        /// <summary>
        /// 停止监视
        /// </summary>
        private void btnStopMonitor_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or finished thread means monitoring is off, so this branch stops and the
                // other starts.
                if (trd != null && trd.IsAlive)
                {
                    if (MessageBox.Show("您确定停止当前的监控线程吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
                    // Abort ends the worker inside its loop; each host's SendTimes lives on its
                    // ServerMsgInfo object and carries over to the next start.
                    trd.Abort();
                    trd = null;
                    this.btnStopMonitor.Text = "停止监控";
                    this.picRun.Visible = false;
                    this.picStop.Visible = true;
                    Log.log("info", "停止监控");
                }
                else
                {
                    if (MessageBox.Show("您确定启动监控线程吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
                    // A new Thread object is needed because a finished thread cannot be started
                    // again.
                    trd = new Thread(new ThreadStart(scanServers));
                    trd.Start();
                    this.btnStopMonitor.Text = "正在监控";
                    this.picStop.Visible = false;
                    this.picRun.Visible = true;
                    Log.log("info", "启动监控");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("线程运行发生故障，请联系管理员！");
                Log.log("error", ex.Message);
            }
        }
        /// <summary>
        /// 从“退出程序”菜单退出
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要退出程序吗？", "请确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                // The worker is a foreground thread, so it is aborted here to let the process end
                // once the message loop stops.
                if (trd != null && trd.IsAlive)
                {
                    trd.Abort();
                    trd = null;
                }
            }
            catch (Exception ex)
            {
                Log.log("error", ex.Message);
            }
            // Ends the UI thread's message loop, which lets the application's run loop return.
            Application.ExitThread();
        }
        /// <summary>
        /// “显示程序”菜单
        /// </summary>
        private void displayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the hidden window again without changing TopMost.
            this.Show();
        }
        private void niMainProc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
            // TopMost is set here and never cleared in this class, so after the first double-click
            // the window stays above other windows.
            this.TopMost = true;
        }
    }
}

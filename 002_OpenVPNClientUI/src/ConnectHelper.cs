/*
 * A UDP messaging link on the loopback address between this UI and a background service. JSON
 * commands go to port 8899, and JSON messages from the service are received on port 8898. StartRun
 * must be called first: it opens both sockets, starts the receive thread, starts a one-second
 * timer and launches log loading. Received messages drive a shared status string ("connecting",
 * "connected", "stoped") and raise events for the UI. The timer counts down a shared timeout that
 * every received message resets, sends a heartbeat each second, and reports progress or a timeout
 * from that counter. Log lines are also appended to a rotating file under the user directory.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;


namespace OpenVPNClientUI
{
    public class ConnectHelper
    {
        private int localPort = 8898;
        private int remotePort = 8899;
        private IPAddress localAddr = IPAddress.Parse("127.0.0.1");
        private IPAddress remoteAddr = IPAddress.Parse("127.0.0.1");
        private UdpClient udpListener;
        private Thread listenThread;
        private UdpClient udpSender;
        private IPEndPoint remoteEndPoint;
        private bool isRunning;
        public event EventHandler<string> ConnectionClosed;
        public event EventHandler<string> ConnectionEstablished;
        public event EventHandler<string> ConnectionTimedOut;
        public event EventHandler<commonData.MessageInfo> ConnectionProcess;
        public event EventHandler<commonData.MessageInfo> LogReceived;
        public event EventHandler<commonData.MessageInfo> DownloadFailed;
        public event EventHandler ShowWindowEvent;
        public event EventHandler<commonData.MessageInfo> MD5Changed;
        public event EventHandler<string> CredFailed;
        static ConnectHelper connectHelper = null;
        System.Threading.Timer timer;

        /// <summary>
        /// The timeout length in seconds. It is the configured value plus 2, and 62 when no value
        /// is configured.
        /// </summary>
        private int timeoutSpan = 62;
        /// <summary>
        /// Seconds left on the current countdown. The timer decrements it and each received message
        /// resets it to timeoutSpan.
        /// </summary>
        private int timeout = 62;
        /// <summary>
        /// Static, so every writeSysLog call in the process shares one lock around the log file.
        /// </summary>
        private static ReaderWriterLockSlim rwls =new ReaderWriterLockSlim();
        /// <summary>
        /// Set by received messages, Connect, Stop and Exit, and read by the timer. It starts
        /// empty, so no countdown runs before Connect.
        /// </summary>
        private string status="";

        /// <summary>
        /// Creates the single instance on first call and returns it afterwards.
        /// </summary>
        public static ConnectHelper Instance()
        {
            if(connectHelper == null)
            {
                connectHelper= new ConnectHelper();
            }
            return connectHelper;
        }

        
        public void StartRun()
        {
            // A setting of "60" gives a span of 62. Int32.Parse throws if the setting is not an
            // integer.
            var time = utility.ReadIniValue("Settings", "Timeout");
            if(time!=null && time != "")
            {
                timeoutSpan = Int32.Parse(time) + 2;
                timeout = timeoutSpan;
            }
            else
            {
                timeoutSpan = 62;
                timeout= 62;
            }
            
            udpListener = new UdpClient(new IPEndPoint(localAddr, localPort));
            udpSender = new UdpClient();
            remoteEndPoint = new IPEndPoint(remoteAddr, remotePort);

            listenThread = new Thread(ListenForClients);
            listenThread.IsBackground = true;
            isRunning = true;
            listenThread.Start();
            InitTimer();
            GetLogsThread();
        }

        private void ListenForClients()
        {

            while (isRunning)
            {
                try
                {
                    IPEndPoint clientEndPoint = new IPEndPoint(IPAddress.Any, 0);
                    if (udpListener != null)
                    {
                        // Blocks until a datagram arrives. Closing the client in Exit makes this
                        // throw after isRunning is cleared, which ends the loop.
                        byte[] data = udpListener.Receive(ref clientEndPoint);
                        string message = Encoding.UTF8.GetString(data);
                        Console.WriteLine("接收到来自 {0}:{1} 的消息：{2}", clientEndPoint.Address, clientEndPoint.Port, message);
                        DataResolver(message);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("接收消息时发生错误：{0}", ex.Message);
                }
            }
        }

        /// <summary>
        /// Handles one received datagram. The plain text "ShowWindow" is checked before any JSON
        /// parsing. Every other non-empty message is parsed as a MessageInfo. Each Type check is
        /// separate, so one message runs every branch whose Type matches.
        /// </summary>
        public void DataResolver(string jsonData)
        {
           
            if (!string.IsNullOrEmpty(jsonData))
            {
                if (jsonData == "ShowWindow")
                {
                    if (ShowWindowEvent != null)
                    {
                        ShowWindowEvent(this, EventArgs.Empty);
                    }
                    return;
                }
                // Any message at all, not only a status message, counts as a sign of life and
                // restarts the countdown.
                timeout = timeoutSpan;
                commonData.MessageInfo mdata = JsonConvert.DeserializeObject<commonData.MessageInfo>(jsonData);
                if (mdata != null)
                {
                    if (mdata.Type == "LogReceived")
                    {
                        if (LogReceived != null)
                        {
                            LogReceived(this, mdata);
                        }  
                        // Log text starting with "LOG:" is written to the file. Its level is
                        // "warning" if it contains "warn", else "critical" if it contains "error",
                        // else "info", all matched case-insensitively.
                        if(mdata.Message.StartsWith("LOG:")){
                            string log = mdata.Message.Substring(5);
                            if (log.ToLower().IndexOf("warn") != -1 || log.ToLower().IndexOf("warning") != -1)
                            {
                                writeSysLog("warning", log);
                            }
                            else if (log.ToLower().IndexOf("error") != -1 )
                            {
                                writeSysLog("critical", log);
                            }
                            else
                            {
                                writeSysLog("info", log);
                            }

                        } 
                    }

                    // A timeout reported by the service is ignored once the connection is
                    // established.
                    if(mdata.Type == "ConnectionTimedOut" && status!="connected") {
                        status = "stoped";
                        if(ConnectionTimedOut != null)
                        {
                            ConnectionTimedOut(this, mdata.ProfileIndex);
                        }
                        writeSysLog("critical", "The VPN connection has been TimedOut.");
                    }

                    if (mdata.Type == "DownloadFailed" && status != "connected")
                    {
                        status = "stoped";
                        if (DownloadFailed != null)
                        {
                            DownloadFailed(this, mdata);
                        }
                        writeSysLog("critical", "Download Profile File Failed");
                    }

                    if (mdata.Type == "ConnectionEstablished")
                    {    
                        if (ConnectionEstablished != null)
                        {
                            ConnectionEstablished(this, mdata.ProfileIndex);
                        }
                        status = "connected";
                        writeSysLog("info", "The connection established.");
                    }

                    if (mdata.Type == "ConnectionClosed")
                    {
                        status = "stoped";
                        if (ConnectionClosed != null)
                        {
                            ConnectionClosed(this, mdata.ProfileIndex);
                        }
                        writeSysLog("info", "The connection closed.");
                    }
                    
                    if(mdata.Type == "GetVersion")
                    {
                        utility.WriteIniValue("INFO", "version", mdata.Message);
                    }

                    if (mdata.Type == "MD5Changed")
                    {
                        if (MD5Changed != null)
                        {
                            MD5Changed(this, mdata);
                        }
                    }

                    if(mdata.Type == "CredFailed")
                    {
                        status = "stoped";
                        if(CredFailed != null)
                        {
                            CredFailed(this,mdata.ProfileIndex);
                        }
                        writeSysLog("critical", "Get Profile Version Failed for Auth");
                    }
                }


            }
        }

        /// <summary>
        /// Sends Stop to the service, naming the current profile if Connect was called. It then
        /// clears isRunning and disposes the timer. Closing the listener ends the receive loop. The
        /// sockets are not reopened, so the instance cannot be restarted with StartRun.
        /// </summary>
        public void Exit()
        {
            if (curProfile != null)
            {
                commonData.ConnectProfile profile = new commonData.ConnectProfile();
                profile.Command = "Stop";
                profile.ProfileIndex = curProfile.ProfileIndex;
                SendMessage(profile);
            }
            else
            {
                commonData.ConnectProfile profile = new commonData.ConnectProfile();
                profile.Command = "Stop";
                SendMessage(profile);
            }
            status = "stoped";
            isRunning = false;
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
            if(udpListener!= null)
            {
                udpListener.Close();
            }
            if(udpSender != null)
            {
                udpSender.Close();
            }
        }

        /// <summary>
        /// Serializes the command to UTF-8 JSON and sends it as one datagram. Before StartRun,
        /// udpSender is null and nothing is sent. Send errors are written to the console and not
        /// rethrown.
        /// </summary>
        public void SendMessage(commonData.ConnectProfile profile)
        {
            
            string jsonMessage = JsonConvert.SerializeObject(profile);
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(jsonMessage);
                if (udpSender != null)
                {
                    udpSender.Send(data, data.Length, remoteEndPoint);
                    Console.WriteLine("已发送消息到 {0}:{1}：{2}", remoteEndPoint.Address, remoteEndPoint.Port, profile.Command);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("发送消息时发生错误：{0}", ex.Message);
            }
        }

        public void ResetLaunch()
        {
            commonData.ConnectProfile profile = new commonData.ConnectProfile();
            profile.Command = "ResetLaunch";
            SendMessage(profile);
        }

        public void GetVersion()
        {
            commonData.ConnectProfile profile = new commonData.ConnectProfile();
            profile.Command = "GetVersion";
            SendMessage(profile);
        }

        /// <summary>
        /// The last profile sent with Connect. The timer, writeSysLog and Exit read its
        /// ProfileIndex.
        /// </summary>
        private commonData.ConnectProfile curProfile;
        /// <summary>
        /// Copies the profile's fields, credentials and md5String into a Connect command, then
        /// starts the countdown by setting status to "connecting" and resetting timeout.
        /// </summary>
        public void Connect(ProfileInfo dataObject)
        {
            curProfile = new commonData.ConnectProfile();
            curProfile.Command = "Connect";
            curProfile.ProfileIndex = dataObject.ProfileIndex;
            curProfile.VPNServer = dataObject.VPNServer;
            curProfile.ProfileName = dataObject.ProfileName;
            curProfile.ProfilePath = dataObject.ProfilePath;
            curProfile.md5String = dataObject.md5String;
            curProfile.UserName = dataObject.UserName;
            curProfile.UserPass = dataObject.UserPass;
            SendMessage(curProfile);
            status = "connecting";
            timeout = timeoutSpan;
        }

        public void GetLogsThread()
        {
            Thread thread = new Thread(getLogs);
            thread.IsBackground = true;
            thread.Start();
        }

        private void InitTimer()
        {
            if (timer == null)
            {
                timer = new System.Threading.Timer(TimerCallback, null, 1000, 1000);
            }
        }

        /// <summary>
        /// Runs once a second on a thread-pool thread, so the events it raises do not arrive on the
        /// UI thread.
        /// </summary>
        private void TimerCallback(object state)
        {

            if (status == "connecting")
            {
                timeout--;
                if (ConnectionProcess != null)
                {
                    commonData.MessageInfo info = new commonData.MessageInfo();
                    info.ProfileIndex = curProfile.ProfileIndex;
                    // Progress runs from 0 to 80. With a span of 62, one tick gives timeout 61 and
                    // (62-61)*80/62 = 1. At timeout 0 it gives 62*80/62 = 80.
                    info.Message = ((timeoutSpan - timeout) * 80 / (timeoutSpan)).ToString();
                    ConnectionProcess(this, info);
                }
                if (timeout <= 0 && status != "connected" && status != "stoped")
                {
                    status = "stoped";
                    if (ConnectionTimedOut != null)
                    {
                        ConnectionTimedOut(this, curProfile.ProfileIndex);
                    }
                }
            }
            else if (status == "connected")
            {
                timeout--;
                // While connected, five ticks with no message from the service count as a timeout.
                // With a span of 62, this fires when timeout falls to 57.
                if (timeout <= (timeoutSpan - 5))
                {
                    status = "stoped";
                    if (ConnectionTimedOut != null)
                    {
                        ConnectionTimedOut(this, curProfile.ProfileIndex);
                    }
                }
            }

            // A heartbeat goes to the service on every tick, whatever the status.
            commonData.ConnectProfile profile = new commonData.ConnectProfile();
            profile.Command = "heartLive";
            SendMessage(profile);
        }

        private void getLogs()
        {
            LogTempCaches.GetInstance().getLogs();
        }

        /// <summary>
        /// Builds the timestamp used in a rotated log file's name.
        /// </summary>
        private string getDateString()
        {
            int year = System.DateTime.Now.Year;
            int month = System.DateTime.Now.Month;
            int day = System.DateTime.Now.Day;
            int hour = System.DateTime.Now.Hour;
            int minute = System.DateTime.Now.Minute;
            // Fields are zero-padded. Example: 2024-1-5 9:07 gives "202401050907".
            return string.Format("{0}{1:D2}{2:D2}{3:D2}{4:D2}",year,month,day,hour,minute);
        }

        /// <summary>
        /// Adds the entry to the in-memory log cache and appends it to the log file. Nothing is
        /// logged before the first Connect, because the header needs the profile index.
        /// </summary>
        public void writeSysLog(string type, string message)
        {
            if (curProfile == null)
            {
                return;
            }
            string strFilePath = System.IO.Path.Combine(utility.userDirectory, "Logs");
            // The header is "[type][profile index][local time]", and the message follows it on its
            // own line.
            string time = "[" + type + "][" + curProfile.ProfileIndex + "][" + System.DateTime.Now.ToString() + "]";
            LogTempCaches.GetInstance().AddLogs(time, message);

            // Newlines become tabs and carriage returns are dropped, so each message stays on one
            // line under its header.
            message = message.Replace("\r", "").Replace("\n", "\t");
            if (!System.IO.Directory.Exists(strFilePath))
            {
                System.IO.Directory.CreateDirectory(strFilePath);
            }

            string filename = "DalvoRaVPN.log";
            string filePath = System.IO.Path.Combine(strFilePath, filename);
            // The lock covers rotation and append, so concurrent writers cannot rotate the file in
            // the middle of an append. It is released even when an exception is thrown inside.
            rwls.EnterWriteLock();
            try
            {
                if (System.IO.File.Exists(filePath))
                {
                    System.IO.FileInfo info = new System.IO.FileInfo(filePath);
                    // Above 200 KiB, the file is copied to a name carrying the minute and then
                    // deleted, so the append below starts a new file. A second rotation in the
                    // same minute overwrites the earlier copy.
                    if (info.Length > 200 * 1024.0)
                    {
                        System.IO.File.Copy(info.FullName, System.IO.Path.Combine(strFilePath, "DalvoRaVPN." + getDateString() + ".log"), true);
                        System.IO.File.Delete(filePath);
                    }
                }

                using (var fs = new FileStream(filePath, FileMode.Append, FileAccess.Write, FileShare.Write))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.WriteLine(time);
                        sw.WriteLine(message);

                        sw.Flush();
                        sw.Close();
                    }
                    fs.Close();
                }
            }
            finally
            {
                rwls.ExitWriteLock();
            }
        }

        /// <summary>
        /// Sends DisConnect with the profile's fields. The status is set to "stoped" locally,
        /// without waiting for a ConnectionClosed reply.
        /// </summary>
        public void Stop(ProfileInfo dataObject)
        {
            commonData.ConnectProfile profile = new commonData.ConnectProfile();
            profile.Command = "DisConnect";
            profile.ProfileIndex = dataObject.ProfileIndex;
            profile.VPNServer = dataObject.VPNServer;
            profile.ProfileName = dataObject.ProfileName;
            profile.ProfilePath = dataObject.ProfilePath;
            profile.UserName = dataObject.UserName;
            profile.UserPass = dataObject.UserPass;
            SendMessage(profile);
            status = "stoped";
        }

        public void ClearLogs()
        {
            commonData.ConnectProfile profile = new commonData.ConnectProfile();
            profile.Command = "ClearLogs";
            SendMessage(profile);
        }


        /// <summary>
        /// Sends Language, AutoLaunch, MinWindow and Timeout as four separate commands. Booleans
        /// and the number are sent as their string form. The local countdown length takes the new
        /// timeout plus 2 at once.
        /// </summary>
        public void ResetSettings(SettingInfo setInfo)
        {
            commonData.ConnectProfile profile = new commonData.ConnectProfile();
            profile.Command = "Language";
            profile.Message = setInfo.CurLang;
            SendMessage(profile);

            commonData.ConnectProfile autoLaunchProfile = new commonData.ConnectProfile();
            autoLaunchProfile.Command = "AutoLaunch";
            autoLaunchProfile.Message = setInfo.AutoLaunch+"";
            SendMessage(autoLaunchProfile);
            commonData.ConnectProfile minWindowProfile = new commonData.ConnectProfile();
            minWindowProfile.Command = "MinWindow";
            minWindowProfile.Message = setInfo.MinWindow + "";
            SendMessage(minWindowProfile);

            commonData.ConnectProfile timeoutProfile = new commonData.ConnectProfile();
            timeoutProfile.Command = "Timeout";
            timeoutProfile.Message = setInfo.TimeOutDuration + "";
            timeoutSpan = setInfo.TimeOutDuration + 2;
            timeout = setInfo.TimeOutDuration + 2;
            SendMessage(timeoutProfile);
        }

    }
}

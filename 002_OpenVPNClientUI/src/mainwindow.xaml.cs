/*
 * Shows the cached VPN profiles in a grid and lets the user add, rename, delete, connect,
 * disconnect and inspect them. It also mirrors the connection manager's events onto the profile in
 * curProfile, which is shared by selection, the connect button and every event handler, and each
 * handler drops events whose profile index does not match it. A connect runs
 * ConnectWithAuthDialog, which queues the credential dialog; on OK, runConnectProcess calls
 * Connect and blocks on a progress dialog until a handler calls complete on it. Manager messages
 * prefixed "LOG:" and "STAT:" are parsed into the profile's Detail fields. Renames pass through
 * the grid's begin and end edit events, which check the new name against the simple profile list
 * and save that list as JSON.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace OpenVPNClientUI
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Fields

        /// <summary>
        /// The profile the connect flow and every manager event handler act on. It is set by
        /// selecting a grid row or by the connect button, and events carrying any other profile
        /// index are ignored.
        /// </summary>
        public ProfileInfo curProfile = null;
        /// <summary>
        /// The profile under rename. It is set by hovering a row's name panel or when a cell edit
        /// begins, and Window_MouseDown commits the edit while its IsEdit is true.
        /// </summary>
        public ProfileInfo editProfile = null;
        /// <summary>
        /// Shared manager instance. Its event handlers are attached in Connect, not here.
        /// </summary>
        public ConnectHelper VPNManager = ConnectHelper.Instance();
        /// <summary>
        /// Name captured when a cell edit begins. A rejected rename restores it, and a new name
        /// equal to it is not counted as a duplicate.
        /// </summary>
        private string oldProfileName = "";
        /// <summary>
        /// Progress dialog of the latest connect run. Handlers only call complete on it, and only
        /// apply progress values, while it is non-null.
        /// </summary>
        private ConnectProcessing processDialog = null;
        /// <summary>
        /// True once the manager's event handlers have been attached by Connect.
        /// </summary>
        private bool isInit = false;

        #endregion Fields

        #region Constructors

        public MainWindow()
        {
           
            InitializeComponent();
            // The flag is cleared before the splash is shown, so the splash appears at most once
            // per run even if another MainWindow is created.
            if(App.isFirstLoad)// this is first load,show splash
            {
                App.isFirstLoad = false;
                SplashPage sp = new SplashPage();
                sp.ShowDialog();
            }
            // Chooses between the list view and the empty placeholder.
            Init();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Shows a connecting state with zero progress if a profile is already current when the
        /// window finishes loading.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (curProfile != null)
            {
                curProfile.Status = VPNStatus.Connecting;
                curProfile.ProcessValue = 0;
            }
        }

        /// <summary>
        /// Shows the grid and add button when the profile cache has entries, or only the empty
        /// placeholder when it has none. It runs again after an add or a delete so the view follows
        /// the list.
        /// </summary>
        private void Init()
        {
            if (ProfileCaches.GetInstance().ProfileList.Count == 0)
            {
                ProfileGrid.Visibility = Visibility.Hidden;
                btnAdd.Visibility = Visibility.Hidden;
                EmptyGrid.Visibility = Visibility.Visible;
            }
            else
            {
                ProfileGrid.Visibility = Visibility.Visible;
                btnAdd.Visibility = Visibility.Visible;
                EmptyGrid.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Asks the manager to connect curProfile, then sets Enabled to false on every cached
        /// profile, including curProfile. ConnectionEstablished later re-enables curProfile, and
        /// StopConnect(false) re-enables them all.
        /// </summary>
        private void Connect()
        {
            // Handlers are attached only on the first connect, so each event fires once per
            // window, not once per connect. isInit is set before Connect, so a throw does not
            // attach them again.
            if (!isInit)
            {
                try
                {
                    VPNManager.ConnectionEstablished += new EventHandler<string>(VPNManager_ConnectionEstablished);
                    VPNManager.ConnectionClosed += new EventHandler<string>(VPNManager_ConnectionClosed);
                    VPNManager.ConnectionTimedOut += new EventHandler<string>(VPNManager_ConnectionTimedOut);
                    VPNManager.LogReceived += new EventHandler<commonData.MessageInfo>(VPNManager_LogReceived);
                    VPNManager.DownloadFailed += new EventHandler<commonData.MessageInfo>(VPNManager_DownloadFailed);
                    VPNManager.CredFailed += new EventHandler<string>(VPNManager_CredFailed);
                    VPNManager.MD5Changed += new EventHandler<commonData.MessageInfo>(VPNManager_MD5Changed);
                    VPNManager.ConnectionProcess += new EventHandler<commonData.MessageInfo>(VPNManager_ConnectionProcess);
                    isInit = true;

                    VPNManager.Connect(curProfile);
                }
                catch (Exception e1)
                {
                    // A failure is only written to the console. The profile list below is still
                    // disabled.
                    Console.WriteLine(e1);
                }
            }
            else
            {
                VPNManager.Connect(curProfile);
            }

            //reset othe profile's connect status
            ObservableCollection<ProfileInfo> list = ProfileCaches.GetInstance().ProfileList;
            // Guarded for null before walking the list. Each entry, the connecting one included,
            // is disabled.
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].Enabled = false;
                }
            }
        }

        /// <summary>
        /// The message carries a percentage as text. Values of zero or less are skipped, so the bar
        /// never moves back, and nothing is applied before a progress dialog exists.
        /// </summary>
        private void VPNManager_ConnectionProcess(object? sender, commonData.MessageInfo e)
        {
            if (curProfile != null && curProfile.ProfileIndex == e.ProfileIndex)
            {
                if (processDialog != null)
                {
                    int value = int.Parse(e.Message);
                    if (value > 0)
                    {
                        curProfile.ProcessValue = value;
                    }
                }
            }
        }

        /// <summary>
        /// Credentials were rejected. The profile is marked AttemptFailed, progress is set to 100,
        /// its stored UserPass is cleared and the progress dialog is told the attempt is over.
        /// </summary>
        private void VPNManager_CredFailed(object? sender, string e)
        {
            if (curProfile != null && curProfile.ProfileIndex == e)
            {
                curProfile.Status = VPNStatus.AttemptFailed;
                curProfile.IsConnected = false;
                curProfile.ProcessValue = 100;
                curProfile.UserPass = "";
                if (processDialog != null)
                {
                    processDialog.complete();
                }
            }
        }

        /// <summary>
        /// Stores the new hash text on the profile and hands the profile to utility.resetMD5String.
        /// </summary>
        private void VPNManager_MD5Changed(object? sender, commonData.MessageInfo e)
        {
            if (curProfile != null && curProfile.ProfileIndex == e.ProfileIndex)
            {
                curProfile.md5String = e.Message;
                utility.resetMD5String(curProfile);
            }
        }

        /// <summary>
        /// Keeps the manager's failure text on the profile for display, and sets an unknown status
        /// with full progress and a cleared UserPass.
        /// </summary>
        private void VPNManager_DownloadFailed(object? sender, commonData.MessageInfo e)
        {
            if (curProfile != null && curProfile.ProfileIndex == e.ProfileIndex)
            {
                curProfile.FailedMessage = e.Message;
                curProfile.Status = VPNStatus.unKnown;
                curProfile.IsConnected = false;
                curProfile.ProcessValue = 100;
                curProfile.UserPass = "";
                if (processDialog != null)
                {
                    processDialog.complete();
                }
            }
        }

        /// <summary>
        /// Clears any failure text and calls StopConnect(false). That call resets every cached
        /// profile locally without asking the manager to stop again, because the connection is
        /// already closed.
        /// </summary>
        private void VPNManager_ConnectionClosed(object? sender, string e)
        {
            if (curProfile != null && curProfile.ProfileIndex == e)
            {
                curProfile.IsConnected = false;
                curProfile.Status = VPNStatus.unKnown;
                curProfile.FailedMessage = "";
                curProfile.ProcessValue = 100;
                curProfile.UserPass = "";
                StopConnect(false);
                if (processDialog != null)
                {
                    processDialog.complete();
                }
            }
        }

        /// <summary>
        /// Records the connect moment in ticks, which the STAT branch of VPNManager_LogReceived
        /// uses for Duration. It re-enables only this profile, so its row can be clicked again to
        /// disconnect.
        /// </summary>
        private void VPNManager_ConnectionEstablished(object? sender, string e)
        {
            if (curProfile != null && curProfile.ProfileIndex == e)
            {
                curProfile.Status = VPNStatus.Connected;
                curProfile.IsConnected = true;
                curProfile.ProcessValue = 100;
                curProfile.Detail.ConnectedTime = DateTime.Now.Ticks;
                curProfile.Enabled = true;
                if (processDialog != null)
                {
                    processDialog.complete();
                }
            }
        }

        /// <summary>
        /// The manager reported a timeout. Same reset as a credential failure but with TimeOut
        /// status, and the progress dialog is released.
        /// </summary>
        private void VPNManager_ConnectionTimedOut(object? sender, string e)
        {
            if (curProfile != null && curProfile.ProfileIndex == e)
            {
                curProfile.Status = VPNStatus.TimeOut;
                curProfile.IsConnected = false;
                curProfile.ProcessValue = 100;
                curProfile.UserPass = "";

                if (processDialog != null)
                {
                    processDialog.complete();
                }
            }
        }

        /// <summary>
        /// Parses one manager message for curProfile. The "LOG:" branches are separate ifs, not
        /// else-chained, so one line can match several markers. "STAT:" messages update traffic
        /// counters and the connection duration.
        /// </summary>
        private void VPNManager_LogReceived(object? sender, commonData.MessageInfo info)
        {
            if (curProfile == null || curProfile.ProfileIndex != info.ProfileIndex)
                return;
            string text = info.Message;
            if (text.StartsWith("LOG:"))
            {
                // Drops "LOG:" and the character after it, so "LOG: Session is ACTIVE" becomes
                // "Session is ACTIVE".
                string log = text.Substring(5);
                if (log.StartsWith("Session is ACTIVE"))
                {
                    if (curProfile != null)
                    {
                        curProfile.Status = VPNStatus.AquiredIP;
                    }

                }
                if (log.StartsWith("Contacting"))
                {
                    string[] serverStrs = log.Split(" ");
                    curProfile.Detail.Peer = serverStrs[1] + " " + serverStrs[3];
                }
                if (log.StartsWith("Creds:"))
                {
                    // Drops "Creds:" and one more character. The rest is read as user part "/"
                    // password part, and either empty marker makes the code stop the attempt,
                    // close the progress dialog and ask for credentials again.
                    log = log.Substring(7);
                    string[] creds = log.Split("/");
                    if (creds[0] == "UsernameEmpty" || creds[1] == "PasswordEmpty")
                    {
                        VPNManager.Stop(curProfile);

                        // The close is queued on the window's dispatcher, and the WindowState
                        // check closes only a dialog that is neither minimized nor maximized.
                        Dispatcher.BeginInvoke(() =>
                        {
                            if (processDialog != null && processDialog.WindowState == WindowState.Normal)
                            {
                                processDialog.Close();
                            }
                        });
                        // Sets the profile back to Connecting and queues the credential dialog. If
                        // the user confirms, a fresh connect run starts.
                        ConnectWithAuthDialog();

                    }
                }
                // The options block spans several lines. Each label line is followed by its value
                // on the next line, read as strs[i + 1].
                if (log.StartsWith("CAPTURED OPTIONS"))
                {
                    string[] strs = log.Split("\n");
                    for (int i = 0; i < strs.Length; i++)
                    {
                        if (strs[i].StartsWith("Tunnel Addresses:"))
                        {
                            string[] strips = strs[i + 1].Split("->");
                            curProfile.Detail.ClientIP = strips[0].Split("/")[0].Trim();
                        }
                        if (strs[i].StartsWith("DNS Servers:"))
                        {
                            curProfile.Detail.DNSServer = strs[i + 1].Trim();
                            if (strs.Length > (i + 2) && !strs[i + 2].Contains(":"))//防止出现两条DNS
                            {
                                curProfile.Detail.DNSServer += ",  " + strs[i + 2].Trim();
                            }
                        }

                        // The mode is decided by whether the label line itself contains ENABLE
                        // REROUTE_GW.
                        if (strs[i].StartsWith("Reroute Gateway:"))//Full Tunnel
                        {
                            if (strs[i].IndexOf("ENABLE REROUTE_GW") != -1)
                            {
                                curProfile.Detail.TunnelMode = "Full Tunnel";
                            }
                            else
                            {
                                curProfile.Detail.TunnelMode = "Split Tunnel";
                            }
                        }

                        // Replaces the subnet list, then reads every line after the label up to
                        // "Exclude Routes:". Each "dest/prefix" line gives Destination and a
                        // netmask from utility.getNetmask. i is advanced past the consumed lines
                        // so the outer loop does not scan them again.
                        if (strs[i].StartsWith("Add Routes:"))
                        {
                            curProfile.SubnetList = new SubnetCache();
                            string subnetsBegin = strs[i + 1];
                            while (!subnetsBegin.StartsWith("Exclude Routes:"))
                            {
                                subnet sub = new subnet();

                                string[] subnetStrs = subnetsBegin.Split("/");
                                sub.Destination = subnetStrs[0].Trim();
                                sub.Netmask = utility.getNetmask(subnetStrs[1].Trim());
                                curProfile.SubnetList.subnets.Add(sub);
                                i++;
                                subnetsBegin = strs[i + 1];
                            }
                            // TunnelMode is read as set so far, so it reflects this block only
                            // when the Reroute Gateway line came before Add Routes.
                            if (curProfile.Detail.TunnelMode == "Full Tunnel")
                            {
                                subnet s = new subnet();
                                s.Destination = "0.0.0.0";
                                s.Netmask = "0.0.0.0";
                                curProfile.SubnetList.subnets.Add(s);
                            }
                        }
                    }
                }

                // Handled like a credential failure. StopConnect(true) then asks the manager to
                // stop, and the local reset follows when ConnectionClosed arrives for this
                // profile.
                if (log.Contains("AUTH_FAILED"))
                {
                    curProfile.Status = VPNStatus.AttemptFailed;
                    curProfile.IsConnected = false;
                    curProfile.ProcessValue = 100;
                    curProfile.UserPass = "";
                    if (processDialog != null)
                    {
                        processDialog.complete();
                    }
                    StopConnect(true);
                }
                if (log.Contains("Server poll timeout"))
                {
                    // Poll timeouts are counted on the profile. The third one, when RetryTimes
                    // reaches 3, ends the attempt as TimeOut and requests a stop.
                    curProfile.RetryTimes++;
                    if (curProfile.RetryTimes >= 3)
                    {
                        curProfile.Status = VPNStatus.TimeOut;
                        curProfile.IsConnected = false;
                        curProfile.ProcessValue = 100;
                        curProfile.UserPass = "";
                        if (processDialog != null)
                        {
                            processDialog.complete();
                        }
                        StopConnect(true);
                    }
                }
            }
            //bytesread/byteswrite
            if (text.StartsWith("STAT:"))
            {
                // Drops "STAT:" and one more character, then splits "NAME=value" on "=".
                string[] strs = text.Substring(6).Split("=");
                if (strs[0] == "BYTES_IN")
                {
                    // Byte counts arrive as running totals. The difference from the previous total
                    // is the amount since the last message. For example, a stored BytesR of 1000
                    // and BYTES_IN=1500 give BytesRd 500 and BytesR 1500.
                    curProfile.Detail.BytesRd = Convert.ToDouble(strs[1]) - curProfile.Detail.BytesR;
                    curProfile.Detail.BytesR = Convert.ToDouble(strs[1]);
                }
                if (strs[0] == "BYTES_OUT")
                {
                    curProfile.Detail.BytesSd = Convert.ToDouble(strs[1]) - curProfile.Detail.BytesS;
                    curProfile.Detail.BytesS = Convert.ToDouble(strs[1]);
                }
                if (strs[0] == "PACKETS_IN")
                {
                    // Packet counts are kept as the raw text from the message.
                    curProfile.Detail.PacketsR = strs[1];
                }
                if (strs[0] == "PACKETS_OUT")
                {
                    curProfile.Detail.PacketsS = strs[1];
                }

                // Milliseconds, then whole seconds. Both timestamps are cut to milliseconds before
                // subtracting, so the result can be off by up to one millisecond. For example,
                // 3725 seconds gives 01:02:05.
                long changeValue = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond - curProfile.Detail.ConnectedTime / TimeSpan.TicksPerMillisecond;
                long durationTime = changeValue / 1000;

                int hours = (int)(durationTime) / 3600;

                int minute = (int)(durationTime - hours * 60 * 60) / 60;

                int seconds = (int)(durationTime - hours * 60 * 60 - minute * 60);

                // Each part is zero-padded to two digits, and hours of 100 or more are printed in
                // full. This runs for every STAT message, whatever counter it carries.
                curProfile.Detail.Duration = ((hours >= 10) ? hours.ToString() : ("0" + hours)) + ":" + ((minute >= 10) ? minute.ToString() : ("0" + minute)) + ":" + ((seconds >= 10) ? seconds.ToString() : ("0" + seconds));
            }
        }

        /// <summary>
        /// With true, this only asks the manager to stop curProfile and leaves the local reset to
        /// the ConnectionClosed handler. With false, it resets locally: every cached profile is
        /// disconnected and re-enabled, and its byte totals are zeroed so the next session's deltas
        /// start from 0.
        /// </summary>
        private void StopConnect(bool needStopserver)
        {
            if (needStopserver)
            {
                VPNManager.Stop(curProfile);
            }
            else
            {
                // Requires curProfile to be set.
                curProfile.IsConnected = false;
                ObservableCollection<ProfileInfo> list = ProfileCaches.GetInstance().ProfileList;
                if (list != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        list[i].IsConnected = false;
                        list[i].Enabled = true;
                        if (list[i].Detail != null)
                        {
                            list[i].Detail.BytesR = 0;
                            list[i].Detail.BytesS = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The add dialog is modal. Init runs after it closes so the empty placeholder gives way to
        /// the grid once a profile exists.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            AddProfile fm = new AddProfile();
            fm.Owner = this;
            fm.ShowDialog();
            Init();
        }

        private void Window_Closing(object? sender, System.ComponentModel.CancelEventArgs e)
        {
            // The closing tip appears unless the ini value is exactly "True".
            if (utility.ReadIniValue("Settings", "ShowNotify", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "openvpn.ini")) != "True")
            {
                CloseTip ct = new CloseTip();
                ct.Owner = this;
                ct.ShowDialog();
            }

            // Closing only hides the window, and cancelling the close keeps the application and
            // any connection running.
            Application.Current.MainWindow.Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// Deletes the selected row after the confirm dialog returns true. The grid index selects
        /// the ProfileCaches entry, the first simple profile with the same ProfileIndex is removed,
        /// and the simple list is saved as JSON before the view refreshes.
        /// </summary>
        private void Button_Click_Delete(object sender, RoutedEventArgs e)
        {
            int index = this.ProfileGrid.SelectedIndex;
            if (index == -1)
            {
                return;
            }
            // Proceeds only when the selected index is inside the list.
            if (ProfileCaches.GetInstance().ProfileList.Count >= (index + 1))
            {
                ProfileInfo item = ProfileCaches.GetInstance().ProfileList[index];

                if (item != null)
                {

                    DeleteDialog deleteDialog = new DeleteDialog();
                    deleteDialog.Owner = this;
                    deleteDialog.profileInfo = item;
                    bool? b = deleteDialog.ShowDialog();
                    if (b.HasValue && b.Value)
                    {
                        ProfileCaches.GetInstance().ProfileList.RemoveAt(index);
                        for (int i = 0; i < SimpleProfileCaches.GetInstance().SimpleProfileList.Count; i++)
                        {
                            if (SimpleProfileCaches.GetInstance().SimpleProfileList[i].ProfileIndex == item.ProfileIndex)
                            {
                                SimpleProfileCaches.GetInstance().SimpleProfileList.RemoveAt(i);
                                break;
                            }
                        }
                        utility.saveJSONObject(SimpleProfileCaches.GetInstance().SimpleProfileList);
                        Init();
                    }
                }
            }
        }

        /// <summary>
        /// Sets the profile to Connecting with zero progress, then queues the credential dialog on
        /// the dispatcher, so this method returns before the dialog opens. OK starts
        /// runConnectProcess, and any other result resets every profile through StopConnect(false).
        /// </summary>
        private void ConnectWithAuthDialog()
        {
            curProfile.Status = VPNStatus.Connecting;
            curProfile.ProcessValue = 0;

            Dispatcher.BeginInvoke(() =>
            {
                ConnectAuth cah = new ConnectAuth();
                cah.Owner = this;
                cah.CurProfileInfo = curProfile;
                bool? b = cah.ShowDialog();
                if (b.HasValue && b.Value)
                {
                    runConnectProcess();
                }
                else
                {
                    StopConnect(false);
                }
            });
        }

        /// <summary>
        /// Same start as ConnectWithAuthDialog but without a credential prompt.
        /// </summary>
        private void ConnectWithAuthData()
        {
            curProfile.Status = VPNStatus.Connecting;
            curProfile.ProcessValue = 0;
            runConnectProcess();
        }

        /// <summary>
        /// Connect is called before the modal progress dialog so manager events can drive it.
        /// ShowDialog blocks until that dialog closes. Afterwards utility.resetPassword runs, and
        /// the window either minimizes when connected and MinWindow is "True", or resets every
        /// profile when not connected.
        /// </summary>
        private void runConnectProcess()
        {
            Connect();
            processDialog = new ConnectProcessing();
            processDialog.CurProfileInfo = curProfile;
            processDialog.Owner = this;
            processDialog.ShowDialog();
            utility.resetPassword(curProfile);
            if (curProfile.IsConnected)
            {
                if (utility.ReadIniValue("Settings", "MinWindow", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "openvpn.ini")) == "True")
                {
                    this.WindowState = WindowState.Minimized;
                }

            }
            else
            {
                StopConnect(false);
            }
        }

        private void runConnectWithoutProcess()
        {
            // Acts only when UseLastProfile is exactly "True". It connects curProfile at once,
            // then connects again when ProfilePath is null or names no existing file, and queues
            // the credential dialog when the file exists.
            if (utility.ReadIniValue("Settings", "UseLastProfile", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "openvpn.ini")) == "True")
            {
                Connect();
                if (curProfile.ProfilePath != null)
                {
                    if (File.Exists(curProfile.ProfilePath) == false)
                    {
                        Connect();
                    }
                    else
                    {
                        ConnectWithAuthDialog();
                    }
                }
                else
                {
                    Connect();
                }
            }
        }

        /// <summary>
        /// Toggles the selected row. A row that is not connected becomes curProfile and starts the
        /// credential flow. Otherwise curProfile is disabled and a stop is requested, and the reset
        /// then follows from ConnectionClosed.
        /// </summary>
        private void Button_Click_Connect(object sender, RoutedEventArgs e)
        {
            int index = this.ProfileGrid.SelectedIndex;
            if (index != -1)
            {
                ObservableCollection<ProfileInfo> list = ProfileCaches.GetInstance().ProfileList;
                if (list != null && list.Count >= (index + 1))
                {
                    ProfileInfo item = ProfileCaches.GetInstance().ProfileList[index];
                    if (item != null && !item.IsConnected)
                    {
                        curProfile = item;
                        ConnectWithAuthDialog();
                    }
                    else
                    {
                        if (curProfile != null)
                        {
                            curProfile.Enabled = false;
                            StopConnect(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the status dialog for the selected row. It passes that row's SubnetList, which the
        /// "Add Routes:" parse in VPNManager_LogReceived fills.
        /// </summary>
        private void Button_Click_Status(object sender, RoutedEventArgs e)
        {
            int index = this.ProfileGrid.SelectedIndex;

            if (index == -1)
            {
                return;
            }
            ObservableCollection<ProfileInfo> list = ProfileCaches.GetInstance().ProfileList;
            if (list != null && list.Count >= (index + 1))
            {
                ProfileInfo item = ProfileCaches.GetInstance().ProfileList[index];

                if (item != null)
                {
                    showVPNStatus showStatus = new showVPNStatus();
                    showStatus.Owner = this;
                    showStatus.profileInfo = item;

                    showStatus.subnets = item.SubnetList.subnets;
                    showStatus.ShowDialog();
                }
            }
        }

        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            Settings setting = new Settings();
            setting.Owner = this;
            bool? b = setting.ShowDialog();
            // The manager receives new settings only when the dialog returns true.
            if (b.HasValue && b.Value)
            {
                VPNManager.ResetSettings(setting.CurSettingInfo);
            }
        }

        private void btnInfo_Click(object sender, RoutedEventArgs e)
        {
            About abt = new About();
            abt.Owner = this;
            abt.ShowDialog();
        }

        /// <summary>
        /// Commits a rename when the pointer leaves the text box. If another profile already has
        /// the typed name and it differs from oldProfileName, focus goes back to the box and
        /// nothing is saved. Otherwise the matching simple profile is renamed, the list is saved,
        /// editing ends and the selection is cleared.
        /// </summary>
        private void TextBox_MouseLeave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox != null)
            {
                List<SimpleProfile> simpleProfiles = SimpleProfileCaches.GetInstance().SimpleProfileList;
                if (simpleProfiles != null)
                {
                    for (int i = 0; i < simpleProfiles.Count; i++)
                    {
                        if (simpleProfiles[i].ProfileName == textBox.Text)
                        {
                            if (oldProfileName != textBox.Text)
                            {
                                textBox.Focus();
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    // The simple profile is found by curProfile's current name, so curProfile must
                    // still hold the old name at this point.
                    for (int i = 0; i < simpleProfiles.Count; i++)
                    {
                        if (simpleProfiles[i].ProfileName == curProfile.ProfileName)
                        {
                            simpleProfiles[i].ProfileName = textBox.Text;
                            break;
                        }
                    }
                }
                curProfile.ProfileName = textBox.Text;

                utility.saveJSONObject(SimpleProfileCaches.GetInstance().SimpleProfileList);
            }
            curProfile.IsEdit = false;
            Focus();
            this.ProfileGrid.SelectedIndex = -1;
        }

        /// <summary>
        /// Starts an edit of the current cell, which raises ProfileGrid_BeginningEdit.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            this.ProfileGrid.BeginEdit();
        }

        /// <summary>
        /// Clears CanEdit on every row, then makes the selected row curProfile and the only
        /// editable one. An index of -1 or one past the list keeps the previous curProfile.
        /// </summary>
        private void ProfileGrid_SelectedCellsChanged(object sender, SelectedCellsChangedEventArgs e)
        {
            ObservableCollection<ProfileInfo> list = ProfileCaches.GetInstance().ProfileList;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].CanEdit = false;
                }
            }
            if (this.ProfileGrid.SelectedIndex == -1 || this.ProfileGrid.SelectedIndex > (ProfileCaches.GetInstance().ProfileList.Count - 1))// -1 & out
            {
                return;
            }
            curProfile = ProfileCaches.GetInstance().ProfileList[this.ProfileGrid.SelectedIndex];
            curProfile.CanEdit = true;
        }

        /// <summary>
        /// Enter moves focus to the window and commits the edit, which raises
        /// ProfileGrid_CellEditEnding.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (Key.Enter == e.Key)
            {
                Focus();
                this.ProfileGrid.CommitEdit();
            }
        }

        /// <summary>
        /// A click anywhere on the window commits a rename in progress.
        /// </summary>
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (editProfile != null && editProfile.IsEdit)
            {
                Focus();
                this.ProfileGrid.CommitEdit();
            }
        }

        /// <summary>
        /// Hovering a row's name panel selects that row and makes it the edit target. The panel's
        /// second child TextBlock carries the profile index in its Tag. Hovering does nothing while
        /// any row is being edited, so a rename keeps its row.
        /// </summary>
        private void StackPanel_MouseEnter(object sender, MouseEventArgs e)
        {
            StackPanel stackPanel = (StackPanel)sender;
            if (stackPanel == null)
            {
                return;
            }
            if (VisualTreeHelper.GetChildrenCount(stackPanel) < 2)
            {
                return;
            }
            TextBlock textBlock = VisualTreeHelper.GetChild(stackPanel, 1) as TextBlock;
            if (textBlock != null)
            {
                ObservableCollection<ProfileInfo> list = ProfileCaches.GetInstance().ProfileList;
                if (list != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list[i].IsEdit)
                        {
                            return;
                        }
                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        list[i].CanEdit = false;
                        if ((string)textBlock.Tag == list[i].ProfileIndex)
                        {
                            this.ProfileGrid.SelectedIndex = i;
                            this.editProfile = ProfileCaches.GetInstance().ProfileList[i];
                            this.editProfile.CanEdit = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks the selected row as editing, hides its edit affordance and saves its name in
        /// oldProfileName for a possible restore.
        /// </summary>
        private void ProfileGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (this.ProfileGrid.SelectedIndex != -1)
            {
                this.editProfile = ProfileCaches.GetInstance().ProfileList[this.ProfileGrid.SelectedIndex];
                this.editProfile.IsEdit = true;
                this.editProfile.CanEdit = false;
                this.oldProfileName = this.editProfile.ProfileName;
            }
        }

        /// <summary>
        /// Validates and saves a rename. The new name is read from the TextBox that is the second
        /// child of the StackPanel in the editing presenter. Empty names, names failing
        /// utility.IsValidFilePath and names held by another simple profile restore oldProfileName
        /// and cancel the edit. An accepted name updates the simple profile with the same index and
        /// is saved as JSON.
        /// </summary>
        private void ProfileGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            if (this.editProfile == null)
            {
                return;
            }
            if (e.EditAction == DataGridEditAction.Cancel)
            {
                this.editProfile.IsEdit = false;
                return;
            }
            ContentPresenter presenter = e.EditingElement as ContentPresenter;
            if (presenter != null && VisualTreeHelper.GetChildrenCount(presenter) > 0)
            {
                StackPanel stackPanel = null;
                try
                {
                    stackPanel = VisualTreeHelper.GetChild(presenter, 0) as StackPanel;
                }
                catch
                {
                    // ignored
                }

                // Without the expected panel the edit is left as it is.
                if (stackPanel == null)
                {
                    return;
                }

                TextBox textBoxEditName = null;
                if (VisualTreeHelper.GetChildrenCount(stackPanel) > 1)
                {
                    try
                    {
                        textBoxEditName = VisualTreeHelper.GetChild(stackPanel, 1) as TextBox;
                    }
                    catch
                    {
                        // ignored
                    }
                }
                if (textBoxEditName != null)
                {
                    string temp = textBoxEditName.Text;
                    List<SimpleProfile> simpleProfiles = SimpleProfileCaches.GetInstance().SimpleProfileList;
                    if (simpleProfiles != null)
                    {
                        if (string.IsNullOrEmpty(temp))
                        {
                            this.editProfile.ProfileName = oldProfileName;
                            this.editProfile.IsEdit = false;
                            this.ProfileGrid.CancelEdit();
                            return;
                        }

                        if (!utility.IsValidFilePath(temp))
                        {
                            this.editProfile.ProfileName = oldProfileName;
                            this.editProfile.IsEdit = false;
                            this.ProfileGrid.CancelEdit();
                            return;
                        }
                        // The duplicate check is skipped when the name is unchanged, so a profile
                        // is never rejected for matching its own name.
                        if (oldProfileName != temp)
                        {
                            for (int i = 0; i < simpleProfiles.Count; i++)
                            {
                                if (simpleProfiles[i].ProfileName == temp)
                                {
                                    this.editProfile.ProfileName = oldProfileName;
                                    this.editProfile.IsEdit = false;
                                    this.ProfileGrid.CancelEdit();
                                    return;
                                }
                            }
                        }
                        // Here the simple profile is matched by the profile index in the TextBox's
                        // Tag, not by name.
                        for (int i = 0; i < simpleProfiles.Count; i++)
                        {
                            if (simpleProfiles[i].ProfileIndex == (string)textBoxEditName.Tag)
                            {
                                simpleProfiles[i].ProfileName = textBoxEditName.Text;
                                break;
                            }
                        }
                    }
                    // Applied and saved even when the simple profile list is null.
                    this.editProfile.ProfileName = textBoxEditName.Text;

                    utility.saveJSONObject(SimpleProfileCaches.GetInstance().SimpleProfileList);
                    this.editProfile.IsEdit = false;
                    return;
                }
                else
                {
                    // With no name box found, the edit is cancelled.
                    this.ProfileGrid.CancelEdit();
                    return;
                }
            }
        }

        /// <summary>
        /// Clears CanEdit on every row when the pointer leaves the edit button.
        /// </summary>
        private void btnEdit_MouseLeave(object sender, MouseEventArgs e)
        {
            ObservableCollection<ProfileInfo> list = ProfileCaches.GetInstance().ProfileList;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].CanEdit = false;
                }
            }
        }

        #endregion Methods
    }
}

/*
 * Turns raw values into display text for WPF bindings: combined throughput with binary units, VPN
 * status and failure reasons as localized messages, and timeout seconds as labels, with all text
 * fetched by key from application resources. Two lazily created singletons hold data in memory.
 * One fills its log list from a two-lines-per-entry log file, newest first, and prepends live
 * entries. The other loads profiles once from a JSON file. A tray-icon command hides, shows or
 * shuts down the app according to a string parameter.
 */
using Hardcodet.Wpf.TaskbarNotification;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Data;



namespace OpenVPNClientUI
{
    /// <summary>
    /// Sums send and receive into one rate and picks the largest unit the sum exceeds, dividing by
    /// 1024 per step and rounding to two places. For example, 2,500,000 plus 500,000 gives
    /// 3,000,000, which is above 1,048,576, so the result is "2.86MB/s". A sum of exactly 1024 is
    /// not above 1024 and stays "1024B/s".
    /// </summary>
    public class ThoughputConvert : System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return Visibility.Visible;
            // The casts unbox, so value[0] and value[1] must arrive as doubles and value[2] as a
            // long, or an InvalidCastException is thrown.
            double Send = (double) value[0];
            double Receive = (double) value[1];
            double ThroughputLimit = (long) value[2];
            Send = Send + Receive;
            if (Send > 1024 * 1024 * 1024) {
                return (Math.Round(Send / 1024 / 1024 / 1024, 2)).ToString() + "GB/s";
            }else if (Send > 1024 * 1024) {
                return (Math.Round(Send / 1024 / 1024, 2)).ToString() + "MB/s";
            } else if (Send > 1024)
            {
                return (Math.Round(Send / 1024, 2)).ToString() + "KB/s";
            } else
            {
                return Send.ToString() + "B/s";
            }
        }
        public Object[] ConvertBack(Object value, Type[] targetType, Object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }


    /// <summary>
    /// Maps a single VPNStatus to its localized text. AttemptFailed, TimeOut and unKnown share the
    /// generic failure message here; FailedStatusConvertToString gives the detailed reason. Any
    /// status not listed yields an empty string.
    /// </summary>
    public class VPNStatusConvert : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return "";
            }
            string ret = "";
            VPNStatus status = (VPNStatus)value;
            
            switch (status)
            {
                case VPNStatus.Connecting:
                    //  正在連線至伺服器
                    ret = Application.Current.FindResource(ResKey.Res_VPNStatus_Connecting).ToString();
                    break;
                case VPNStatus.AquiredIP:
                    //  正在取得、設定IP
                    ret = Application.Current.FindResource(ResKey.Res_VPNStatus_AquiredIP).ToString();
                    break;
                case VPNStatus.AttemptFailed:
                case VPNStatus.TimeOut:
                case VPNStatus.unKnown:
                    // 連線逾時
                    ret = Application.Current.FindResource(ResKey.Res_VPNStatus_AttemptFailed).ToString();
                    break;
                case VPNStatus.Connected:
                    // 已連線
                    ret = Application.Current.FindResource(ResKey.Res_VPNStatus_Connected).ToString();
                    break;
            }
            if (ret == null)
            {
                ret = "";
            }
            return ret;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return 0;
        }

    }

    /// <summary>
    /// Expects the status at value[0] and a free-text message at value[1]. AttemptFailed is shown
    /// as an invalid password and TimeOut as a timeout. Only unKnown passes the raw message
    /// through. Every other status, Connected included, produces an empty string.
    /// </summary>
    public class FailedStatusConvertToString : System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string ret = "";

            VPNStatus status = (VPNStatus)value[0];
            string msg = (string)value[1];

            switch (status)
            {
                case VPNStatus.AttemptFailed:
                    //  密碼錯誤
                    ret = Application.Current.FindResource(ResKey.Res_VPNStatus_InvalidPass).ToString();
                    break;
                case VPNStatus.TimeOut:
                    ret = Application.Current.FindResource(ResKey.Res_VPNStatus_Timeout).ToString();
                    break;
                case VPNStatus.unKnown:
                    ret = msg;
                    break;
            }
            // Reached when the unKnown message is null, so the binding gets an empty string
            // instead of null.
            if (ret == null)
            {
                ret = "";
            }
            return ret;
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }

    /// <summary>
    /// Only the four offered timeout choices map to text, so 60 becomes "1 " plus the "setting_min"
    /// resource. Any other integer returns an empty string, and a non-int value fails the unboxing
    /// cast.
    /// </summary>
    public class TimeoutConvertToString : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string ret = "";
            int type = (int)value;
            switch (type)
            {
                case 15:
                    //  15秒
                    ret = "15 "+ Application.Current.FindResource("setting_sec").ToString();
                    break;
                case 30:
                    //  30秒
                    ret = "30 " + Application.Current.FindResource("setting_sec").ToString();
                    break;
                case 60:
                    //  1分鐘
                    ret = "1 " + Application.Current.FindResource("setting_min").ToString();
                    break;
                case 120:
                    //  2分鐘
                    ret = "2 " + Application.Current.FindResource("setting_min").ToString();
                    break;
            }
            return ret;
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Process-wide cache of parsed log entries, kept newest first. Both getLogs and AddLogs parse
    /// the same header layout: three bracketed fields holding type, profile key and time.
    /// </summary>
    public class LogTempCaches
    {
        private static LogTempCaches AllLogInstance = null;
        /// <summary>
        /// Static, so the read in getLogs and the deletes in ClearLogs exclude each other; LogList
        /// itself is not guarded by this lock.
        /// </summary>
        private static ReaderWriterLockSlim rwls = new ReaderWriterLockSlim();
        public List<LogInfo> LogList = new List<LogInfo>();

        public static LogTempCaches GetInstance()
        {
            if (AllLogInstance == null)
            {
                AllLogInstance = new LogTempCaches();
            }
            return AllLogInstance;
        }


        private LogTempCaches() { }

        /// <summary>
        /// True while getLogs runs. An exception thrown during parsing skips the reset at the end
        /// and leaves it true.
        /// </summary>
        public bool isLoading;

        public void getLogs()
        {
            isLoading = true;
            var logPath = System.IO.Path.Combine(utility.userDirectory, "Logs/DalvoRaVPN.log");
            if (System.IO.File.Exists(logPath))
            {
               
                // File.ReadLines is lazy, so ToList runs inside the lock so that the whole file is
                // read before a delete can take the write lock.
                rwls.EnterReadLock(); 
                List<string> lines;
                try
                {
                    lines = System.IO.File.ReadLines(logPath, System.Text.Encoding.UTF8).ToList();
                }
                finally
                {
                    rwls.ExitReadLock();
                }
                var localStatusList = new List<LogInfo>();


                // Each entry occupies two lines, a bracketed header and then its message, so the
                // loop steps by two. With an odd line count, a final header that resolves a
                // profile makes ElementAt(i + 1) throw.
                for (int i = 0; i < lines.Count(); i = i + 2)
                {
                    // The lookbehind and lookahead exclude the brackets, and the lazy quantifier
                    // stops at the first closing bracket. A header "[A][B][C] rest" therefore
                    // yields A, B and C as three separate matches.
                    var pattern = @"(?<=\[)(.+?)(?=\])";
                    var match = Regex.Matches(lines.ElementAt(i), pattern);
                    LogInfo local = new LogInfo();
                    if (match.Count >= 3)
                    {
                        local.LogType = match[0].Groups[1].Value;
                        //  解決過去log未即時取得正確Profile名稱問題,當取不到Profile名稱則不紀錄log
                        string ProfileServer = ProfileCaches.GetInstance().getProfileServer(match[1].Groups[1].Value);
                        if(ProfileServer!=null && ProfileServer != "")
                        {
                            local.ProfileServer = ProfileServer;
                            // DateTime.Parse uses the current culture and throws on text it cannot
                            // read, which aborts the whole load.
                            local.LogTime = DateTime.Parse(match[2].Groups[1].Value);
                            local.Message = lines.ElementAt(i+1);
                            // Tabs stand in for line breaks so a message fits on one line.
                            // Trailing tabs are trimmed first so they don't become trailing
                            // newlines; "a\tb\t" ends as "a\nb".
                            local.Message = local.Message.TrimEnd('\t');
                            local.Message = local.Message.Replace("\t", "\n");
                            localStatusList.Add(local);
                        }
                    }
                }
                localStatusList = new List<LogInfo>(localStatusList.OrderByDescending(item => item.LogTime));
                // The list reference is replaced as a whole, so code still holding the previous
                // LogList keeps the old contents.
                LogList = localStatusList;
            }
            isLoading = false;
        }


        /// <summary>
        /// Empties the in-memory list, then deletes each top-level file in the Logs folder under
        /// its own write lock. A file that cannot be deleted throws and leaves the later files in
        /// place.
        /// </summary>
        public void ClearLogs()
        {
            LogList.Clear();
            var logDirPath = System.IO.Path.Combine(utility.userDirectory, "Logs");
            if (System.IO.Directory.Exists(logDirPath))
            {
                var logfiles = System.IO.Directory.GetFiles(logDirPath);
                for(int j = 0; j < logfiles.Length; j++)
                {
                    rwls.EnterWriteLock();
                    try
                    {
                        System.IO.File.Delete(logfiles[j]);
                    }
                    finally
                    {
                        rwls.ExitWriteLock();
                    }
                }
                  
            }
        }

        /// <summary>
        /// Parses one live entry with the same header rules as getLogs. The message is already
        /// newline-formatted, so only trailing newlines are trimmed. The entry goes to index 0,
        /// which keeps the list newest first only if it is newer than every cached entry.
        /// </summary>
        public void AddLogs(string messageTitle, string message)
        {
            var pattern = @"(?<=\[)(.+?)(?=\])";
            var match = Regex.Matches(messageTitle, pattern);
            LogInfo local = new LogInfo();
            if (match.Count >= 3)
            {
                local.LogType = match[0].Groups[1].Value;
                //  解決過去log未即時取得正確Profile名稱問題,當取不到Profile名稱則不紀錄log
                string ProfileServer = ProfileCaches.GetInstance().getProfileServer(match[1].Groups[1].Value);
                if (ProfileServer != null && ProfileServer != "")
                {
                    local.ProfileServer = ProfileServer;
                    local.LogTime = DateTime.Parse(match[2].Groups[1].Value);
                    local.Message = message;
                    local.Message = local.Message.TrimEnd('\n');
                    LogList.Insert(0, local);
                }
            }

        }

    }

    class TaskbarIconViewModel : ViewModelBase
    {

        public RelayCommand NotifyCommand
        {
            get
            {
                // A new command object is built on every get. The parameter is compared as a
                // string: "0" hides the main window, "111" shows and activates it, "999" shuts
                // down, and anything else does nothing. A null parameter throws on ToString.
                return new RelayCommand((type) =>
                {
                    if (type.ToString() == "0")
                    {
                        Application.Current.MainWindow.Hide();
                    }


                    if (type.ToString() == "111")
                    {
                        Application.Current.MainWindow.Show();
                        Application.Current.MainWindow.Activate();
                    }
                    if (type.ToString() == "999")
                    {
                        Application.Current.Shutdown();
                    }

                }, null);
            }
        }
    }

    /// <summary>
    /// Lazily built singleton whose constructor loads the profile list once; later changes to the
    /// file are not re-read.
    /// </summary>
    public class SimpleProfileCaches
    {
        private static SimpleProfileCaches AllProfileInstance;

        public List<SimpleProfile> SimpleProfileList { get; set; }

        public static SimpleProfileCaches GetInstance()
        {
            if (AllProfileInstance == null)
            {
                AllProfileInstance = new SimpleProfileCaches();
            }
            return AllProfileInstance;
        }



        private SimpleProfileCaches() {
            string filePath = utility.profileDataPath;
            if (System.IO.File.Exists(filePath))
            {
                // ReadAllText sits outside the try, so an I/O error here escapes the constructor,
                // while bad JSON only yields an empty list.
                String jsonString = System.IO.File.ReadAllText(filePath, Encoding.UTF8);

                try
                {
                    SimpleProfileList = JsonConvert.DeserializeObject<List<SimpleProfile>>(jsonString);
                    // DeserializeObject returns null for JSON text "null", so this keeps the list
                    // non-null.
                    if (SimpleProfileList == null)
                    {
                        SimpleProfileList = new List<SimpleProfile>();
                    }
               
                }
                catch (System.Exception)
                {

                    SimpleProfileList = new List<SimpleProfile>();
                }
            
            }
            else
            {
                //  默认无任何设定
                SimpleProfileList = new List<SimpleProfile>();
            }
        }


        /// <summary>
        /// Sets the matching profile's flag to islast and clears it on all the others. For example,
        /// ("2", true) on indexes 1, 2 and 3 leaves only 2 true, while ("2", false) clears every
        /// flag. Duplicate indexes all receive the same value.
        /// </summary>
        public void ResetIsLast(string ProfileIndex, bool islast)
        {
            var TempList = SimpleProfileList;
            if (TempList != null)
            {
                for (int i = 0; i < TempList.Count; i++)
                {
                    if (TempList[i].ProfileIndex == ProfileIndex)
                    {
                        TempList[i].IsLast = islast;
                    }
                    else
                    {
                        TempList[i].IsLast = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shape of each element in the profile JSON file; Json.NET maps properties by name, so
    /// renaming one changes the stored key.
    /// </summary>
    public class SimpleProfile
    {
        /// <summary>
        /// Profile唯一识别
        /// </summary>
        public string ProfileIndex { get; set; }
        /// <summary>
        /// Profile名称
        /// </summary>
        public string ProfileName { get; set; }
        /// <summary>
        /// 伺服器
        /// </summary>
        public string VPNServer { get; set; }

        public string md5String { get; set; }
        /// <summary>
        /// 使用者名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string UserPass { get; set; }

        /// <summary>
        /// Kept by ResetIsLast so that only entries sharing one ProfileIndex can be true at a time.
        /// </summary>
        public bool IsLast { get; set; }
    }


    /// <summary>
    /// Keys into the application resource dictionaries. Changing a value breaks every FindResource
    /// call that uses it.
    /// </summary>
    public class ResKey
    {
        public const string Res_VPNStatus_Connecting = "msg_co_server";
        public const string Res_VPNStatus_AquiredIP = "msg_acquiring";
        public const string Res_VPNStatus_Connected = "msg_connect_ok";
        public const string Res_VPNStatus_AttemptFailed = "msg_connect_failed";
        public const string Res_VPNStatus_InvalidPass = "msg_invalidpass";
        public const string Res_VPNStatus_Timeout = "msg_timeout";

        /// <summary>
        /// Input-validation message keys; as with the status keys above, each value must exist in
        /// the loaded resources.
        /// </summary>
        public const string ResInputError_UserName = "InputError_UserName";
        public const string ResInputError_Password = "InputError_Password";
        public const string ResInputError_ProfileName = "msg_invalidPath";
        public const string ResInputError_ProfileName_Exist = "msg_profileExist";
        public const string ResInputError_VPNServer = "msg_invalidIP";
    }

    public class CategoryInfo
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}

using System;

namespace OpenVPNClientUI
{
    /// <summary>
    /// The JSON datagrams exchanged with the local service.
    /// </summary>
    public class commonData
    {
        /// <summary>
        /// Service to program.
        /// </summary>
        public class MessageInfo
        {
            public string Type { get; set; }
            public string ProfileIndex { get; set; }
            public string Message { get; set; }
        }

        /// <summary>
        /// Program to service.
        /// </summary>
        public class ConnectProfile
        {
            public string Command { get; set; }
            public string ProfileIndex { get; set; }
            public string VPNServer { get; set; }
            public string ProfileName { get; set; }
            public string ProfilePath { get; set; }
            public string md5String { get; set; }
            public string UserName { get; set; }
            public string UserPass { get; set; }
            public string Message { get; set; }
        }
    }

    public class SettingInfo
    {
        public string CurLang { get; set; }
        public bool AutoLaunch { get; set; }
        public bool MinWindow { get; set; }
        /// <summary>
        /// Seconds.
        /// </summary>
        public int TimeOutDuration { get; set; }
        public bool ShowNotify { get; set; }
    }

    public class LogInfo
    {
        public string LogType { get; set; }
        public string ProfileServer { get; set; }
        public DateTime LogTime { get; set; }
        public string Message { get; set; }
    }
}

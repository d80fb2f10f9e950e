/*
 * Holds the data that the profile windows bind to: a connection status enum, a holder for a subnet
 * list, DetailInfo for live connection figures, and ProfileInfo for one profile. Every property
 * setter routes through SetProperty from ViewModelBase. ProfileInfo validates itself through
 * IDataErrorInfo: the indexer checks one named field, and Error asks the indexer for the server
 * first and the name second. A name's uniqueness is checked against SimpleProfileCaches' saved
 * list, not against ProfileCaches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace OpenVPNClientUI
{
    /// <summary>
    /// Declaration order fixes the underlying values 0 to 5, and a new ProfileInfo starts at
    /// unKnown.
    /// </summary>
    public enum VPNStatus
    {
        Connecting,
        AquiredIP,
        Connected,
        AttemptFailed,
        TimeOut,
        unKnown
    }

    public class subnet
    {
        public string Destination { get; set; }
        public string Netmask { get; set; }
    }

    public class SubnetCache
    {
        public List<subnet> subnets = new List<subnet>();
    }

    /// <summary>
    /// What a connection reports: filled from the service's log and STAT lines.
    /// </summary>
    public class DetailInfo : ViewModelBase
    {
        private long connectedTime;
        /// <summary>
        /// Packet counts are held as strings starting at "0", while the byte counters below are
        /// doubles starting at 0.
        /// </summary>
        private string peer = "", clientIP = "", dnsServer = "", tunnelMode = "", packetsR = "0", packetsS = "0", duration = "";
        private double bytesR, bytesRd, bytesS, bytesSd;

        /// <summary>
        /// Ticks of the moment the connection was established.
        /// </summary>
        public long ConnectedTime { get => connectedTime; set => SetProperty(ref connectedTime, value); }
        public string Peer { get => peer; set => SetProperty(ref peer, value); }
        public string ClientIP { get => clientIP; set => SetProperty(ref clientIP, value); }
        public string DNSServer { get => dnsServer; set => SetProperty(ref dnsServer, value); }
        public string TunnelMode { get => tunnelMode; set => SetProperty(ref tunnelMode, value); }
        public double BytesR { get => bytesR; set => SetProperty(ref bytesR, value); }
        public double BytesRd { get => bytesRd; set => SetProperty(ref bytesRd, value); }
        public double BytesS { get => bytesS; set => SetProperty(ref bytesS, value); }
        public double BytesSd { get => bytesSd; set => SetProperty(ref bytesSd, value); }
        public string PacketsR { get => packetsR; set => SetProperty(ref packetsR, value); }
        public string PacketsS { get => packetsS; set => SetProperty(ref packetsS, value); }
        public string Duration { get => duration; set => SetProperty(ref duration, value); }
    }

    /// <summary>
    /// One profile as the windows show it. Its rules return resource keys, not texts.
    /// </summary>
    public class ProfileInfo : ViewModelBase, IDataErrorInfo
    {
        /// <summary>
        /// Only profilePath has no initializer, so it stays null until set, while every other
        /// string starts as "".
        /// </summary>
        private string profileIndex = "", profileName = "", vpnServer = "", profilePath, md5 = "", userName = "", userPass = "", failedMessage = "";
        /// <summary>
        /// Enabled starts true, and every other flag starts false.
        /// </summary>
        private bool isSaved, enabled = true, isConnected, isEdit, canEdit;
        private VPNStatus status = VPNStatus.unKnown;
        private int processValue, retryTimes;
        private SubnetCache subnetList = new SubnetCache();

        public string ProfileIndex { get => profileIndex; set => SetProperty(ref profileIndex, value); }
        public string ProfileName { get => profileName; set => SetProperty(ref profileName, value); }
        public string VPNServer { get => vpnServer; set => SetProperty(ref vpnServer, value); }
        public string ProfilePath { get => profilePath; set => SetProperty(ref profilePath, value); }
        public string md5String { get => md5; set => SetProperty(ref md5, value); }
        public string UserName { get => userName; set => SetProperty(ref userName, value); }
        public string UserPass { get => userPass; set => SetProperty(ref userPass, value); }
        public bool IsSaved { get => isSaved; set => SetProperty(ref isSaved, value); }
        public bool Enabled { get => enabled; set => SetProperty(ref enabled, value); }
        public bool IsConnected { get => isConnected; set => SetProperty(ref isConnected, value); }
        public VPNStatus Status { get => status; set => SetProperty(ref status, value); }
        public int ProcessValue { get => processValue; set => SetProperty(ref processValue, value); }
        public string FailedMessage { get => failedMessage; set => SetProperty(ref failedMessage, value); }
        public int RetryTimes { get => retryTimes; set => SetProperty(ref retryTimes, value); }
        public bool IsEdit { get => isEdit; set => SetProperty(ref isEdit, value); }
        public bool CanEdit { get => canEdit; set => SetProperty(ref canEdit, value); }
        /// <summary>
        /// Detail is get-only and made with the profile, so bindings to it always see the same
        /// object, whose fields change in place.
        /// </summary>
        public DetailInfo Detail { get; } = new DetailInfo();
        /// <summary>
        /// Assigning null stores a fresh empty SubnetCache, so SubnetList.subnets can be enumerated
        /// without a null check.
        /// </summary>
        public SubnetCache SubnetList { get => subnetList; set => SetProperty(ref subnetList, value ?? new SubnetCache()); }

        public string Error
        {
            get
            {
                // When both fields are invalid, only the server's key is returned, and "" from
                // both means the profile is valid.
                string error = this["VPNServer"];
                return error != "" ? error : this["ProfileName"];
            }
        }

        /// <summary>
        /// An empty field is no error here: AddProfile keeps Add off until both are filled.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                // A server value with a space, such as "my server", gives Unknown and returns the
                // server error key.
                if (columnName == "VPNServer" && !string.IsNullOrEmpty(VPNServer) && Uri.CheckHostName(VPNServer) == UriHostNameType.Unknown)
                {
                    return ResKey.ResInputError_VPNServer;
                }
                if (columnName == "ProfileName" && !string.IsNullOrEmpty(ProfileName))
                {
                    // The path check runs before the duplicate check, so a name that fails both
                    // reports only this key.
                    if (!utility.IsValidFilePath(ProfileName))
                    {
                        return ResKey.ResInputError_ProfileName;
                    }
                    foreach (SimpleProfile saved in SimpleProfileCaches.GetInstance().SimpleProfileList)
                    {
                        // Comparing indexes lets a profile keep its own name while it is edited.
                        // Editing saved index "2" named "Work" passes, but a new profile with
                        // index "" named "Work" clashes with it, and the match is case-sensitive.
                        if (saved.ProfileName == ProfileName && saved.ProfileIndex != ProfileIndex)
                        {
                            return ResKey.ResInputError_ProfileName_Exist;
                        }
                    }
                }
                // Any other column name, or a field that is empty, gives "", which the binding
                // treats as no error.
                return "";
            }
        }
    }
}

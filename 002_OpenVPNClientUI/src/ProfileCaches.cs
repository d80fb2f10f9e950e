/*
 * Keeps one shared, lazily built list of ProfileInfo copied from the saved SimpleProfile list when
 * it is first requested, and looks up a profile's server by index. The copy is taken once, so
 * later edits to the saved list appear here only if code also changes ProfileList.
 */
using System.Collections.ObjectModel;

namespace OpenVPNClientUI
{
    /// <summary>
    /// The profiles that the main window lists, made once from the saved list.
    /// </summary>
    public class ProfileCaches
    {
        private static ProfileCaches instance;

        public ObservableCollection<ProfileInfo> ProfileList { get; set; }

        public static ProfileCaches GetInstance()
        {
            // Only the first call builds the list; every later call returns that same object and
            // its snapshot.
            if (instance == null)
            {
                instance = new ProfileCaches();
            }
            return instance;
        }

        private ProfileCaches()
        {
            ProfileList = new ObservableCollection<ProfileInfo>();
            foreach (SimpleProfile saved in SimpleProfileCaches.GetInstance().SimpleProfileList)
            {
                ProfileInfo info = new ProfileInfo();
                info.ProfileIndex = saved.ProfileIndex;
                info.ProfileName = saved.ProfileName;
                info.VPNServer = saved.VPNServer;
                // A null md5String or UserName becomes "", so bindings and later comparisons see
                // an empty string and never null.
                info.md5String = saved.md5String ?? "";
                info.UserName = saved.UserName ?? "";
                // A saved profile with user name "alice" is marked saved; one whose user name is
                // null or "" is not.
                info.IsSaved = !string.IsNullOrEmpty(saved.UserName);
                ProfileList.Add(info);
            }
        }

        /// <summary>
        /// That profile's server, or "".
        /// </summary>
        public string getProfileServer(string profileIndex)
        {
            foreach (ProfileInfo info in ProfileList)
            {
                // The first match wins, so if two profiles share an index, the earlier one's
                // server is returned.
                if (info.ProfileIndex == profileIndex)
                {
                    return info.VPNServer;
                }
            }
            return "";
        }
    }
}

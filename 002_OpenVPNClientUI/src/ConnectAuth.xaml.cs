/*
 * Shows a credentials dialog for one VPN profile whose fields bind to profileInfo. Window_Loaded
 * resets the name and password and disables Connect, then listens to the profile so that Connect
 * turns on only when both fields are non-empty. Confirming writes the name, or a blank, into the
 * cached profile list with the same name, saves that list and closes with DialogResult true.
 * Closing removes the listener. downloadProfile posts the credentials to the profile's server and
 * writes the returned configuration to Config/<ProfileName>.ovpn. profileInfo must be set before
 * the window is shown, because Loaded and Closed both use it.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace OpenVPNClientUI
{
    /// <summary>
    /// ConnectAuth.xaml 的交互逻辑
    /// </summary>
    public partial class ConnectAuth : Window
    {
        public ProfileInfo profileInfo;
        public ProfileInfo CurProfileInfo { get => profileInfo; set => profileInfo = value; }
        /// <summary>
        /// This is a relative folder, resolved against the current working directory.
        /// </summary>
        private String configPath = "Config";
        private String apiStr = "/api/openvpn/export/getAuth";
        private String key = "YOUR_API_KEY";
        private String value = "YOUR_API_SECRET";
        public ConnectAuth()
        {
            InitializeComponent();
            // Without this, the profile would keep a reference to the closed window and keep
            // calling its handler.
            this.Closed += (s, e) => profileInfo.PropertyChanged -= ProfileInfo_PropertyChanged;
        }

        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void connect_Click(object sender, RoutedEventArgs e)
        {
            // The profile name is the match key, and every entry with that name is updated.
            List<SimpleProfile> simpleProfileList = SimpleProfileCaches.GetInstance().SimpleProfileList;
            if (simpleProfileList != null)
            {
                for (int i = 0; i < simpleProfileList.Count; i++)
                {
                    if (simpleProfileList[i].ProfileName == CurProfileInfo.ProfileName)
                    {
                        // The cached password is always blank. The name is kept only when the user
                        // chose to save it.
                        if (profileInfo.IsSaved)
                        {
                            simpleProfileList[i].UserName = CurProfileInfo.UserName;
                            simpleProfileList[i].UserPass = "";
                        }
                        else
                        {
                            simpleProfileList[i].UserName = "";
                            simpleProfileList[i].UserPass = "";
                        }
                    }
                }
            }
            // The whole list is written back after the loop, whether or not any entry matched.
            utility.saveJSONObject(SimpleProfileCaches.GetInstance().SimpleProfileList);
            this.DialogResult = true;
            this.Close();
        }

        private void PasswordBox_GotFocus(object sender, RoutedEventArgs e)
        {
            PasswordBox pw = sender as PasswordBox;
            // Selecting the whole password on focus lets new typing replace it.
            if (pw.Password != null)
                pw.SelectAll();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = profileInfo;

            // An empty name forces IsSaved off, and a stored name is blanked unless IsSaved is on,
            // so a name is prefilled only when saving was chosen.
            if (profileInfo.UserName == null || profileInfo.UserName == "")
            {
                profileInfo.IsSaved = false;
            }
            else
            {
                if (!profileInfo.IsSaved)
                {
                    profileInfo.UserName = "";
                }
            }
            // The password always starts empty, so Connect stays off until the user types one.
            profileInfo.UserPass = "";
            connect.IsEnabled = false;
            // The listener is added after the resets above, so those assignments do not reach the
            // handler.
            profileInfo.PropertyChanged += ProfileInfo_PropertyChanged;
        }
        //当用户信息中有更新则刷新
        private void ProfileInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Connect needs both a name and a password.
            if (!string.IsNullOrEmpty(profileInfo.UserName) && !string.IsNullOrEmpty(profileInfo.UserPass))
            {
                // BeginInvoke queues the change on the button's UI thread, whichever thread raised
                // PropertyChanged.
                connect.Dispatcher.BeginInvoke(new Action(() =>
                {
                    connect.IsEnabled = true;
                }));
                return;
            }
            connect.Dispatcher.BeginInvoke(new Action(() =>
            {
                connect.IsEnabled = false;
            }));
        }

        private String downloadProfile(ProfileInfo info)
        {
            // 构造认证头
            string authorizationHeader = Convert.ToBase64String(Encoding.UTF8.GetBytes(key + ":" + value));
            // 构造POST参数
            var content = new StringContent(JsonConvert.SerializeObject(new { user = info.UserName ?? "", password = info.UserPass ?? "" }));
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

            HttpClientHandler clienthandler = new HttpClientHandler();

            // 发送请求并得到响应
            using (HttpClient client = new HttpClient(clienthandler))
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", authorizationHeader);
                client.DefaultRequestHeaders.Add("Accept", "application/json");
                // Result blocks the calling thread until the response arrives.
                HttpResponseMessage response = client.PostAsync("https://" + info.VPNServer + apiStr, content).Result;
                if (response.IsSuccessStatusCode)
                {
                    // 在这里处理成功的请求
                    JObject jsonObject = JsonConvert.DeserializeObject<JObject>(response.Content.ReadAsStringAsync().Result);
                    if (jsonObject != null)
                    {
                        // The body's own status field must also be 200, in addition to an HTTP
                        // success code.
                        int code = (int)jsonObject["status"];
                        // 获取 "message" 属性的值
                        JToken message = jsonObject["message"];

                        if (message != null)
                        {
                            if (code == 200)
                            {
                                // The message holds the configuration text as Base64 of its UTF-8
                                // bytes.
                                string configText = Base64Decode(message.ToString());
                                // For example, profile "office" is written to
                                // "Config/office.ovpn".
                                String configName = info.ProfileName + ".ovpn";
                                if (!Directory.Exists(configPath))
                                {
                                    Directory.CreateDirectory(configPath);
                                }
                                // Create truncates an older file, so no tail of it stays.
                                using (FileStream writer = new FileStream(configPath + "/" + configName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                                {
                                    using (StreamWriter sw = new StreamWriter(writer))
                                    {
                                        // WriteLine adds a line ending after the decoded text.
                                        sw.WriteLine(configText);
                                        sw.Flush();
                                        sw.Close();
                                    }
                                    writer.Close();
                                    // The relative path of the written file is returned. A failed
                                    // HTTP status, an empty body, a missing message or a status
                                    // other than 200 all return null instead.
                                    return configPath + "/" + configName;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Convert.FromBase64String throws FormatException on input that is not valid Base64.
        /// </summary>
        public string Base64Decode(string str)
        {
            //将一个base64格式的字符转换为Byte类型
            byte[] decode = Convert.FromBase64String(str);
            //将Byte类型的转换为utf8  
            return System.Text.Encoding.UTF8.GetString(decode);
        }

        private void btnShow_Click(object sender, RoutedEventArgs e)
        {
            // btnShow makes showPanel visible and collapses hidePanel, and btnHide does the
            // reverse, so after either click one panel is visible.
            showPanel.Dispatcher.BeginInvoke(new Action(() =>
            {
                showPanel.Visibility = Visibility.Visible;
            }));
            hidePanel.Dispatcher.BeginInvoke(new Action(() =>
            {
                hidePanel.Visibility = Visibility.Collapsed;
            }));
        }

        private void btnHide_Click(object sender, RoutedEventArgs e)
        {
            showPanel.Dispatcher.BeginInvoke(new Action(() =>
            {
                showPanel.Visibility = Visibility.Collapsed;
            }));
            hidePanel.Dispatcher.BeginInvoke(new Action(() =>
            {
                hidePanel.Visibility = Visibility.Visible;
            }));
        }

        private void userPass_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // The Connect button and the connect itself read the password from the profile.
            profileInfo.UserPass = userPass.Password;
        }

        private void userPass_GotFocus(object sender, RoutedEventArgs e)
        {
            // The two password inputs share passBorder, so only focus changes from the input in
            // the visible panel restyle it. GotFocus applies the focus brush and LostFocus
            // restores the resting one.
            if (hidePanel.Visibility == Visibility.Visible)
            {
                passBorder.BorderBrush = new SolidColorBrush(Color.FromRgb(3, 169, 244));
            }
        }

        private void userPass_LostFocus(object sender, RoutedEventArgs e)
        {
            if (hidePanel.Visibility == Visibility.Visible)
            {
                passBorder.BorderBrush = new SolidColorBrush(Color.FromRgb(224, 224, 224));
            }
        }

        private void txtPass_GotFocus(object sender, RoutedEventArgs e)
        {
            if (showPanel.Visibility == Visibility.Visible)
            {
                passBorder.BorderBrush = new SolidColorBrush(Color.FromRgb(3, 169, 244));
            }
        }

        private void txtPass_LostFocus(object sender, RoutedEventArgs e)
        {
            if (showPanel.Visibility == Visibility.Visible)
            {
                passBorder.BorderBrush = new SolidColorBrush(Color.FromRgb(224, 224, 224));
            }
        }
    }
}

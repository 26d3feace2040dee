/*
 * Checks an update server for a newer release of the running application and, if the user agrees,
 * downloads and launches its setup program. Execution runs the steps in order: it probes the
 * server, downloads and parses a JSON version descriptor into LatestVersionSetup, then asks the
 * user whether to install. UpdateSetup starts an asynchronous download of the first listed setup
 * file into the temp folder while a progress form is shown. The completion handler then starts
 * that file and exits the application. The fields latest_ver_setup, webclient and progress carry
 * state from one step to the next, so the handlers rely on earlier steps having set them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Linq.Expressions;
using System.Management;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CommonTools;

namespace xe043Appli
{
    /// <summary>
    /// A caller creates one instance and calls Execution; Flag_Setup can be polled to see whether
    /// an install is still in progress.
    /// </summary>
    class Update
    {
        //======================================================================
        // variable
        //======================================================================
        private LatestVersionSetup latest_ver_setup; // 最新setup情報
        /// <summary>
        /// Reassigned for the version download and again for the setup download; the async event
        /// handlers use whichever instance is stored here at the time.
        /// </summary>
        private WebClient webclient;  // webclient
        /// <summary>
        /// Set only in UpdateSetup; the completion handler closes it without a null check, so that
        /// handler must not run before UpdateSetup has shown the form.
        /// </summary>
        private Form_Progress progress; // 進捗状況form

        //======================================================================
        // 定数
        //======================================================================
        private const string FileVersionRemote = "version.json";    // 最新バージョン情報リモート
        /// <summary>
        /// The descriptor is always written to the same temp path, so each check overwrites the
        /// previous copy before reading it.
        /// </summary>
        private const string FileVersionLocal = "version.json";     // 最新バージョン情報ローカル
        /// <summary>
        /// Ends with a slash because UpdateSetup appends the setup file name directly with
        /// string.Format.
        /// </summary>
        private readonly string UriLatestSetupRoot = Properties.Settings.Default.UpdateServer + "/appli_pc/IM2730APP/";
        private readonly string UriLatestSetup = Properties.Settings.Default.UpdateServer + "/appli_pc/IM2730APP/" + FileVersionRemote;
        /// <summary>
        /// The reachability probe requests the server root rather than the descriptor itself.
        /// </summary>
        private readonly string UriCheckInternet = Properties.Settings.Default.UpdateServer;

        /// <summary>
        /// True from the start of UpdateSetup until cancel, error, a launch failure or the setup
        /// launch; the asynchronous download keeps it true after UpdateSetup returns.
        /// </summary>
        public bool Flag_Setup;                 // アップデートSetupファイルチェック状態保持

        private string FolderTemporary = Path.GetTempPath();

        //======================================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //======================================================================
        public Update()
        {
            Flag_Setup = false;
        }

        //======================================================================
        /// <summary>
        /// アップデート有無チェック
        /// </summary>
        //======================================================================
        public void Execution(bool dispmsg = true)
        {
            // インターネット接続チェック
            if (!CheckInternetConnection())
            {
                if (dispmsg) MessageBox.Show(Properties.Resources.MsgUpdateNotConnectedInternet, Properties.Resources.StrAppName, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return;
            }
            // 最新リリースバージョンチェック
            if (!CheckLatestVersion())
            {
                // No version information read: the check failed, not a latest version.
                if (dispmsg && latest_ver_setup == null) MessageBox.Show(Properties.Resources.MsgUpdateDownloadFailed, Properties.Resources.StrAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (dispmsg) MessageBox.Show(string.Format(Properties.Resources.MsgUpdateLatestVersion, GetVersionString(Application.ProductVersion)), Properties.Resources.StrAppName, MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }

            // チェック版情報表示
            string message = string.Format(Properties.Resources.MsgUpdateLatestVersionAvailable, GetVersionString(latest_ver_setup.LatestVersion));
            // This prompt is shown even when dispmsg is false, because dispmsg only gates the
            // failure and up-to-date messages. Button2 (Cancel) is the default, so pressing Enter
            // does not start the install.
            DialogResult ret = MessageBox.Show(message, Properties.Resources.StrAppName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (ret != DialogResult.OK)
                return;

            // 自動インストール開始
            UpdateSetup();
        }

        //======================================================================
        /// <summary>
        /// インターネット接続可否チェック
        /// </summary>
        //======================================================================
        private bool CheckInternetConnection()
        {
            bool flag = false;

            try
            {
                // This sets a process-wide default, so it also applies to the WebClient downloads
                // that Execution starts afterwards.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                HttpWebRequest httpWebRequest = (HttpWebRequest)(WebRequest.Create(UriCheckInternet));
                httpWebRequest.Method = "GET";
                // With a null proxy the request goes direct, so the probe can fail behind a
                // required proxy even if the server is up.
                httpWebRequest.Proxy = null;    // プロキシ使用しない
                httpWebRequest.Timeout = 5000;  // Timeout:5s

                // Create result status
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)(httpWebRequest.GetResponse()))
                {
                    if (httpWebResponse.StatusCode == HttpStatusCode.OK)
                        flag = true;
                    else
                        flag = false;
                }
            }
            catch
            {
                // GetResponse throws WebException for error status codes and timeouts, so most
                // failures reach this catch rather than the StatusCode test.
                flag = false;
            }

            return flag;
        }

        //======================================================================
        /// <summary>
        /// 最新Version情報があるかどうか
        /// </summary>
        //======================================================================
        private bool CheckLatestVersion()
        {
            bool flag = false;

            try
            {
                // Temporaryファイル名を決める
                string fullfilename_version = Path.Combine(FolderTemporary, FileVersionLocal);

                // Reset before the download so that Execution can tell a failed read (still null)
                // from a successful read that found no newer version.
                latest_ver_setup = null;
                webclient = new WebClient();
                // LatestVesrion情報を取得する
                webclient.DownloadFile(UriLatestSetup, fullfilename_version);
                // Not in a using block, so if DownloadFile throws, the catch returns false without
                // disposing this client.
                webclient.Dispose();
                // 一時ファイルでLatestVesrion情報を読み込む
                string json = "";
                // The descriptor is read as UTF-8 and deserialized from the same bytes by
                // Json2Object.
                using (StreamReader sr = new StreamReader(fullfilename_version, Encoding.UTF8))
                {
                    json = sr.ReadToEnd();
                }

                latest_ver_setup = Json2Object<LatestVersionSetup>(json);    // 最新バージョン情報
                // Indexes the first setup entry, so a descriptor with a missing or empty
                // setup_list throws here and the method returns false with latest_ver_setup
                // already set.
                Console.WriteLine(latest_ver_setup.SetupLists[0].SetupName);

                // 一時ファイル削除
                File.Delete(fullfilename_version);

                // A JSON literal null deserializes to null, and a missing latest_ver key leaves
                // LatestVersion null; either counts as no update.
                if (latest_ver_setup == null)
                    return false;
                if (string.IsNullOrEmpty(latest_ver_setup.LatestVersion))
                    return false;

                // バージョンチェック
                CommonTools.Tools.COMP_VER _comp_ver = CommonTools.Tools.CompareVersion(Application.ProductVersion, latest_ver_setup.LatestVersion);
                // Only an OLD result from CompareVersion (running version older than latest_ver)
                // reports an update. Equal or newer local versions return false.
                if (_comp_ver == CommonTools.Tools.COMP_VER.OLD)    // 現在Softのversionが古い場合
                    flag = true;
                else
                    flag = false;
            }
            catch (Exception)
            {
                // A failure after deserialization leaves latest_ver_setup non-null, so Execution
                // then shows the up-to-date message rather than the download-failed one.
                return false;
            }

            return flag;
        }

        //======================================================================
        /// <summary>
        /// json文字列からクラスへ変換
        /// </summary>
        //======================================================================
        private static T Json2Object<T>(string strJson)
        {
            T obj;
            // Maps JSON keys through the DataMember names on the target type, not through the C#
            // property names.
            DataContractJsonSerializer ds = new DataContractJsonSerializer(typeof(T));
            byte[] bytes = Encoding.UTF8.GetBytes(strJson);
            MemoryStream ms = new MemoryStream(bytes);
            obj = (T)ds.ReadObject(ms);
            return obj;
        }

        //======================================================================
        /// <summary>
        /// バージョン情報文字列取得
        /// </summary>
        //======================================================================
        private string GetVersionString(string ver_str)
        {
            string _str = "";

            _str = string.Format("V{0}", GetVersion(ver_str));

            return _str;
        }
        private static string GetVersion(string str_assembly_version)
        {
            string str_version = "0.00";

            if (string.IsNullOrEmpty(str_assembly_version))
                return str_version;

            // The number of dot-separated parts selects the format. Parts that are not numeric
            // parse to 0 through TryParse.
            List<string> _list = str_assembly_version.Split('.').ToList<string>();
            if (_list == null)
                return str_version;

            int cnt = _list.Count();
            switch (cnt)
            {
                // A single part is returned as it stands, for example "7" gives "7".
                case 1:
                    str_version = _list[0];
                    break;
                // The minor part is padded to two digits, for example "1.5" gives "1.05".
                case 2:
                    int _num1;
                    int.TryParse(_list[1], out _num1);
                    str_version = _list[0] + "." + _num1.ToString("00");
                    break;
                // A zero third part is dropped, for example "1.2.0" gives "1.02" and "1.2.3" gives
                // "1.02.3".
                case 3:
                    int _num3_1, _num3_2;
                    int.TryParse(_list[1], out _num3_1);
                    int.TryParse(_list[2], out _num3_2);
                    str_version = _list[0] + "." + _num3_1.ToString("00");
                    if (_num3_2 != 0)
                        str_version += "." + _num3_2.ToString();
                    break;
                case 4:
                    int _num4_1, _num4_2, _num4_3;
                    int.TryParse(_list[1], out _num4_1);
                    int.TryParse(_list[2], out _num4_2);
                    int.TryParse(_list[3], out _num4_3);
                    str_version = _list[0] + "." + _num4_1.ToString("00");
                    if (_num4_2 != 0)
                    {
                        str_version += "." + _num4_2.ToString();
                        if (_num4_3 != 0)
                            str_version += "." + _num4_3.ToString();
                    }
                    else
                    {
                        if (_num4_3 != 0)
                            str_version += ".0." + _num4_3.ToString();
                    }
                    break;
            }

            // Five or more parts match no case and fall through to "0.00".
            return str_version;
        }

        //======================================================================
        /// <summary>
        /// メジャー・マイナーのみのバージョン情報文字列取得
        /// </summary>
        //======================================================================
        private string GetBrilavelVersionString(string ver_str)
        {
            string _str = "";

            _str = string.Format("V{0}", GetBrilavelVersion(ver_str));

            return _str;
        }
        private static string GetBrilavelVersion(string str_assembly_version)
        {
            string str_version = "0.00";

            if (string.IsNullOrEmpty(str_assembly_version))
                return str_version;

            List<string> _list = str_assembly_version.Split('.').ToList<string>();
            if (_list == null)
                return str_version;

            int cnt = _list.Count();
            if (cnt < 2)
                return str_version;

            int _num1;
            int.TryParse(_list[1], out _num1);
            str_version = _list[0] + "." + _num1.ToString("00");

            return str_version;
        }

        private int GetVersionInterger(string _str_brilavel_ver)
        {
            int _ver = 0;

            // The dot in the pattern is unescaped, so it matches any character. The pattern is
            // also not anchored, so it matches anywhere in the string.
            if (!Regex.IsMatch(_str_brilavel_ver, @"V\d{1}.\d{2}", RegexOptions.IgnoreCase))
                return _ver;

            string _tmp = _str_brilavel_ver.Replace("V", "");
            _tmp = _tmp.Replace(".", "");
            // With "V1.02", stripping "V" and the dots leaves "102", which parses to 102. If
            // parsing fails, the result is 0.
            int.TryParse(_tmp, out _ver);

            return _ver;
        }

        //======================================================================
        /// <summary>
        /// ソフトアップデートインストライ実行
        /// </summary>
        //======================================================================
        private void UpdateSetup()
        {
            // Set before validation so the flag already reads true while the name check and
            // download setup run.
            Flag_Setup = true;
            try
            {
                // Setupファイル名を決める
                if (!IsPlainFileName(latest_ver_setup.SetupLists[0].SetupName))
                {
                    // Rejecting the name here returns without any message to the user.
                    Flag_Setup = false;
                    return;
                }
                // IsPlainFileName has already excluded separators and "."/"..", so the combined
                // path stays directly inside the temp folder.
                string fullfilename_setup = Path.Combine(FolderTemporary, latest_ver_setup.SetupLists[0].SetupName);
                Uri URI_setup = new Uri(string.Format("{0}{1}", UriLatestSetupRoot, latest_ver_setup.SetupLists[0].SetupName));

                // 進捗状況表示フォーム
                progress = new Form_Progress();
                progress.Label = Properties.Resources.MsgUpdateDownloading;
                // Show is modeless, so UpdateSetup returns at once while the download continues
                // and the handlers drive the rest of the flow.
                progress.Show();

                // Setupファイルを一時フォルダに非同期でダウンロードする
                webclient = new WebClient();
                // Both handlers are attached before DownloadFileAsync starts, so the first
                // progress and completion events are not missed.
                webclient.DownloadProgressChanged +=
                    new DownloadProgressChangedEventHandler(setup_download_progress_changed);
                webclient.DownloadFileCompleted +=
                    new System.ComponentModel.AsyncCompletedEventHandler(setup_download_completed);
                webclient.DownloadFileAsync(URI_setup, fullfilename_setup);

            }
            catch (Exception)
            {
                // If an exception occurs after the progress form was shown, the form stays open
                // and no completion event will close it.
                Flag_Setup = false;
            }
        }

        //======================================================================
        /// <summary>
        /// フォルダ部分を含まない単一のファイル名かどうか
        /// </summary>
        //======================================================================
        private static bool IsPlainFileName(string name)
        {
            // Path.GetInvalidFileNameChars includes the directory separators, so a name passing
            // this test has no folder component. "." and ".." are valid characters but name
            // directories, so they are rejected separately.
            return !string.IsNullOrEmpty(name)
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && name != "." && name != "..";
        }

        //======================================================================
        /// <summary>
        /// Setupファイルダウンロード進捗状況ハンドラ
        /// </summary>
        //======================================================================
        private void setup_download_progress_changed(object sender, DownloadProgressChangedEventArgs e)
        {
            // 進捗状況反映
            if (progress != null)
            {
                // Cancel is polled only when a progress event arrives. CancelAsync then ends the
                // download with Cancelled set, and setup_download_completed handles the rest.
                progress.Value = e.ProgressPercentage;
                // Cancelが押されたのかチェック
                if (progress.Cancel)
                {
                    // Cancelをかける
                    webclient.CancelAsync();
                }
            }
        }

        //======================================================================
        /// <summary>
        /// Setupファイルダウンロードステータスハンドラ
        /// </summary>
        //======================================================================
        private void setup_download_completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // The client and form are released first, so every outcome below, including cancel and
            // error, ends with both of them closed.
            webclient.Dispose();
            // 進捗状況フォームクローズ
            progress.Close();

            // キャンセルハンドラ
            if (e.Cancelled == true)
            {
                // Cancellation is checked before Error, because a cancelled download is reported
                // here and not as a failure.
                MessageBox.Show(Properties.Resources.MsgUpdateOperationCanceled, Properties.Resources.StrAppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Flag_Setup = false;
                return;
            }
            // エラーハンドラ
            if (e.Error != null)
            {
                // On an error the partially downloaded file is left in the temp folder.
                MessageBox.Show(Properties.Resources.MsgUpdateDownloadFailed, Properties.Resources.StrAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Flag_Setup = false;
                return;
            }

            // SetupファイルからSetup起動
            try
            {
                // Setupファイルを起動する
                System.Diagnostics.Process.Start(Path.Combine(FolderTemporary, latest_ver_setup.SetupLists[0].SetupName));
                // Cleared before exiting because the installer now runs as a separate process.
                Flag_Setup = false;
                // アプリ終了
                Application.Exit();
            }
            catch (Exception)
            {
                // If Process.Start fails, the flag is cleared without any message and the
                // application keeps running.
                Flag_Setup = false;
            }
        }
        //======================================================================
    }

    //======================================================================
    /// <summary>
    /// 最新バージョン情報
    /// </summary>
    //======================================================================
    [DataContract]
    public class LatestVersionSetup
    {
        /// <summary>
        /// The DataMember names must match the keys in version.json. A key that is absent leaves
        /// its property null.
        /// </summary>
        [DataMember(Name = "file_ver")]
        public string FileVersion { get; set; }

        [DataMember(Name = "latest_ver")]
        public string LatestVersion { get; set; }

        /// <summary>
        /// Only the first entry of this list is downloaded and launched.
        /// </summary>
        [DataMember(Name = "setup_list")]
        public List<SetupList> SetupLists { get; set; }

        public LatestVersionSetup()
        {
        }

        //======================================================================
        /// <summary>
        /// セットアップ情報クラス
        /// </summary>
        //======================================================================
        [DataContract]
        public class SetupList
        {
            /// <summary>
            /// Used both as the temp file name and as the last segment of the download URI, so it
            /// must pass IsPlainFileName.
            /// </summary>
            [DataMember(Name = "setup_name")]
            public string SetupName { get; set; }

            /// <summary>
            /// Deserialized with the entry but not read by Update.
            /// </summary>
            [DataMember(Name = "setup_lang")]
            public string SetupLang { get; set; }
        }
    }
    //======================================================================
}

namespace xe043Appli.Properties {
    /// <summary>
    /// Strongly typed access to the strings in Resources.resx.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("xe043Appli.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string AdjNG {
            get {
                return ResourceManager.GetString("AdjNG", resourceCulture);
            }
        }

        internal static string AdjOK {
            get {
                return ResourceManager.GetString("AdjOK", resourceCulture);
            }
        }

        internal static string CableConfirmation {
            get {
                return ResourceManager.GetString("CableConfirmation", resourceCulture);
            }
        }

        internal static string ChangeErr {
            get {
                return ResourceManager.GetString("ChangeErr", resourceCulture);
            }
        }

        internal static string CommErr {
            get {
                return ResourceManager.GetString("CommErr", resourceCulture);
            }
        }

        internal static string CommunicationCofirmation {
            get {
                return ResourceManager.GetString("CommunicationCofirmation", resourceCulture);
            }
        }

        internal static string CommunicationTime {
            get {
                return ResourceManager.GetString("CommunicationTime", resourceCulture);
            }
        }

        internal static string Confirmation {
            get {
                return ResourceManager.GetString("Confirmation", resourceCulture);
            }
        }

        internal static string DataFormat {
            get {
                return ResourceManager.GetString("DataFormat", resourceCulture);
            }
        }

        internal static string DataInvalid {
            get {
                return ResourceManager.GetString("DataInvalid", resourceCulture);
            }
        }

        internal static string ErroeRange {
            get {
                return ResourceManager.GetString("ErroeRange", resourceCulture);
            }
        }

        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }

        internal static string ExecutionDate {
            get {
                return ResourceManager.GetString("ExecutionDate", resourceCulture);
            }
        }

        internal static string FREQ {
            get {
                return ResourceManager.GetString("FREQ", resourceCulture);
            }
        }

        internal static string FreqErr {
            get {
                return ResourceManager.GetString("FreqErr", resourceCulture);
            }
        }

        internal static string Get {
            get {
                return ResourceManager.GetString("Get", resourceCulture);
            }
        }

        internal static string GetAdjErr {
            get {
                return ResourceManager.GetString("GetAdjErr", resourceCulture);
            }
        }

        internal static string GetAdjPointErr {
            get {
                return ResourceManager.GetString("GetAdjPointErr", resourceCulture);
            }
        }

        internal static string LANSettingChangeEnd {
            get {
                return ResourceManager.GetString("LANSettingChangeEnd", resourceCulture);
            }
        }

        internal static string MeasAbnormality {
            get {
                return ResourceManager.GetString("MeasAbnormality", resourceCulture);
            }
        }

        internal static string MeasNormality {
            get {
                return ResourceManager.GetString("MeasNormality", resourceCulture);
            }
        }

        internal static string MeasOutRange {
            get {
                return ResourceManager.GetString("MeasOutRange", resourceCulture);
            }
        }

        internal static string MeasOverflow {
            get {
                return ResourceManager.GetString("MeasOverflow", resourceCulture);
            }
        }

        internal static string MeasUnderflow {
            get {
                return ResourceManager.GetString("MeasUnderflow", resourceCulture);
            }
        }

        internal static string MessageSyncSetting {
            get {
                return ResourceManager.GetString("MessageSyncSetting", resourceCulture);
            }
        }

        internal static string Monitor {
            get {
                return ResourceManager.GetString("Monitor", resourceCulture);
            }
        }

        internal static string MsgPdfManualExistError {
            get {
                return ResourceManager.GetString("MsgPdfManualExistError", resourceCulture);
            }
        }

        internal static string MsgUpdateDownloadFailed {
            get {
                return ResourceManager.GetString("MsgUpdateDownloadFailed", resourceCulture);
            }
        }

        internal static string MsgUpdateDownloading {
            get {
                return ResourceManager.GetString("MsgUpdateDownloading", resourceCulture);
            }
        }

        internal static string MsgUpdateLatestVersion {
            get {
                return ResourceManager.GetString("MsgUpdateLatestVersion", resourceCulture);
            }
        }

        internal static string MsgUpdateLatestVersionAvailable {
            get {
                return ResourceManager.GetString("MsgUpdateLatestVersionAvailable", resourceCulture);
            }
        }

        internal static string MsgUpdateNotConnectedInternet {
            get {
                return ResourceManager.GetString("MsgUpdateNotConnectedInternet", resourceCulture);
            }
        }

        internal static string MsgUpdateOperationCanceled {
            get {
                return ResourceManager.GetString("MsgUpdateOperationCanceled", resourceCulture);
            }
        }

        internal static string NoMeas {
            get {
                return ResourceManager.GetString("NoMeas", resourceCulture);
            }
        }

        internal static string ResErr {
            get {
                return ResourceManager.GetString("ResErr", resourceCulture);
            }
        }

        internal static string ResetConfirmation {
            get {
                return ResourceManager.GetString("ResetConfirmation", resourceCulture);
            }
        }

        internal static string ResetContents {
            get {
                return ResourceManager.GetString("ResetContents", resourceCulture);
            }
        }

        internal static string ResetContentsPreset {
            get {
                return ResourceManager.GetString("ResetContentsPreset", resourceCulture);
            }
        }

        internal static string StrAppName {
            get {
                return ResourceManager.GetString("StrAppName", resourceCulture);
            }
        }

        internal static string SyncErr {
            get {
                return ResourceManager.GetString("SyncErr", resourceCulture);
            }
        }

        internal static string SyncLANErr {
            get {
                return ResourceManager.GetString("SyncLANErr", resourceCulture);
            }
        }

        internal static string TimeFormat {
            get {
                return ResourceManager.GetString("TimeFormat", resourceCulture);
            }
        }

        internal static string TimeInvalid {
            get {
                return ResourceManager.GetString("TimeInvalid", resourceCulture);
            }
        }
    }
}

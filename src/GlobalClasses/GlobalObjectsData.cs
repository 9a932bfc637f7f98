/*
 * Holds the process-wide state shared by the startup and configuration code: the application's
 * registry key, the loaded configuration XmlDocument, and an ENConfiguationNodes object. That
 * object's fields point at individual text nodes and attributes inside the loaded document.
 * Because they are live references, setting their InnerText or Value edits the document itself,
 * and saving the document persists the change.
 */
using System.Xml;
using Microsoft.Win32;

namespace EventNotifier.GlobalClasses
{
    public class GlobalObjectsData
    {
        /// <summary>
        /// After InitializeGlobaData this is the HKLM root. After a successful startup check it is
        /// the writable SOFTWARE\EventNotifier\&lt;version&gt; key.
        /// </summary>
        public static RegistryKey rk_ENRegistryKey;                 // Use this registry key for the Application only
    }
    /// <summary>
    /// A new instance is created on each LoadConfiguration call. Each field stays null until a
    /// matching setting element is found in the file.
    /// </summary>
    public class ENConfiguationNodes{
        public XmlNode xmln_EventMessage;
        public XmlNode xmln_EventDescription;
        public XmlNode xmln_EventDate;
        public XmlNode xmln_EventTime;
        public XmlNode xmln_NotificationSoundFile;
        public XmlNode xmln_ExecutablePath;
        public XmlNode xmln_ExecutableParams;
        public XmlNode xmln_UpdateVersionFileLocation;

        public XmlAttribute xmla_UseBaloonTips;
        public XmlAttribute xmla_EnableApplicationExecution;
        public XmlAttribute xmla_EnableSoundPlay;
        public XmlAttribute xmla_StartWithWindows;
        public XmlAttribute xmla_EnableManualStartupSettings;
        public XmlAttribute xmla_ManualHowToStart;
        public XmlAttribute xmla_TypeOfStart;
        public XmlAttribute xmla_HowToStart;
        public XmlAttribute xmla_AllowOnlySingleInstance;
        public XmlAttribute xmla_StartWithTimer;
        public XmlAttribute xmla_ManualStartWithTimer;

        private void ENConfigurationNodes()
        {
            xmln_EventDescription = null;
            xmln_EventMessage = null;
            xmln_EventDate = null;
            xmln_EventTime = null;
            xmln_NotificationSoundFile = null;
            xmln_ExecutablePath = null;
            xmln_ExecutableParams = null;
            xmln_UpdateVersionFileLocation = null;

            xmla_UseBaloonTips = null;
            xmla_EnableApplicationExecution = null;
            xmla_EnableSoundPlay = null;
            xmla_StartWithWindows = null;
            xmla_TypeOfStart = null;
            xmla_HowToStart = null;
            xmla_EnableManualStartupSettings = null;
            xmla_ManualHowToStart = null;
            xmla_AllowOnlySingleInstance = null;
            xmla_StartWithTimer = null;
            xmla_ManualStartWithTimer = null;
        }
    }

    internal class ENGlobalData
    {
        /// <summary>
        /// Replaced on each LoadConfiguration call and written to disk by SaveConfiguration.
        /// ENConfigNodes references nodes only inside this document.
        /// </summary>
        internal static XmlDocument ENConfigFile;
        internal static ENConfiguationNodes ENConfigNodes;
    }
}

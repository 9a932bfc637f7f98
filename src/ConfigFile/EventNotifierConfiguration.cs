/*
 * Moves the notifier's settings between an XML configuration file and the main form.
 * LoadConfiguration parses the file into a fresh shared XmlDocument and walks every "setting"
 * element. For each setting it recognises, it stores a reference to that setting's text node or
 * attribute in a new shared ENConfiguationNodes, and it copies the message, description, date,
 * time and balloon-tip values onto the form. SaveConfiguration goes the other way: it writes those
 * form values through the stored references into the same document and saves the whole document,
 * so it needs a successful load first. Both methods show any exception in a message box and return
 * false.
 */
using System;
using System.IO;
using System.Xml;

namespace EventNotifier.ConfigFile
{
    class EventNotifierConfiguration
    {
        /// <summary>
        /// Save Global configuration in config xml file
        /// </summary>
        public static bool SaveConfiguration(String sConfigFile, EventNotifier.Forms.frmMainForm frmMForm)
        {
            // A reference left null by loading (the file had no matching setting, or no load has
            // run) throws here and ends in the error box. Assignments made before that point have
            // changed the document in memory, but nothing is written to disk.
            try
            {
                EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_EventMessage.InnerText       = frmMForm.textBoxNotificationMessage.Text;
                EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_EventDescription.InnerText   = frmMForm.textBoxNotificationDescription.Text;
                // The picker's displayed text is stored as it is, and LoadConfiguration reads it
                // back with ParseExact "dd.MM.yyyy", so the picker's display format has to produce
                // exactly that pattern.
                EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_EventDate.InnerText          = frmMForm.dateTimePickerNotificationDate.Text;
                EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_EventTime.InnerText          = frmMForm.dateTimePickerNotificationTime.Text;
                // Convert.ToString gives "True" or "False", which Convert.ToBoolean in
                // LoadConfiguration reads back.
                EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmla_UseBaloonTips.Value          = Convert.ToString(frmMForm.checkBoxDontUseBaloonToolTips.Checked);
                // The whole document is saved. Settings not edited here, such as the executable
                // path, the sound file and the startup attributes, go out with whatever their
                // stored references hold, including a sound path replaced during loading.
                EventNotifier.GlobalClasses.ENGlobalData.ENConfigFile.Save(sConfigFile);
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error while saving configuration Data! Error:\n" + ex.Message,
                    System.Windows.Forms.Application.ProductName + " " + System.Windows.Forms.Application.ProductVersion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Text-valued settings keep the first child, usually the text node. An element saved with
        /// empty text has no child, so an empty text node is added to it and kept.
        /// </summary>
        private static XmlNode SettingTextNode(XmlNode xmlnSetting)
        {
            return xmlnSetting.FirstChild ?? xmlnSetting.AppendChild(EventNotifier.GlobalClasses.ENGlobalData.ENConfigFile.CreateTextNode(""));
        }

        /// <summary>
        /// Load Global configuration from config xml file
        /// </summary>
        public static bool LoadConfiguration(String sConfigFile, EventNotifier.Forms.frmMainForm frmMForm)
        {
            try
            {
                XmlNodeList xmlnL_ENAppSettings = null;

                // A new document and, below, a new node holder mean no reference from an earlier
                // load survives. Any setting the file lacks leaves its field null.
                EventNotifier.GlobalClasses.ENGlobalData.ENConfigFile = new XmlDocument();
                EventNotifier.GlobalClasses.ENGlobalData.ENConfigFile.Load(sConfigFile);
                // GetElementsByTagName finds "setting" elements at any depth, in document order.
                // If a name appears twice, the later element's references and form values win.
                xmlnL_ENAppSettings = EventNotifier.GlobalClasses.ENGlobalData.ENConfigFile.GetElementsByTagName("setting");
                EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes = new EventNotifier.GlobalClasses.ENConfiguationNodes();

                for (int i = 0; i < xmlnL_ENAppSettings.Count; i++)
                {
                    // Names are trimmed but matched case-sensitively, and unknown names are
                    // ignored. A missing name attribute throws, and the load returns false with
                    // the settings already processed still applied.
                    switch (xmlnL_ENAppSettings.Item(i).Attributes["name"].Value.Trim())
                    {
                        case "ENEventMessage":
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_EventMessage = SettingTextNode(xmlnL_ENAppSettings.Item(i));
                            frmMForm.textBoxNotificationMessage.Text                                 = EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_EventMessage.InnerText.Trim();
                            break;
                        case "ENEventDescription":
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_EventDescription = SettingTextNode(xmlnL_ENAppSettings.Item(i));
                            frmMForm.textBoxNotificationDescription.Text                                 = EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_EventDescription.InnerText.Trim();
                            break;
                        case "ENEventDate":
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_EventDate = xmlnL_ENAppSettings.Item(i).FirstChild;
                            // ParseExact with a null provider uses the current culture. Text not
                            // matching two-digit day, two-digit month and four-digit year,
                            // separated by dots, throws FormatException and stops the rest of the
                            // loop.
                            frmMForm.dateTimePickerNotificationDate.Value                    = DateTime.ParseExact(EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_EventDate.InnerText.Trim(), "dd.MM.yyyy", null);
                            break;
                        case "ENEventTime":
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_EventTime = xmlnL_ENAppSettings.Item(i).FirstChild;
                            // The format is 24-hour, e.g. "18:05:00". Because the format has no
                            // date part, the parsed value carries the current date.
                            frmMForm.dateTimePickerNotificationTime.Value                    = DateTime.ParseExact(EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_EventTime.InnerText.Trim(), "HH:mm:ss", null);
                            break;
                        case "ENExecutablePath":
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_ExecutablePath = SettingTextNode(xmlnL_ENAppSettings.Item(i));
                            break;
                        case "ENExecutableParams":
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_ExecutableParams = SettingTextNode(xmlnL_ENAppSettings.Item(i));
                            break;
                        case "ENUseBaloonTips":
                            // A missing value attribute gives null here and the next line throws.
                            // Convert.ToBoolean accepts "True" or "false" in any case and throws
                            // on anything else.
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmla_UseBaloonTips = xmlnL_ENAppSettings.Item(i).Attributes["value"];
                            frmMForm.checkBoxDontUseBaloonToolTips.Checked = Convert.ToBoolean(EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmla_UseBaloonTips.Value);
                            break;
                        case "ENEnableSoundPlay":
                            // These attributes are only stored, not shown on the form. A missing
                            // attribute just leaves the field null without error.
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmla_EnableSoundPlay = xmlnL_ENAppSettings.Item(i).Attributes["value"];
                            break;
                        case "ENEnableApplicationExecution":
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmla_EnableApplicationExecution = xmlnL_ENAppSettings.Item(i).Attributes["value"];
                            break;
                        case "ENAllowOnlySingleInstance":
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmla_AllowOnlySingleInstance = xmlnL_ENAppSettings.Item(i).Attributes["value"];
                            break;
                        case "ENManualStartupSettings":
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmla_EnableManualStartupSettings = xmlnL_ENAppSettings.Item(i).Attributes["value"];
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmla_ManualHowToStart           = xmlnL_ENAppSettings.Item(i).Attributes["ManualHowToStart"];
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmla_ManualStartWithTimer       = xmlnL_ENAppSettings.Item(i).Attributes["ManualStartWithTimer"];
                            break;
                        case "ENStartWithWindows":
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmla_StartWithWindows = xmlnL_ENAppSettings.Item(i).Attributes["value"];
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmla_TypeOfStart      = xmlnL_ENAppSettings.Item(i).Attributes["TypeOfStart"];
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmla_HowToStart       = xmlnL_ENAppSettings.Item(i).Attributes["HowToStart"];
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmla_StartWithTimer   = xmlnL_ENAppSettings.Item(i).Attributes["StartWithTimer"];
                            break;
                        case "ENUpdateVersionFile":
                            // FirstChild is used directly here rather than SettingTextNode, so an
                            // element with no content gives null.
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_UpdateVersionFileLocation = xmlnL_ENAppSettings.Item(i).FirstChild;
                            break;
                        case "ENNotificationSoundFile":
                            EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_NotificationSoundFile = SettingTextNode(xmlnL_ENAppSettings.Item(i));
                            // FirstChild cannot be null here, because SettingTextNode has just
                            // appended a text node if the element had none. An empty or
                            // whitespace-only path skips both checks and stays empty.
                            if (!xmlnL_ENAppSettings.Item(i).FirstChild.InnerText.Trim().Equals(""))
                            {
                                // The fallback path is built from the WINDIR environment variable.
                                // If that variable is unset, the null concatenates as empty and
                                // the path starts with a backslash.
                                string windowsPath = System.Environment.GetEnvironmentVariable("WINDIR") + "\\Media\\chimes.wav";
                                if (!File.Exists(EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_NotificationSoundFile.InnerText.Trim()))
                                {
                                    System.Windows.Forms.MessageBox.Show("The File \"" + EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_NotificationSoundFile.InnerText.Trim() + "\" does not exist!\nSet to default File \"" + windowsPath + "\".",
                                            frmMForm.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                    // The replacement only changes the document in memory; it
                                    // reaches the file when SaveConfiguration saves it.
                                    EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_NotificationSoundFile.InnerText = windowsPath;
                                }
                                else
                                {
                                    // The extension is compared in upper case, so .wav, .Wav and
                                    // .WAV all pass. The path is trimmed, as for the File.Exists
                                    // check above.
                                    if (!Path.GetExtension(EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_NotificationSoundFile.InnerText.Trim().ToUpper()).Equals(".WAV"))
                                    {
                                        System.Windows.Forms.MessageBox.Show("The file \"" + EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_NotificationSoundFile.InnerText.Trim() + "\" is not a WAV file!\nSet to default File \"" + windowsPath + "\".",
                                            frmMForm.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                        EventNotifier.GlobalClasses.ENGlobalData.ENConfigNodes.xmln_NotificationSoundFile.InnerText = windowsPath;
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                // True means every "setting" element was processed, not that every expected
                // setting was present.
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error while loading configuration Data!\nError:\n" + ex.Message,
                    System.Windows.Forms.Application.ProductName + " " + System.Windows.Forms.Application.ProductVersion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
    }
}

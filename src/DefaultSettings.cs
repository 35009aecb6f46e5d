/*
 * Supplies fallback game settings and player names. Each field starts at a built-in value, and the
 * static constructor, which runs once on first use of the class, then overwrites fields from
 * elements in Settings.config in the executing assembly's folder. GetDefaultSettings copies the
 * timing and scoring values into a new GameSettings. The XML game loader reads these fields
 * directly when a game file omits an attribute.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Windows;
using System.Reflection;
using System.IO;

namespace Challenge
{
    static class DefaultSettings
    {
        /// <summary>
        /// Field initializers run before the static constructor body, so these values remain
        /// whenever the config file is missing, unreadable or lacks an element. Being readonly
        /// still lets the constructor reassign them.
        /// </summary>
        public static readonly bool AllowNegativeScores = true;

        public static readonly int AnswerSeconds = 5;

        public static readonly bool ConfirmCorrectAnswer = false;

        public static readonly int PointValueMultiplier = 100;

        public static readonly int RoundMinutes = 20;

        public static readonly int ShowCorrectQuestionSeconds = 4;

        public static readonly int SubsequentAnswerSeconds = 3;

        public static readonly int WaitForResponseSeconds = 5;

        public static readonly int FinalAnswerResponseSeconds = 30;

        public static readonly string Player1 = "Player 1";

        public static readonly string Player2 = "Player 2";

        public static readonly string Player3 = "Player 3";

        static DefaultSettings()
        {
            try
            {
                var path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                XDocument settingsXML;
                // Prohibiting DTDs and clearing the resolver means a document containing a DTD
                // throws and lands in the catch, and nothing external is fetched.
                using (XmlReader reader = XmlReader.Create(Path.Combine(path, "Settings.config"), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    settingsXML = XDocument.Load(reader);
                }

                var settingsValues = settingsXML.Descendants("Settings").First();
                // Descendants walks every element beneath the first Settings element, nested ones
                // included, and names not listed below are ignored. Elements are applied in
                // document order: if RoundMinutes holds "abc", Int32.Parse throws, the settings
                // read before it stay applied, and later ones keep their defaults.
                foreach (var setting in settingsValues.Descendants())
                {
                    switch (setting.Name.LocalName)
                    {
                        case "AllowNegativeScores": AllowNegativeScores = Boolean.Parse(setting.Value); break;
                        case "AnswerSeconds" : AnswerSeconds = Int32.Parse(setting.Value); break;
                        case "ConfirmCorrectAnswer" : ConfirmCorrectAnswer = Boolean.Parse(setting.Value); break;
                        case "FinalAnswerResponseSeconds" : FinalAnswerResponseSeconds = Int32.Parse(setting.Value); break;
                        // An empty player element leaves the built-in name in place instead of
                        // blanking it.
                        case "Player1": if (!String.IsNullOrEmpty(setting.Value)) { Player1 = setting.Value; } break;
                        case "Player2": if (!String.IsNullOrEmpty(setting.Value)) { Player2 = setting.Value; } break;
                        case "Player3": if (!String.IsNullOrEmpty(setting.Value)) { Player3 = setting.Value; } break;
                        case "PointValueMultiplier": PointValueMultiplier = Int32.Parse(setting.Value); break;
                        case "RoundMinutes": RoundMinutes = Int32.Parse(setting.Value); break;
                        case "ShowCorrectQuestionSeconds": ShowCorrectQuestionSeconds = Int32.Parse(setting.Value); break;
                        case "SubsequentAnswerSeconds": SubsequentAnswerSeconds = Int32.Parse(setting.Value); break;
                        case "WaitForResponseSeconds": WaitForResponseSeconds = Int32.Parse(setting.Value); break;
                        
                    }
                }
            }
            catch (Exception)
            {
                // The error is reported but not rethrown, so class initialization still completes
                // with whatever values were set.
                MessageBox.Show("An error occurred trying to load the default game settings.", Constant.GameName, MessageBoxButton.OK);
            }
        }

        /// <summary>
        /// Returns a fresh object on each call, so callers may change it without touching these
        /// fields. Player names are not carried over because GameSettings has no place for them.
        /// </summary>
        public static GameSettings GetDefaultSettings()
        {
            GameSettings settings = new GameSettings()
            {
                AllowNegativeScores = DefaultSettings.AllowNegativeScores,
                AnswerSeconds = DefaultSettings.AnswerSeconds,
                ConfirmCorrectAnswer = DefaultSettings.ConfirmCorrectAnswer,
                FinalAnswerResponseSeconds = DefaultSettings.FinalAnswerResponseSeconds,
                PointValueMultiplier = DefaultSettings.PointValueMultiplier,
                RoundMinutes = DefaultSettings.RoundMinutes,
                ShowCorrectQuestionSeconds = DefaultSettings.ShowCorrectQuestionSeconds,
                SubsequentAnswerSeconds = DefaultSettings.SubsequentAnswerSeconds,
                WaitForResponseSeconds = DefaultSettings.WaitForResponseSeconds
            };

            return settings;
        }
    }
}

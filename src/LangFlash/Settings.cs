/*
 * Holds the user's options in a shape XmlSerializer can read and write, with defaults set by the
 * constructor.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace LangFlash
{
    public class Settings
    {
        /// <summary>
        /// The serializer skips the Color itself; it round-trips as its name through FlashColorXml,
        /// so Color.Blue is stored as "Blue".
        /// </summary>
        [XmlIgnore]
        public Color FlashColor
        {
            get
            {
                return Color.FromName(FlashColorXml);
            }
            set
            {
                FlashColorXml = value.Name;
            }
        }

        public string FlashColorXml { get; set; }

        public bool ShowCountry { get; set; }

        public bool IgnoreSameLanguage { get; set; }

        public Speed Speed { get; set; }

        public FlashSize FlashSize { get; set; }
        
        public bool FirstRun { get; set; }
        
        public bool AutoRun { get; set; }

        /// <summary>
        /// The serializer runs this constructor before applying stored values, so these defaults
        /// stand for options missing from the file.
        /// </summary>
        public Settings()
        {
            FlashSize = FlashSize.Medium;
            Speed = Speed.Medium;
            FlashColor = Color.Blue;
            IgnoreSameLanguage = true;
            FirstRun = true;
            AutoRun = true;
        }
    }
}

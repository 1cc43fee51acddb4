/*
 * Defines a named shift template with start and end times as "HH:mm" strings, a display color, and
 * flags for the weekdays it runs on. XmlSerializer writes the color as one integer ARGB value
 * through color_XmlSurrogate under the element name "Color" and restores it from there when
 * loading. A new shift runs Monday to Friday, 09:00 to 17:00, in blue.
 */
using System;
using System.Xml.Serialization;
using System.Drawing;

namespace FreeScheduleMaker.Objects
{
    public class Shift
    {
        public string ID { get; set; }
        public string Name { get; set; }

         /// <summary>
         /// XmlIgnore keeps the serializer away from the Color field itself; the integer surrogate
         /// below carries its value.
         /// </summary>
         [XmlIgnore]
        public Color ShiftColor;

        public string StartTime { get; set; }
        public string EndTime { get; set; }

        [XmlElement(ElementName = "Color")]
        public int color_XmlSurrogate
        {
            get
            {
                return ShiftColor.ToArgb();
            }
            set
            {
                try
                {
                    ShiftColor = Color.FromArgb(value);
                }
                catch (Exception) 
                {
                    ShiftColor = Color.White; 
                }
            }
        }

        public Boolean Monday { get; set; }
        public Boolean Tuesday { get; set; }
        public Boolean Wednesday { get; set; }
        public Boolean Thursday { get; set; }
        public Boolean Friday { get; set; }
        public Boolean Saturday { get; set; }
        public Boolean Sunday { get; set; }

        /// <summary>
        /// Saturday and Sunday are never set here, so they stay false.
        /// </summary>
        public Shift()
        {
            ID = FreeScheduleMaker.Utilities.Globals.GetNewGUID();
            Name = "";
            ShiftColor = Color.Blue;
            StartTime = "09:00";
            EndTime = "17:00";
            Monday = true;
            Tuesday = true;
            Wednesday = true;
            Thursday = true;
            Friday = true;

        }
    }

}

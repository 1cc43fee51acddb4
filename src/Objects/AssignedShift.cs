using System;
using System.Xml.Serialization;
using System.Drawing;

namespace FreeScheduleMaker.Objects
{
    public class AssignedShift
    {
        public DateTime AssignedDate { get; set; }
        public string ShiftName { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }

        [XmlIgnore]
        public Color ShiftColor;

        [XmlElement(ElementName = "Color")]
        public int color_XmlSurrogate
        {
            get
            {
                return ShiftColor.ToArgb();
            }
            set
            {
                ShiftColor = Color.FromArgb(value);
            }
        }

        public AssignedShift()
        {
        }

        public AssignedShift(DateTime AssignedDate, String ShiftName, String StartTime, String EndTime, Color ShiftColor)
        {
            this.AssignedDate = AssignedDate;
            this.ShiftName = ShiftName;
            this.StartTime = StartTime;
            this.EndTime = EndTime;
            this.ShiftColor = ShiftColor;
        }
    }
}

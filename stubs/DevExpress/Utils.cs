// Stand-in for the DevExpress WinForms suite: appearance, format and tooltip values, kept as plain values.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// The format string is applied whatever DisplayFormat.FormatType is, unlike DevExpress, which
    /// ignores it while FormatType is None.
    /// </summary>
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SuperToolTip
    {
        public bool FixedTooltipWidth { get; set; } = true;
        public int MaxWidth { get; set; }
        /// <summary>
        /// Items are plain strings here, unlike DevExpress, which holds tool tip item objects.
        /// </summary>
        public List<string> Items { get; } = new List<string>();
    }
}

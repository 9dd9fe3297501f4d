// Stand-in for the third-party control library's status bar (Infragistics.Win.UltraWinStatusBar),
// built on System.Windows.Forms: a StatusStrip whose panels are ToolStripStatusLabels found by key.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode
    {
        Fixed, Automatic, Spring
    }

    public enum PanelStyle
    {
        Text, Date, Time
    }

    public class UltraStatusPanel
    {
        private string text;
        private PanelStyle style;
        private PanelSizingMode sizingMode;

        /// <summary>The label showing the panel on its status bar.</summary>
        public ToolStripStatusLabel Label { get; } = new ToolStripStatusLabel { TextAlign = ContentAlignment.MiddleLeft };

        public string Key
        {
            get { return Label.Name; }
            set { Label.Name = value; }
        }

        /// <summary>Shown in the label (a Date or Time panel shows the date or time instead).</summary>
        public string Text
        {
            get { return text; }
            set { text = value; Show(); }
        }

        public PanelStyle Style
        {
            get { return style; }
            set { style = value; Show(); }
        }

        public PanelSizingMode SizingMode
        {
            get { return sizingMode; }
            set { sizingMode = value; Label.Spring = value == PanelSizingMode.Spring; }
        }

        private void Show()
        {
            DateTime now = DateTime.Now;
            Label.Text = style == PanelStyle.Date ? now.ToShortDateString() : style == PanelStyle.Time ? now.ToShortTimeString() : text;
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new KeyedItems<UltraStatusPanel>(p => p.Key, p => Items.Add(p.Label));
        }

        public KeyedItems<UltraStatusPanel> Panels { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

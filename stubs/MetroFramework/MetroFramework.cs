// Stand-in for the MetroFramework UI library (not served by any package registry here).
// It holds only the types and members that TelnoVik calls: flat WinForms controls with the
// Metro property names, and the two enums the designers use.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroThemeStyle { Default, Light, Dark }

    public enum MetroColorStyle { Default, Black, White, Silver, Blue, Green, Lime, Teal, Orange, Brown, Pink, Magenta, Purple, Red, Yellow }
}

namespace MetroFramework.Forms
{
    // The project imports this namespace but uses none of its types.
    internal static class MetroFormsNamespace { }
}

namespace MetroFramework.Drawing
{
    // The project imports this namespace but uses none of its types.
    internal static class MetroDrawingNamespace { }
}

namespace MetroFramework.Controls
{
    /// <summary>A flat light-grey button with a 1 px border.</summary>
    public class MetroButton : Button
    {
        public MetroButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 1;
            FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
            BackColor = Color.FromArgb(238, 238, 238);
            UseVisualStyleBackColor = false;
        }

        public bool UseSelectable { get; set; }

        public bool UseCustomBackColor { get; set; }

        private MetroThemeStyle theme = MetroThemeStyle.Light;

        public MetroThemeStyle Theme
        {
            get { return theme; }
            set
            {
                theme = value;
                BackColor = value == MetroThemeStyle.Dark ? Color.FromArgb(51, 51, 51) : Color.FromArgb(238, 238, 238);
                ForeColor = value == MetroThemeStyle.Dark ? Color.White : Color.Black;
            }
        }
    }

    public class MetroProgressBar : ProgressBar
    {
        private MetroColorStyle style = MetroColorStyle.Blue;

        /// <summary>The Metro colour of the bar; hides ProgressBar.Style.</summary>
        public new MetroColorStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                ForeColor = Color.FromName(value.ToString());
            }
        }
    }

    public class MetroGrid : DataGridView
    {
        /// <summary>
        /// Mono's Rows.Add(values) selects the new row before it fills its cells, where the
        /// framework fills them first; the change is reported once the values are in.
        /// </summary>
        protected override void OnSelectionChanged(System.EventArgs e)
        {
            if (IsHandleCreated && SelectedRows.Count > 0 && SelectedRows[0].Cells[0].Value == null)
            {
                BeginInvoke((System.Action)(() => base.OnSelectionChanged(e)));
                return;
            }
            base.OnSelectionChanged(e);
        }
    }
}

// Stands in for the DevExpress WinForms controls: shared helpers, appearance, look-and-feel, tool tips and data enums.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click }

    // A list that tells its owner when it changes.
    public class NotifyingList<T> : Collection<T>
    {
        public event EventHandler Changed;
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Items.Add(i); OnChanged(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        Font font; Color fore;
        public event EventHandler Changed;
        public Font Font { get => font; set { font = value; Raise(); } }
        public Color ForeColor { get => fore; set { fore = value; Raise(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        void Raise() => Changed?.Invoke(this, EventArgs.Empty);

        internal void ApplyTo(Control c)
        {
            // Font and fore color are copied whenever they are set, whatever the Options flags
            // say; DevExpress uses an appearance value only while its matching Use flag is on.
            if (font != null) c.Font = font;
            if (!fore.IsEmpty) c.ForeColor = fore;
        }
    }

    public class ImageOptions
    {
        Image image;
        public event EventHandler Changed;
        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get; set; }
    }

    static class Match
    {
        // Index of the first value equal to v, else of the first with the same text; -1 when none.
        internal static int IndexOf(IList<object> values, object v)
        {
            int i = values.IndexOf(v);
            return i >= 0 || v == null || v == DBNull.Value ? i : values.Select(Convert.ToString).ToList().IndexOf(Convert.ToString(v));
        }
    }

    // Shows a hint over the control that uses this controller (the grid), else over the active form.
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        string shown;
        internal Control Owner;
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public void ShowHint(string text, Point screenPoint)
        {
            var c = Owner ?? Form.ActiveForm;
            if (c == null || text == shown) return;
            shown = text;
            var p = c.PointToClient(screenPoint);
            tip.Show(text, c, p.X + 12, p.Y + 18);
        }

        public void HideHint()
        {
            var c = Owner ?? Form.ActiveForm;
            if (shown != null && c != null) tip.Hide(c);
            shown = null;
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        /// <summary>
        /// Only stores the name, and nothing is repainted; in DevExpress, setting the skin style
        /// restyles the controls that use this look-and-feel.
        /// </summary>
        public void SetSkinStyle(string skinName) => SkinName = skinName;
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

// Stands in for the DevExpress WinForms controls: the bar manager (XtraBars), shown as a row of buttons in the top dock control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph }
    public enum BarButtonStyle { Default, DropDown, Check }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    // Once its Form is set, shows all bars' links as flat buttons in the top dock control (the unlinked static items as labels on the right).
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        int init;
        Control host;
        public BarManager() { Bars.Changed += (s, e) => Build(); Items.Changed += (s, e) => Build(); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public NotifyingList<Bar> Bars { get; } = new NotifyingList<Bar>();
        public NotifyingList<BarDockControl> DockControls { get; } = new NotifyingList<BarDockControl>();
        public NotifyingList<BarItem> Items { get; } = new NotifyingList<BarItem>();
        public NotifyingList<RepositoryItem> RepositoryItems { get; } = new NotifyingList<RepositoryItem>();
        public int MaxItemId { get; set; }
        public Control Form { get => form; set { form = value; Build(); } }
        public void BeginInit() => init++;
        public void EndInit() { init--; Build(); }

        internal void Build()
        {
            foreach (var b in Bars) b.Manager = this;
            if (init > 0 || form == null) return;
            if (host == null)
            {
                host = DockControls.FirstOrDefault(d => d.Dock == DockStyle.Top) ?? new Panel { Dock = DockStyle.Top };
                if (host.Parent == null) form.Controls.Add(host);
            }
            host.SuspendLayout();
            host.Controls.Clear();
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, WrapContents = false };
            host.Controls.Add(flow);
            var linked = Bars.SelectMany(b => b.LinksPersistInfo).ToList();
            foreach (var l in linked)
            {
                var c = l.Item.CreateControl();
                if (l.BeginGroup && flow.Controls.Count > 0) c.Margin = new Padding(10, 1, 1, 1);
                flow.Controls.Add(c);
            }
            foreach (var i in Items.OfType<BarStaticItem>().Where(i => !linked.Any(l => l.Item == i)))
                host.Controls.Add(i.CreateControl());
            host.ResumeLayout();
            host.Height = flow.PreferredSize.Height;
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool RotateWhenVertical { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        internal BarManager Manager;
        public Bar() { LinksPersistInfo.Changed += (s, e) => Manager?.Build(); }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public NotifyingList<LinkPersistInfo> LinksPersistInfo { get; } = new NotifyingList<LinkPersistInfo>();
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItem : Component
    {
        string caption;
        internal Control Shown;
        public string Caption { get => caption; set { caption = value; if (Shown != null) Shown.Text = value; } }
        public int Id { get; set; }
        public string Name { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public BarItemPaintStyle PaintStyle { get; set; }
        public Size Size { get; set; }
        public event ItemClickEventHandler ItemClick;

        // Does what a user's click on the item does.
        public virtual void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        internal virtual Control CreateControl()
        {
            var b = new Button
            {
                Text = caption, Name = Name, Image = ImageOptions.LargeImage ?? ImageOptions.Image, TextImageRelation = TextImageRelation.ImageAboveText,
                FlatStyle = FlatStyle.Flat, AutoSize = true, Margin = new Padding(1), TabStop = false
            };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) => PerformClick();
            return Shown = b;
        }
    }

    public class BarButtonItem : BarItem
    {
        public bool ActAsDropDown { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
        // Shown under the item's button when it is clicked.
        public PopupControlContainer DropDownControl { get; set; }

        public override void PerformClick()
        {
            base.PerformClick();
            var p = DropDownControl;
            if (p == null) return;
            if (p.Visible) { p.HidePopup(); return; }
            p.Manager?.Items.OfType<BarButtonItem>().Where(i => i.DropDownControl != null).ToList().ForEach(i => i.DropDownControl.HidePopup());
            var b = Shown;
            p.ShowPopup(b?.Parent != null ? b.Parent.PointToScreen(new Point(b.Left, b.Bottom)) : p.Parent?.PointToScreen(Point.Empty) ?? Point.Empty);
            p.Opener = b as Button;
            if (p.Opener != null) p.Opener.FlatAppearance.BorderSize = 1;
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        public Size MinSize { get; set; }
        public Image LargeGlyphHot { get; set; }
    }

    public class BarStaticItem : BarItem
    {
        internal override Control CreateControl() => Shown = new Label { Text = Caption, Name = Name, Dock = DockStyle.Right, AutoSize = true, Padding = new Padding(8), TextAlign = ContentAlignment.MiddleRight };
    }

    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
    }

    public class BarLinkContainerItem : BarItem { }
    public class BarDockingMenuItem : BarItem { }

    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    // A panel kept hidden on the form; ShowPopup places it at a screen point above the other controls.
    public class PopupControlContainer : PanelControl
    {
        public PopupControlContainer() { }
        public PopupControlContainer(IContainer container) : this() { container?.Add(this); }
        public BarManager Manager { get; set; }
        internal Button Opener;

        public void ShowPopup(Point screenPoint)
        {
            if (Parent != null)
            {
                var p = Parent.PointToClient(screenPoint);
                p.X = Math.Max(0, Math.Min(p.X, Parent.ClientSize.Width - Width));
                Location = p;
            }
            Visible = true;
            BringToFront();
        }

        public void HidePopup()
        {
            Visible = false;
            if (Opener != null) Opener.FlatAppearance.BorderSize = 0;
        }
    }
}

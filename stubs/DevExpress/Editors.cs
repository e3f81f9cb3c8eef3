// Stands in for the DevExpress WinForms controls: the editors (XtraEditors), their repository items, masks and helper types.
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric, RegEx, Simple }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() => Description;
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
    /// <summary>
    /// Carries nothing here, while the DevExpress ClosedEventArgs tells how the popup was closed
    /// through its CloseMode.
    /// </summary>
    public class ClosedEventArgs : EventArgs { }
}

namespace DevExpress.XtraEditors.Repository
{
    // Editor settings; an editor re-applies them whenever one that it shows changes.
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal event EventHandler Changed;
        public RepositoryItem() { Appearance.Changed += (s, e) => OnChanged(); }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() => OnChanged();
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    // Also the settings of the editors with buttons (Buttons, TextEditStyle).
    public class RepositoryItemTextEdit : RepositoryItem
    {
        bool pwd;
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool UseSystemPasswordChar { get => pwd; set { pwd = value; OnChanged(); } }
        public NotifyingList<EditorButton> Buttons { get; } = new NotifyingList<EditorButton>();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemTextEdit CalendarTimeProperties { get; } = new RepositoryItemTextEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public NotifyingList<object> Items { get; } = new NotifyingList<object>();
    }

    public class RepositoryItemImageComboBox : RepositoryItemTextEdit
    {
        public RepositoryItemImageComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public NotifyingList<ImageComboBoxItem> Items { get; } = new NotifyingList<ImageComboBoxItem>();

        internal int IndexOf(object value) => Match.IndexOf(Items.Select(i => i.Value).ToList(), value);
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
        public NotifyingList<RadioGroupItem> Items { get; } = new NotifyingList<RadioGroupItem>();
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int max = 100, step = 10;
        public int Maximum { get => max; set { max = value; OnChanged(); } }
        public int Step { get => step; set { step = value; OnChanged(); } }
        /// <summary>
        /// Stored but never read, so the bar shows no text; in DevExpress, ShowTitle draws the
        /// position as text on the bar.
        /// </summary>
        public bool ShowTitle { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode mode;
        public LabelControl() { AutoSize = true; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Vertical and Horizontal both turn on plain AutoSize, which grows the label in width; the
        /// DevExpress Vertical mode instead wraps the text and grows the height.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => mode; set { mode = value; AutoSize = value != LabelAutoSizeMode.None; } }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            ImageOptions.Changed += (s, e) =>
            {
                Image = ImageOptions.Image;
                ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public new BorderStyles BorderStyle
        {
            get => border;
            set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit props = new RepositoryItemTextEdit();
        public TextEdit() { props.Changed += (s, e) => Apply(); }
        public RepositoryItemTextEdit Properties => props;
        public object MenuManager { get; set; }
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }

        /// <summary>
        /// The Mask settings are never read here, so typed text is not restricted, unlike
        /// DevExpress, which enforces the mask while the user types.
        /// </summary>
        void Apply()
        {
            UseSystemPasswordChar = props.UseSystemPasswordChar;
            ReadOnly = props.ReadOnly;
            props.Appearance.ApplyTo(this);
        }
    }

    // A multi-line TextEdit with a vertical scroll bar.
    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; WordWrap = true; ScrollBars = ScrollBars.Vertical; }
    }

    // EditValue is null (shown blank) or a DateTime; DateTime reads DateTime.MinValue while null.
    public class DateEdit : DateTimePicker
    {
        readonly RepositoryItemDateEdit props = new RepositoryItemDateEdit();
        bool isNull;
        public DateEdit() { Format = DateTimePickerFormat.Custom; props.Changed += (s, e) => Apply(); Apply(); }
        public RepositoryItemDateEdit Properties => props;
        public object MenuManager { get; set; }
        public DateTime DateTime { get => isNull ? DateTime.MinValue : Value; set => EditValue = value; }

        public object EditValue
        {
            get => isNull ? null : (object)Value;
            set
            {
                var d = value is DateTime dt ? dt : DateTime.TryParse(Convert.ToString(value), out dt) ? dt : DateTime.MinValue;
                isNull = d < MinDate || d > MaxDate;
                if (!isNull) Value = d;
                Apply();
            }
        }

        void Apply()
        {
            var mask = props.Mask.EditMask;
            // With no EditMask the format is always dd.MM.yyyy, whatever the culture; DevExpress
            // falls back to the current culture's short date pattern.
            CustomFormat = isNull ? " " : string.IsNullOrEmpty(mask) ? "dd.MM.yyyy" : mask;
            // ReadOnly disables the whole control, so it greys out and cannot take focus; a
            // read-only DevExpress editor stays enabled and focusable and only refuses edits.
            Enabled = !props.ReadOnly;
        }

        // A date set or picked ends the null state.
        protected override void OnValueChanged(EventArgs e) { isNull = false; Apply(); base.OnValueChanged(e); }
    }

    // Items are strings; with TextEditStyle other than Standard the text can't be typed. Closed is raised when the list closes.
    public class ComboBoxEdit : ComboBox
    {
        readonly RepositoryItemComboBox props = new RepositoryItemComboBox();
        bool closedRaised;
        public ComboBoxEdit() { props.Changed += (s, e) => Apply(); }
        public RepositoryItemComboBox Properties => props;
        public object MenuManager { get; set; }
        public event ClosedEventHandler Closed;
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }

        public void ShowPopup() => DroppedDown = true;
        public void ClosePopup()
        {
            closedRaised = false;
            DroppedDown = false;
            if (!closedRaised) OnClosed();
        }

        void Apply()
        {
            var t = Text;
            BeginUpdate();
            Items.Clear();
            foreach (var i in props.Items) Items.Add(i);
            EndUpdate();
            Text = t;
            Enabled = !props.ReadOnly;
            props.Appearance.ApplyTo(this);
        }

        void OnClosed() { closedRaised = true; Closed?.Invoke(this, new ClosedEventArgs()); }
        protected override void OnDropDownClosed(EventArgs e) { base.OnDropDownClosed(e); OnClosed(); }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (props.TextEditStyle != TextEditStyles.Standard) e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    // A drop-down list of ImageComboBoxItems; EditValue is the chosen item's Value.
    public class ImageComboBoxEdit : ComboBox
    {
        readonly RepositoryItemImageComboBox props = new RepositoryItemImageComboBox();
        public ImageComboBoxEdit() { DropDownStyle = ComboBoxStyle.DropDownList; props.Changed += (s, e) => Apply(); }
        public RepositoryItemImageComboBox Properties => props;
        public object MenuManager { get; set; }

        public object EditValue
        {
            get => (SelectedItem as ImageComboBoxItem)?.Value;
            set => SelectedIndex = props.IndexOf(value);
        }

        void Apply()
        {
            var sel = SelectedItem as ImageComboBoxItem;
            BeginUpdate();
            Items.Clear();
            // The ImageIndex of each item is never used, so no images are drawn, unlike
            // DevExpress, which draws the item's image next to its description.
            foreach (var i in props.Items) Items.Add(i);
            EndUpdate();
            SelectedIndex = sel == null ? -1 : props.Items.IndexOf(sel);
            Enabled = !props.ReadOnly;
            props.Appearance.ApplyTo(this);
        }
    }

    // Radio buttons laid out in columns; EditValue and SelectedIndex follow each other.
    public class RadioGroup : Panel
    {
        readonly RepositoryItemRadioGroup props = new RepositoryItemRadioGroup();
        int index = -1;
        object value;
        bool sync;
        public RadioGroup() { BorderStyle = BorderStyle.FixedSingle; props.Changed += (s, e) => Apply(); }
        public RepositoryItemRadioGroup Properties => props;
        public object MenuManager { get; set; }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => index;
            set
            {
                if (value < -1 || value >= props.Items.Count) value = -1;
                if (value == index) return;
                index = value;
                if (index >= 0) this.value = props.Items[index].Value;
                sync = true;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == index;
                sync = false;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get => index >= 0 ? props.Items[index].Value : value;
            set
            {
                int i = Match.IndexOf(props.Items.Select(k => k.Value).ToList(), value);
                if (i < 0) this.value = value;
                SelectedIndex = i;
            }
        }

        void Apply()
        {
            props.Appearance.ApplyTo(this);
            SuspendLayout();
            Controls.Clear();
            for (int i = 0; i < props.Items.Count; i++)
            {
                var rb = new RadioButton { Text = props.Items[i].Description, Checked = i == index, Tag = i };
                rb.CheckedChanged += (s, e) => { var r = (RadioButton)s; if (!sync && r.Checked) SelectedIndex = (int)r.Tag; };
                Controls.Add(rb);
            }
            if (index >= props.Items.Count) index = -1;
            ResumeLayout(false);
            Arrange();
        }

        void Arrange()
        {
            int n = Controls.Count;
            if (n == 0) return;
            int rowH = Math.Max(20, Font.Height + 6);
            int rows = Math.Max(1, Math.Min(n, ClientSize.Height / rowH));
            int cols = (n + rows - 1) / rows;
            int w = Math.Max(40, ClientSize.Width / cols), h = ClientSize.Height / rows;
            for (int i = 0; i < n; i++) Controls[i].SetBounds(4 + (i / rows) * w, (i % rows) * h, w - 6, h);
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Arrange(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Arrange(); }
    }

    // EditValue is the position of the bar.
    public class ProgressBarControl : ProgressBar
    {
        readonly RepositoryItemProgressBar props = new RepositoryItemProgressBar();
        public ProgressBarControl() { props.Changed += (s, e) => Apply(); }
        public RepositoryItemProgressBar Properties => props;
        public object MenuManager { get; set; }

        public object EditValue
        {
            get => Value;
            set => Value = Math.Max(Minimum, Math.Min(Maximum, value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value)));
        }

        void Apply()
        {
            Maximum = Math.Max(0, props.Maximum);
            Step = props.Step;
        }
    }

    public class XtraInputBoxArgs
    {
        public Control Editor { get; set; }
        public string Caption { get; set; }
        public string Prompt { get; set; }
        public object DefaultResponse { get; set; }
    }

    // A modal box named "XtraInputBox" with the prompt, a text box holding the default, OK and Cancel.
    public static class XtraInputBox
    {
        // Returns the typed text, "" when cancelled.
        public static string Show(string prompt, string caption, string defaultResponse)
        {
            using (var f = new Form { Text = caption, Name = "XtraInputBox", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(380, 120) })
            {
                var box = new TextBox { Text = defaultResponse, Bounds = new Rectangle(12, 36, 356, 24) };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(212, 80, 75, 28) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(293, 80, 75, 28) };
                f.Controls.AddRange(new Control[] { new Label { Text = prompt, AutoSize = true, Location = new Point(12, 12) }, box, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                return f.ShowDialog() == DialogResult.OK ? box.Text : "";
            }
        }
    }
}

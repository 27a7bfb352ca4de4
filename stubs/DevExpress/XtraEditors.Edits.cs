// DevExpress 的替身（stand-in）：为 CaseRecord 项目编写，基于 WinForms，只含项目用到的成员。
// 本文件：DevExpress.XtraEditors 的编辑器（BaseEdit、TextEdit、MemoEdit、ButtonEdit、LookUpEdit、CheckEdit、PictureEdit、
// RadioGroup）及只在网格单元格里用的内部编辑器 ComboBoxEditor（下拉框）。每个编辑器是一个容器控件，里面放 WinForms 的
// TextBox / ComboBox / CheckBox / PictureBox / RadioButton 做实际的事。
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, TopCenter, BottomCenter, MiddleLeft, MiddleRight }

    public class BaseEdit : Control
    {
        readonly RepositoryItem properties;
        object editValue;
        bool hover;
        internal bool Updating;
        internal Control Inner;

        public BaseEdit()
        {
            // 焦点由 Focus() 转给内部控件；Tab 键直接走到内部控件
            TabStop = false;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            properties = CreateProperties();
            properties.Changed += (s, e) => ApplyProperties();
        }

        internal RepositoryItem PropertiesCore { get { return properties; } }

        // 由 RepositoryItem.CreateEditor 建的单元格编辑器：代码设值不引发 EditValueChanged
        internal bool InPlace { get; set; }

        internal virtual RepositoryItem CreateProperties()
        {
            return new RepositoryItem();
        }

        internal virtual void ApplyProperties()
        {
            properties.Appearance.ApplyTo(this);
        }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }
                editValue = value;
                Updating = true;
                try
                {
                    ShowEditValue();
                }
                finally
                {
                    Updating = false;
                }
                if (!InPlace)
                {
                    RaiseEditValueChanged();
                }
            }
        }

        public bool IsEditorActive { get { return ContainsFocus; } }

        // 把 EditValue 显示到内部控件上
        internal virtual void ShowEditValue()
        {
        }

        // 用户改了值：记下并引发事件
        internal void SetEditValueByUser(object value)
        {
            if (Equals(editValue, value))
            {
                return;
            }
            editValue = value;
            RaiseEditValueChanged();
        }

        internal void SetEditValueSilently(object value)
        {
            editValue = value;
        }

        void RaiseEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        internal virtual void ValidateEditor()
        {
        }

        // 把内部控件放进来，并把它的键盘、鼠标进出事件转成本控件的事件
        internal void Hook(Control child)
        {
            Controls.Add(child);
            child.KeyDown += (s, e) => OnKeyDown(e);
            child.KeyUp += (s, e) => OnKeyUp(e);
            child.KeyPress += (s, e) => OnKeyPress(e);
            child.MouseEnter += (s, e) => OnMouseEnter(e);
            child.MouseLeave += (s, e) => OnMouseLeave(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && Inner.CanFocus)
            {
                Inner.Focus();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (hover)
            {
                return;
            }
            hover = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (!hover || (IsHandleCreated && ClientRectangle.Contains(PointToClient(Cursor.Position))))
            {
                return;
            }
            hover = false;
            base.OnMouseLeave(e);
        }
    }

    public class TextEdit : BaseEdit
    {
        internal Control Box;
        string lastText = "";
        int lastCaret;

        public TextEdit()
        {
            Box = CreateBox();
            Box.Dock = DockStyle.Fill;
            Inner = Box;
            Hook(Box);
            Box.TextChanged += BoxTextChanged;
            Box.SizeChanged += (s, e) => FitHeight();
            Box.Validating += (s, e) =>
            {
                if (!InPlace)
                {
                    ValidateEditor();
                }
            };
            Size = new Size(100, 20);
            ApplyProperties();
        }

        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)PropertiesCore; } }

        // AutoHeight：单行编辑器的高度随内部控件（它按字体定高）
        void FitHeight()
        {
            if (!InPlace && Properties.AutoHeight && !(this is MemoEdit) && Height != Box.Height)
            {
                Height = Box.Height;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Box != null)
            {
                FitHeight();
            }
        }

        internal override RepositoryItem CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        internal virtual Control CreateBox()
        {
            return new TextBox();
        }

        internal virtual bool TextEditable
        {
            get { return !Properties.ReadOnly; }
        }

        internal override void ApplyProperties()
        {
            if (Box == null)
            {
                return;
            }
            base.ApplyProperties();
            Properties.Appearance.ApplyTo(Box);
            if (Properties.ReadOnly)
            {
                Properties.AppearanceReadOnly.ApplyTo(Box);
            }
            TextBox tb = Box as TextBox;
            if (tb != null)
            {
                tb.ReadOnly = !TextEditable;
                tb.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None
                    : Properties.BorderStyle == BorderStyles.Default ? BorderStyle.Fixed3D : BorderStyle.FixedSingle;
            }
        }

        public override string Text
        {
            get { return Box == null ? base.Text : Box.Text; }
            set
            {
                if (Box == null)
                {
                    base.Text = value;
                    return;
                }
                EditValue = value ?? "";
                Updating = true;
                try
                {
                    Box.Text = value ?? "";
                }
                finally
                {
                    Updating = false;
                }
                Remember();
            }
        }

        internal override void ShowEditValue()
        {
            Box.Text = FormatEditValue(EditValue);
            Remember();
        }

        internal virtual string FormatEditValue(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }

        void Remember()
        {
            lastText = Box.Text;
            TextBox tb = Box as TextBox;
            lastCaret = tb == null ? 0 : tb.SelectionStart;
        }

        void BoxTextChanged(object sender, EventArgs e)
        {
            if (Updating)
            {
                return;
            }
            // 掩码：用户的改动若不能再补成合法值，就退回上一次的文字
            if (!Masks.IsPrefix(Properties.Mask, Box.Text))
            {
                Updating = true;
                Box.Text = lastText;
                TextBox tb = Box as TextBox;
                if (tb != null)
                {
                    tb.SelectionStart = Math.Min(lastCaret, lastText.Length);
                }
                Updating = false;
                return;
            }
            Remember();
            OnTextChanged(EventArgs.Empty);
            OnUserText();
        }

        internal virtual void OnUserText()
        {
            SetEditValueByUser(Box.Text);
        }

        internal override void ValidateEditor()
        {
            string done = Masks.Complete(Properties.Mask, Box.Text);
            if (done != Box.Text)
            {
                Box.Text = done;
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Size = new Size(100, 96);
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)PropertiesCore; } }

        internal override RepositoryItem CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }

        internal override Control CreateBox()
        {
            return new TextBox { Multiline = true, AcceptsReturn = true, WordWrap = true };
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox tb = Box as TextBox;
            if (tb != null)
            {
                tb.ScrollBars = Properties.ScrollBars;
            }
        }
    }

    public class ButtonEdit : TextEdit
    {
        readonly System.Collections.Generic.List<Button> buttons = new System.Collections.Generic.List<Button>();

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)PropertiesCore; } }

        internal override RepositoryItem CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        internal override bool TextEditable
        {
            get { return base.TextEditable && Properties.TextEditStyle == TextEditStyles.Standard; }
        }

        // 下拉类编辑器自带箭头，不另建 Combo 按钮
        internal virtual bool ShowsButton(EditorButton b)
        {
            return true;
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Box == null)
            {
                return;
            }
            System.Collections.Generic.List<EditorButton> wanted = new System.Collections.Generic.List<EditorButton>();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (ShowsButton(b))
                {
                    wanted.Add(b);
                }
            }
            SuspendLayout();
            while (buttons.Count > wanted.Count)
            {
                Button last = buttons[buttons.Count - 1];
                buttons.RemoveAt(buttons.Count - 1);
                Controls.Remove(last);
                last.Dispose();
            }
            while (buttons.Count < wanted.Count)
            {
                Button btn = new Button { TabStop = false, FlatStyle = FlatStyle.Flat, Padding = Padding.Empty, Margin = Padding.Empty };
                btn.FlatAppearance.BorderSize = 0;
                btn.Click += ButtonClicked;
                btn.MouseEnter += (s, e) => OnMouseEnter(e);
                btn.MouseLeave += (s, e) => OnMouseLeave(e);
                Controls.Add(btn);
                buttons.Add(btn);
            }
            for (int i = 0; i < wanted.Count; i++)
            {
                EditorButton eb = wanted[i];
                Button btn = buttons[i];
                btn.Tag = eb;
                btn.Text = eb.DisplayText;
                btn.Enabled = eb.Enabled;
                btn.Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right;
                btn.Width = eb.Width > 0 ? eb.Width : Math.Max(18, TextRenderer.MeasureText(btn.Text, btn.Font).Width + 6);
                btn.Visible = eb.Visible;
            }
            ResumeLayout(true);
        }

        void ButtonClicked(object sender, EventArgs e)
        {
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs((EditorButton)((Button)sender).Tag));
        }
    }

    /// <summary>
    /// Unlike the DevExpress LookUpEdit, whose popup lists data rows in columns, this stub uses a
    /// plain ComboBox that shows only the DisplayMember field of each row.
    /// </summary>
    public class LookUpEdit : ButtonEdit
    {
        object boundSource;
        string boundDisplay, boundValue;

        public LookUpEdit()
        {
            ComboBox cb = (ComboBox)Box;
            cb.BindingContext = new BindingContext();
            // 用户从列表选了一项（鼠标或方向键）；本控件自己改选择时 Updating 为真
            cb.SelectedIndexChanged += (s, e) =>
            {
                if (!Updating && cb.SelectedIndex >= 0)
                {
                    SetEditValueByUser(ListItems.GetField(cb.SelectedItem, Properties.ValueMember));
                }
            };
        }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)PropertiesCore; } }

        internal override RepositoryItem CreateProperties()
        {
            return new RepositoryItemLookUpEdit();
        }

        internal override Control CreateBox()
        {
            return new ComboBox();
        }

        internal override bool ShowsButton(EditorButton b)
        {
            return b.Kind != ButtonPredefines.Combo;
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            ComboBox cb = Box as ComboBox;
            if (cb == null)
            {
                return;
            }
            cb.DropDownStyle = TextEditable ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            cb.Enabled = !Properties.ReadOnly;
            RepositoryItemLookUpEdit p = Properties;
            if (boundSource != p.DataSource || boundDisplay != p.DisplayMember || boundValue != p.ValueMember)
            {
                boundSource = p.DataSource;
                boundDisplay = p.DisplayMember;
                boundValue = p.ValueMember;
                Updating = true;
                try
                {
                    cb.DataSource = null;
                    cb.DisplayMember = p.DisplayMember;
                    cb.ValueMember = p.ValueMember;
                    cb.DataSource = p.DataSource;
                    ShowEditValue();
                }
                finally
                {
                    Updating = false;
                }
            }
        }

        internal override void ShowEditValue()
        {
            ComboBox cb = (ComboBox)Box;
            int index = -1;
            if (EditValue != null && !(EditValue is DBNull))
            {
                for (int i = 0; i < cb.Items.Count; i++)
                {
                    if (ListItems.KeyEquals(ListItems.GetField(cb.Items[i], Properties.ValueMember), EditValue))
                    {
                        index = i;
                        break;
                    }
                }
            }
            cb.SelectedIndex = index;
            if (index < 0)
            {
                cb.SelectedIndex = -1;
                cb.Text = "";
            }
        }

        // 文字由 ValidateEditor 处理，输入时不改 EditValue
        internal override void OnUserText()
        {
        }

        internal override void ValidateEditor()
        {
            RepositoryItemLookUpEdit p = Properties;
            string text = Box.Text;
            object current = EditValue == null || EditValue is DBNull ? null : ListItems.FindByValue(p.DataSource, p.ValueMember, EditValue);
            string shown = current == null ? "" : Convert.ToString(ListItems.GetField(current, p.DisplayMember));
            if (text == shown)
            {
                return;
            }
            object row = ListItems.FindByDisplay(p.DataSource, p.DisplayMember, text);
            if (row == null)
            {
                ProcessNewValueEventArgs e = new ProcessNewValueEventArgs(text);
                Updating = true;
                try
                {
                    p.RaiseProcessNewValue(this, e);
                }
                finally
                {
                    Updating = false;
                }
                if (e.Handled)
                {
                    row = ListItems.FindByDisplay(p.DataSource, p.DisplayMember, text);
                }
            }
            if (row != null)
            {
                SetEditValueByUser(ListItems.GetField(row, p.ValueMember));
            }
            Updating = true;
            try
            {
                ShowEditValue();
            }
            finally
            {
                Updating = false;
            }
        }
    }

    // RepositoryItemComboBox 的单元格编辑器：ComboBox，EditValue 为所选/输入的文字
    internal class ComboBoxEditor : ButtonEdit
    {
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)PropertiesCore; } }

        internal override RepositoryItem CreateProperties()
        {
            return new RepositoryItemComboBox();
        }

        internal override Control CreateBox()
        {
            return new ComboBox();
        }

        internal override bool ShowsButton(EditorButton b)
        {
            return b.Kind != ButtonPredefines.Combo;
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            ComboBox cb = Box as ComboBox;
            if (cb == null)
            {
                return;
            }
            Updating = true;
            try
            {
                cb.DropDownStyle = TextEditable ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                cb.Enabled = !Properties.ReadOnly;
                cb.Items.Clear();
                cb.Items.AddRange(Properties.Items.ToArray());
                ShowEditValue();
            }
            finally
            {
                Updating = false;
            }
        }

        internal override void ShowEditValue()
        {
            ComboBox cb = (ComboBox)Box;
            string s = FormatEditValue(EditValue);
            cb.SelectedIndex = cb.FindStringExact(s);
            if (cb.DropDownStyle == ComboBoxStyle.DropDown)
            {
                cb.Text = s;
            }
        }
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, BackColor = Color.Transparent };

        public CheckEdit()
        {
            BackColor = Color.Transparent;
            Inner = box;
            Hook(box);
            box.CheckedChanged += (s, e) =>
            {
                if (!Updating)
                {
                    SetEditValueByUser(box.Checked);
                }
            };
            SetEditValueSilently(false);
            Size = new Size(75, 19);
        }

        public RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)PropertiesCore; } }

        internal override RepositoryItem CreateProperties()
        {
            return new RepositoryItemCheckEdit();
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            Properties.Appearance.ApplyTo(box);
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
        }

        public bool Checked
        {
            get { return box.Checked; }
            set { EditValue = value; }
        }

        internal override void ShowEditValue()
        {
            box.Checked = EditValue != null && !(EditValue is DBNull) && Convert.ToBoolean(EditValue);
        }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox { Dock = DockStyle.Fill };

        public PictureEdit()
        {
            Inner = box;
            Hook(box);
            Size = new Size(100, 96);
        }

        public RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)PropertiesCore; } }

        public event EventHandler ImageChanged;

        internal override RepositoryItem CreateProperties()
        {
            return new RepositoryItemPictureEdit();
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            Properties.Appearance.ApplyTo(box);
            box.SizeMode = Properties.SizeMode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom
                : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
        }

        public Image Image
        {
            get { return box.Image; }
            set { EditValue = value; }
        }

        internal override void ShowEditValue()
        {
            byte[] bytes = EditValue as byte[];
            box.Image = bytes != null ? Image.FromStream(new MemoryStream(bytes)) : EditValue as Image;
            ImageChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RadioGroup : BaseEdit
    {
        readonly System.Collections.Generic.List<RadioButton> radios = new System.Collections.Generic.List<RadioButton>();
        int selectedIndex = -1;

        public RadioGroup()
        {
            Size = new Size(100, 96);
        }

        public RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)PropertiesCore; } }

        public event EventHandler SelectedIndexChanged;

        internal override RepositoryItem CreateProperties()
        {
            return new RepositoryItemRadioGroup();
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            RadioGroupItemCollection items = Properties.Items;
            if (radios.Count != items.Count)
            {
                foreach (RadioButton r in radios)
                {
                    Controls.Remove(r);
                    r.Dispose();
                }
                radios.Clear();
                for (int i = 0; i < items.Count; i++)
                {
                    RadioButton r = new RadioButton { AutoCheck = false, Tag = i };
                    r.Click += (s, e) =>
                    {
                        if (!Properties.ReadOnly)
                        {
                            SetSelectedIndex((int)((RadioButton)s).Tag);
                        }
                    };
                    Hook(r);
                    radios.Add(r);
                }
                if (selectedIndex < 0 && items.Count > 0)
                {
                    selectedIndex = 0;
                }
                Inner = radios.Count > 0 ? radios[0] : null;
            }
            for (int i = 0; i < radios.Count; i++)
            {
                radios[i].Text = items[i].Description;
                radios[i].Checked = i == selectedIndex;
                Properties.Appearance.ApplyTo(radios[i]);
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (radios.Count == 0)
            {
                return;
            }
            // 各项横排，等分宽度
            int w = ClientSize.Width / radios.Count;
            for (int i = 0; i < radios.Count; i++)
            {
                radios[i].SetBounds(i * w, 0, w, ClientSize.Height);
            }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { SetSelectedIndex(value); }
        }

        void SetSelectedIndex(int index)
        {
            if (index < -1 || index >= radios.Count || index == selectedIndex)
            {
                return;
            }
            selectedIndex = index;
            for (int i = 0; i < radios.Count; i++)
            {
                radios[i].Checked = i == index;
            }
            SetEditValueByUser(index < 0 ? null : Properties.Items[index].Value);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        internal override void ShowEditValue()
        {
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                if (Equals(Properties.Items[i].Value, EditValue))
                {
                    SetSelectedIndex(i);
                    return;
                }
            }
            SetSelectedIndex(-1);
        }
    }

    // 数据源的逐项读取与按键/显示文字查找（键按转换后的值或字符串比较，Int32 能找到 Int64、字符串键）
    internal static class ListItems
    {
        internal static IList GetList(object dataSource)
        {
            return dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
        }

        internal static object GetField(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member))
            {
                return item;
            }
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(member, true);
            return pd == null ? null : pd.GetValue(item);
        }

        internal static bool KeyEquals(object a, object b)
        {
            if (Equals(a, b))
            {
                return true;
            }
            if (a == null || b == null || a is DBNull || b is DBNull)
            {
                return false;
            }
            return Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }

        internal static object FindByValue(object dataSource, string valueMember, object value)
        {
            IList list = GetList(dataSource);
            if (list != null)
            {
                foreach (object item in list)
                {
                    if (KeyEquals(GetField(item, valueMember), value))
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        internal static object FindByDisplay(object dataSource, string displayMember, string text)
        {
            IList list = GetList(dataSource);
            if (list != null)
            {
                foreach (object item in list)
                {
                    if (Convert.ToString(GetField(item, displayMember)) == text)
                    {
                        return item;
                    }
                }
            }
            return null;
        }
    }

    // 掩码：按类型和 EditMask 判断“还能补成合法值的前缀”和“完整值”，离开时把不完整的文字截成合法值
    internal static class Masks
    {
        static Regex[] Patterns(MaskProperties mask)
        {
            string m = mask.EditMask ?? "";
            switch (mask.MaskType)
            {
                case MaskType.Numeric:
                    // DevExpress reads a Numeric EditMask as a .NET numeric format string. This
                    // stub only looks for a dot and counts the characters after it as the allowed
                    // decimals, so input can carry no sign or group separator, and a mask such as
                    // n2 (no dot) allows integers only. For mask "0.00", n = 4 - 1 - 1 = 2: "12."
                    // passes while typing, "12.5" is complete, and on leaving "12." is trimmed to
                    // "12".
                    int dot = m.IndexOf('.');
                    if (dot < 0)
                    {
                        return new[] { new Regex(@"^\d*$"), new Regex(@"^\d+$") };
                    }
                    int n = m.Length - dot - 1;
                    return new[] { new Regex(@"^\d*(\.\d{0," + n + "})?$"), new Regex(@"^\d+(\.\d{1," + n + "})?$") };
                // DevExpress accepts general regular expressions as masks. Here the typing check
                // comes from PrefixPattern, which only handles flat runs of escapes, character
                // classes and single characters with quantifiers. For example, -?\d+ becomes
                // (?:-?(?:\d+)?)?, so "" and "-" pass while typing.
                case MaskType.RegEx:
                    return new[] { new Regex("^" + PrefixPattern(m) + "$"), new Regex("^(?:" + m + ")$") };
                // DevExpress edits DateTime masks section by section. Here typing only filters
                // input down to digits and / - . separators, and the value is checked on leaving
                // by DateTime.TryParse, then reformatted with EditMask or "d".
                case MaskType.DateTime:
                    return new[] { new Regex(@"^[\d/\-\.]*$"), null };
            }
            return null;
        }

        // 正则（只含单字符原子加量词的序列，如 -?\d+、\d+\/\d+）→ 其前缀的正则：e1(e2(…)?)?
        static string PrefixPattern(string re)
        {
            System.Collections.Generic.List<string> atoms = new System.Collections.Generic.List<string>();
            int i = 0;
            while (i < re.Length)
            {
                int start = i;
                if (re[i] == '\\')
                {
                    i += 2;
                }
                else if (re[i] == '[')
                {
                    i = re.IndexOf(']', i + 1) + 1;
                }
                else
                {
                    i++;
                }
                if (i < re.Length && (re[i] == '?' || re[i] == '*' || re[i] == '+'))
                {
                    i++;
                }
                else if (i < re.Length && re[i] == '{')
                {
                    i = re.IndexOf('}', i) + 1;
                }
                atoms.Add(re.Substring(start, i - start));
            }
            string p = "";
            for (int k = atoms.Count - 1; k >= 0; k--)
            {
                p = "(?:" + atoms[k] + p + ")?";
            }
            return p;
        }

        internal static bool IsPrefix(MaskProperties mask, string text)
        {
            Regex[] p = Patterns(mask);
            return p == null || p[0].IsMatch(text);
        }

        static bool IsComplete(MaskProperties mask, string text)
        {
            if (mask.MaskType == MaskType.DateTime)
            {
                DateTime d;
                return DateTime.TryParse(text, out d);
            }
            Regex[] p = Patterns(mask);
            return p == null || p[1].IsMatch(text);
        }

        internal static string Complete(MaskProperties mask, string text)
        {
            if (mask.MaskType == MaskType.None || text.Length == 0)
            {
                return text;
            }
            if (mask.MaskType == MaskType.DateTime)
            {
                DateTime d;
                return DateTime.TryParse(text, out d) ? d.ToString(string.IsNullOrEmpty(mask.EditMask) ? "d" : mask.EditMask) : "";
            }
            while (text.Length > 0 && !IsComplete(mask, text))
            {
                text = text.Substring(0, text.Length - 1);
            }
            return text;
        }
    }
}

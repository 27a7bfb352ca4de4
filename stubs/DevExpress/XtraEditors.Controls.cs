// DevExpress 的替身（stand-in）：为 CaseRecord 项目编写，基于 WinForms，只含项目用到的成员。
// 本文件：DevExpress.XtraEditors.Controls（编辑器按钮、列表项、事件参数、枚举）、.Mask、.DXErrorProvider。
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Delete, Ellipsis }
    public enum PictureSizeMode { Clip, Stretch, Zoom }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }

    public class EditorButton
    {
        bool visible = true;

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, string toolTip, object tag)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, null, toolTip, tag, null, true)
        {
        }

        /// <summary>
        /// This stub keeps only kind, caption, width, enabled, visible, isLeft and tag. It ignores
        /// the image location, image, shortcut, appearance, tooltip, supertip and transparency
        /// arguments, which DevExpress stores on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            this.visible = visible;
            IsLeft = isLeft;
            Tag = tag;
        }

        internal event EventHandler Changed;

        public object Tag { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// Kind, Caption, Width, Enabled and IsLeft are internal and fixed after construction in
        /// this stub, whereas DevExpress exposes them as public settable properties.
        /// </summary>
        internal ButtonPredefines Kind { get; private set; }
        internal string Caption { get; private set; }
        internal int Width { get; private set; }
        internal bool Enabled { get; private set; }
        internal bool IsLeft { get; private set; }

        internal EditorButton Clone()
        {
            EditorButton b = (EditorButton)MemberwiseClone();
            b.Changed = null;
            return b;
        }

        // 按钮上显示的文字：Glyph 显示标题（无标题时用 ×），其余按种类给个记号
        internal string DisplayText
        {
            // In this stub buttons show these text marks. DevExpress instead draws predefined
            // glyph images for Combo, Ellipsis and Delete, and the button's own image for Glyph.
            get
            {
                if (Kind == ButtonPredefines.Combo)
                {
                    return "▼";
                }
                if (Kind == ButtonPredefines.Ellipsis)
                {
                    return "…";
                }
                if (Kind == ButtonPredefines.Glyph && !string.IsNullOrEmpty(Caption))
                {
                    return Caption;
                }
                return "×";
            }
        }
    }

    public class EditorButtonCollection : IEnumerable
    {
        readonly List<EditorButton> list = new List<EditorButton>();

        internal event EventHandler Changed;

        public EditorButton this[int index] { get { return list[index]; } }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons)
            {
                b.Changed += OnChanged;
                list.Add(b);
            }
            OnChanged(this, EventArgs.Empty);
        }

        public void Clear()
        {
            foreach (EditorButton b in list)
            {
                b.Changed -= OnChanged;
            }
            list.Clear();
            OnChanged(this, EventArgs.Empty);
        }

        internal void Assign(EditorButtonCollection src)
        {
            Clear();
            List<EditorButton> copy = new List<EditorButton>();
            foreach (EditorButton b in src.list)
            {
                copy.Add(b.Clone());
            }
            AddRange(copy.ToArray());
        }

        void OnChanged(object sender, EventArgs e)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        /// <summary>
        /// Value and Description are internal and read-only in this stub; DevExpress RadioGroupItem
        /// exposes them as public settable properties.
        /// </summary>
        internal object Value { get; private set; }
        internal string Description { get; private set; }
    }

    public class RadioGroupItemCollection : IEnumerable
    {
        readonly List<RadioGroupItem> list = new List<RadioGroupItem>();

        internal event EventHandler Changed;

        internal int Count { get { return list.Count; } }

        internal RadioGroupItem this[int index] { get { return list[index]; } }

        public void AddRange(RadioGroupItem[] items)
        {
            list.AddRange(items);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void Assign(RadioGroupItemCollection src)
        {
            list.Clear();
            AddRange(src.list.ToArray());
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        internal string FieldName { get; private set; }
        internal string Caption { get; private set; }
    }

    public class LookUpColumnInfoCollection : IEnumerable
    {
        readonly List<LookUpColumnInfo> list = new List<LookUpColumnInfo>();

        public void Add(LookUpColumnInfo column)
        {
            list.Add(column);
        }

        internal void Assign(LookUpColumnInfoCollection src)
        {
            list.Clear();
            list.AddRange(src.list);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class ComboBoxItemCollection : IEnumerable
    {
        readonly List<object> list = new List<object>();

        internal event EventHandler Changed;

        public void Add(object item)
        {
            list.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal object[] ToArray()
        {
            return list.ToArray();
        }

        internal void Assign(ComboBoxItemCollection src)
        {
            list.Clear();
            list.AddRange(src.list);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state)
        {
            Index = index;
            State = state;
        }

        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue)
        {
            EditValue = editValue;
        }

        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue)
        {
            DisplayValue = displayValue;
        }

        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// This stub has only four MaskType values; DevExpress also has other kinds, such as Simple and
    /// Regular, which are absent here.
    /// </summary>
    public enum MaskType { None, DateTime, Numeric, RegEx }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }

        internal void Assign(MaskProperties src)
        {
            EditMask = src.EditMask;
            MaskType = src.MaskType;
            UseMaskAsDisplayFormat = src.UseMaskAsDisplayFormat;
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    // 只为让 using 能编译
    internal static class NamespacePlaceholder
    {
    }
}

// DevExpress 的替身（stand-in）：为 CaseRecord 项目编写，基于 WinForms，只含项目用到的成员。
// 本文件：DevExpress.XtraEditors 的 LabelControl、PanelControl、SimpleButton、ListBoxControl、CheckedListBoxControl。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    // 文字放在内部的 Label 上；AllowHtmlString 时显示去掉标签的文字（<br> 换行），Text 仍返回原串
    public class LabelControl : Control
    {
        readonly Label label = new Label { Dock = DockStyle.Fill, AutoSize = false, UseMnemonic = false, Padding = Padding.Empty, Margin = Padding.Empty, BackColor = Color.Transparent };
        string text = "";
        bool allowHtmlString, fitting;
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            // 与 DevExpress 的标签一样透明，显示父控件的背景
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            Controls.Add(label);
            label.Click += (s, e) => OnClick(e);
            label.MouseClick += (s, e) => OnMouseClick(e);
            label.DoubleClick += (s, e) => OnDoubleClick(e);
            label.MouseEnter += (s, e) => OnMouseEnter(e);
            label.MouseLeave += (s, e) => OnMouseLeave(e);
            FitSize();
        }

        public AppearanceObject Appearance { get; private set; }

        public bool AllowHtmlString
        {
            get { return allowHtmlString; }
            set { allowHtmlString = value; ShowText(); }
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; FitSize(); }
        }

        public override string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                ShowText();
                OnTextChanged(EventArgs.Empty);
            }
        }

        void ShowText()
        {
            // With AllowHtmlString this stub only strips tags and breaks lines at br and closing
            // p, so bold, italics and colors are lost, unlike DevExpress, which renders those tags
            // as formatting.
            label.Text = allowHtmlString ? HtmlText.ToPlain(text) : text;
            FitSize();
        }

        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            TextOptions t = Appearance.TextOptions;
            int h = t.HAlignment == HorzAlignment.Center ? 1 : t.HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = t.VAlignment == VertAlignment.Center ? 1 : t.VAlignment == VertAlignment.Bottom ? 2 : 0;
            label.TextAlign = (ContentAlignment)(1 << (v * 4 + h));
            FitSize();
        }

        // Default/Horizontal：大小随文字；Vertical：宽度不变，高度随文字（NoWrap 时不折行）
        void FitSize()
        {
            if (fitting || label == null || autoSizeMode == LabelAutoSizeMode.None || Dock == DockStyle.Fill)
            {
                return;
            }
            fitting = true;
            try
            {
                if (autoSizeMode == LabelAutoSizeMode.Vertical)
                {
                    Size constraint = Appearance.TextOptions.WordWrap == WordWrap.NoWrap ? Size.Empty : new Size(Math.Max(1, ClientSize.Width), 0);
                    Height = label.GetPreferredSize(constraint).Height;
                }
                else
                {
                    Size = label.GetPreferredSize(Size.Empty);
                }
            }
            finally
            {
                fitting = false;
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitSize();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            FitSize();
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; private set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; private set; }
    }

    // 列表放在内部的 ListBox 上（用它自己的数据绑定）；SelectedValue 按转换后的值查找（Int32 能找到 Int64 键）
    public class ListBoxControl : Control, ISupportInitialize
    {
        internal readonly ListBox List;

        public ListBoxControl()
        {
            List = CreateList();
            List.Dock = DockStyle.Fill;
            List.IntegralHeight = false;
            List.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            List.BackColor = SystemColors.Window;
            List.BindingContext = new BindingContext();
            Controls.Add(List);
            List.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            List.Click += (s, e) => OnClick(e);
            List.MouseClick += (s, e) => OnMouseClick(e);
            List.DoubleClick += (s, e) => OnDoubleClick(e);
            List.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            List.KeyDown += (s, e) => OnKeyDown(e);
            Size = new Size(120, 95);
        }

        internal virtual ListBox CreateList()
        {
            return new ListBox();
        }

        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// BorderStyle is write-only in this stub, unlike DevExpress, where the property can also
        /// be read.
        /// </summary>
        public BorderStyles BorderStyle
        {
            set
            {
                List.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Default || value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public object DataSource
        {
            get { return List.DataSource; }
            set { List.DataSource = value; }
        }

        public string DisplayMember
        {
            get { return List.DisplayMember; }
            set { List.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return List.ValueMember; }
            set { List.ValueMember = value; }
        }

        public bool HorizontalScrollbar
        {
            get { return List.HorizontalScrollbar; }
            set { List.HorizontalScrollbar = value; }
        }

        public int ItemCount { get { return List.Items.Count; } }

        public ListBox.ObjectCollection Items { get { return List.Items; } }

        internal object ItemValue(int index)
        {
            return ListItems.GetField(List.Items[index], List.ValueMember);
        }

        public object SelectedValue
        {
            get { return List.SelectedIndex < 0 ? null : ItemValue(List.SelectedIndex); }
            set
            {
                int index = -1;
                for (int i = 0; i < List.Items.Count; i++)
                {
                    if (ListItems.KeyEquals(ItemValue(i), value))
                    {
                        index = i;
                        break;
                    }
                }
                List.SelectedIndex = index;
            }
        }

        public override string Text
        {
            get { return List == null || List.SelectedIndex < 0 ? "" : List.GetItemText(List.SelectedItem); }
            set
            {
                if (List != null)
                {
                    List.Text = value;
                }
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    // 勾选框列表：内部是 CheckedListBox；ItemCheck 在状态改变之后引发（用户点击或 SetItemChecked），UnCheckAll 不引发
    public class CheckedListBoxControl : ListBoxControl
    {
        readonly List<System.Windows.Forms.ItemCheckEventArgs> pending = new List<System.Windows.Forms.ItemCheckEventArgs>();
        bool quiet;

        public CheckedListBoxControl()
        {
            CheckList list = (CheckList)List;
            list.ItemCheck += (s, e) =>
            {
                if (!quiet)
                {
                    pending.Add(e);
                }
            };
            list.AfterMessage = RaisePending;
        }

        internal override ListBox CreateList()
        {
            return new CheckList();
        }

        CheckedListBox Box { get { return (CheckedListBox)List; } }

        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public bool CheckOnClick
        {
            get { return Box.CheckOnClick; }
            set { Box.CheckOnClick = value; }
        }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                UnCheckAll();
                base.DataSource = value;
                UnCheckAll();
            }
        }

        public object GetItemValue(int index)
        {
            return ItemValue(index);
        }

        public void SetItemChecked(int index, bool value)
        {
            Box.SetItemChecked(index, value);
            RaisePending();
        }

        public void UnCheckAll()
        {
            quiet = true;
            try
            {
                for (int i = 0; i < Box.Items.Count; i++)
                {
                    Box.SetItemChecked(i, false);
                }
            }
            finally
            {
                quiet = false;
            }
        }

        void RaisePending()
        {
            while (pending.Count > 0)
            {
                System.Windows.Forms.ItemCheckEventArgs e = pending[0];
                pending.RemoveAt(0);
                if (e.Index < Box.Items.Count && Box.GetItemCheckState(e.Index) == e.NewValue)
                {
                    ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue));
                }
            }
        }

        // 处理完每条消息（鼠标、键盘）后再引发积下的 ItemCheck，此时勾选状态已经改好
        internal class CheckList : CheckedListBox
        {
            internal Action AfterMessage;

            protected override void WndProc(ref Message m)
            {
                base.WndProc(ref m);
                AfterMessage?.Invoke();
            }
        }
    }
}

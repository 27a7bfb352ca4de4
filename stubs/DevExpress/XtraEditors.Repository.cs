// DevExpress 的替身（stand-in）：为 CaseRecord 项目编写，基于 WinForms，只含项目用到的成员。
// 本文件：DevExpress.XtraEditors.Repository（各 RepositoryItem 及其集合）。
//
// 与 XtraGrid / XtraTreeList（及 src 的 MyXtraGrid）的约定：
// - RepositoryItem : Component, ISupportInitialize；Name、AutoHeight、ReadOnly、Appearance，事件 Click、EditValueChanged。
// - internal virtual BaseEdit CreateEditor()：新建一个单元格内的编辑器控件（TextEdit / MemoEdit / LookUpEdit / ButtonEdit，
//   ComboBox 为内部编辑器类；链接、勾选框由网格自己处理，只读的 RichTextEdit 列不编辑），其 Properties 是本项设置的新副本（含事件处理器），
//   编辑器以自身为 sender 引发本项的事件（EditValueChanged、ProcessNewValue、ButtonClick）。
//   网格给单元格编辑器设 EditValue 不引发 EditValueChanged；用户改动（输入、选择、勾选）才引发（编辑器自身的 EditValueChanged
//   与本项的 EditValueChanged 都引发）。
// - internal void RaiseClick(sender, e)、RaiseEditValueChanged(sender, e)；RepositoryItemButtonEdit.RaiseButtonClick(sender,
//   ButtonPressedEventArgs)；RepositoryItemHyperLinkEdit.RaiseOpenLink(sender, OpenLinkEventArgs)；
//   RepositoryItemLookUpEdit.RaiseProcessNewValue(sender, ProcessNewValueEventArgs)。
//   事件参数的构造：new ButtonPressedEventArgs(EditorButton)、new OpenLinkEventArgs(object editValue)、
//   new ProcessNewValueEventArgs(object displayValue)。EditorButton 的 internal DisplayText 是按钮上该显示的文字。
// - public virtual string GetDisplayText(object value)：单元格显示的文字。默认 value?.ToString()（null/DBNull → ""）；
//   LookUpEdit → 该键所在行的显示文字（键按转换后的值/字符串比较；null → NullText，找不到 → ""）；
//   RichTextEdit(Html) → 去标签、<br> 换行、解码实体后的文字；CheckEdit → ""（网格自己画勾选框）。
// - BaseEdit.EditValue / EditValueChanged / IsEditorActive；internal virtual void ValidateEditor()：网格在编辑器关闭、
//   读 EditValue 之前调用（LookUpEdit 在此处理新输入的文字，TextEdit/MemoEdit 把文字取进 EditValue）。
// - RepositoryItemCollection.AddRange(RepositoryItem[])，可枚举。
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraRichEdit;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        int initCount;

        public RepositoryItem()
        {
            AutoHeight = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnChanged();
        }

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public AppearanceObject Appearance { get; private set; }

        public event EventHandler Click;
        public event EventHandler EditValueChanged;

        // 设置改变时通知拥有它的编辑器重新套用
        internal event EventHandler Changed;

        internal void OnChanged()
        {
            if (initCount == 0)
            {
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        void ISupportInitialize.BeginInit()
        {
            initCount++;
        }

        void ISupportInitialize.EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }
            OnChanged();
        }

        internal void RaiseClick(object sender, EventArgs e)
        {
            Click?.Invoke(sender, e);
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        internal virtual BaseEdit CreateEditor()
        {
            return InPlace(new TextEdit());
        }

        // 让编辑器的 Properties 成为本项设置的副本，并标为单元格内编辑器
        internal BaseEdit InPlace(BaseEdit editor)
        {
            editor.PropertiesCore.Assign(this);
            editor.InPlace = true;
            return editor;
        }

        internal virtual void Assign(RepositoryItem src)
        {
            initCount++;
            Name = src.Name;
            AutoHeight = src.AutoHeight;
            readOnly = src.readOnly;
            Appearance.Assign(src.Appearance);
            Click = src.Click;
            EditValueChanged = src.EditValueChanged;
            AssignCore(src);
            initCount--;
            OnChanged();
        }

        internal virtual void AssignCore(RepositoryItem src)
        {
        }

        public virtual string GetDisplayText(object value)
        {
            return value == null || value is DBNull ? "" : value.ToString();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        BorderStyles borderStyle;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            AppearanceReadOnly = new AppearanceObject();
            AppearanceReadOnly.Changed += (s, e) => OnChanged();
        }

        public MaskProperties Mask { get; private set; }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnChanged(); } }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public string NullValuePrompt { get; set; }

        internal override void AssignCore(RepositoryItem src)
        {
            RepositoryItemTextEdit s = src as RepositoryItemTextEdit;
            if (s != null)
            {
                Mask.Assign(s.Mask);
                borderStyle = s.borderStyle;
                AppearanceReadOnly.Assign(s.AppearanceReadOnly);
                NullValuePrompt = s.NullValuePrompt;
            }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = System.Windows.Forms.ScrollBars.Vertical;

        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnChanged(); } }

        internal override BaseEdit CreateEditor()
        {
            return InPlace(new MemoEdit());
        }

        internal override void AssignCore(RepositoryItem src)
        {
            base.AssignCore(src);
            RepositoryItemMemoEdit s = src as RepositoryItemMemoEdit;
            if (s != null)
            {
                scrollBars = s.scrollBars;
            }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += (s, e) => OnChanged();
        }

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(sender, e);
        }

        internal override BaseEdit CreateEditor()
        {
            return InPlace(new ButtonEdit());
        }

        internal override void AssignCore(RepositoryItem src)
        {
            base.AssignCore(src);
            RepositoryItemButtonEdit s = src as RepositoryItemButtonEdit;
            if (s != null)
            {
                Buttons.Assign(s.Buttons);
                textEditStyle = s.textEditStyle;
                ButtonsStyle = s.ButtonsStyle;
                ButtonClick = s.ButtonClick;
            }
        }
    }

    /// <summary>
    /// There is no CreateEditor override here, so this stub would build a plain ButtonEdit for a
    /// link column, while DevExpress builds a HyperLinkEdit. The cell table handles link cells
    /// itself and returns before opening any editor for them.
    /// </summary>
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public bool SingleClick { get; set; }

        public event OpenLinkEventHandler OpenLink;

        internal void RaiseOpenLink(object sender, OpenLinkEventArgs e)
        {
            OpenLink?.Invoke(sender, e);
        }


        internal override void AssignCore(RepositoryItem src)
        {
            base.AssignCore(src);
            RepositoryItemHyperLinkEdit s = src as RepositoryItemHyperLinkEdit;
            if (s != null)
            {
                SingleClick = s.SingleClick;
                OpenLink = s.OpenLink;
            }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            // NullText starts empty in this stub, so a null or DBNull key shows a blank cell.
            // DevExpress starts it as "[EditValue is null]" and shows that text.
            NullText = "";
        }

        public LookUpColumnInfoCollection Columns { get; private set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        public bool ShowHeader { get; set; }
        public string NullText { get; set; }
        public SearchMode SearchMode { get; set; }

        public event ProcessNewValueEventHandler ProcessNewValue;

        internal void RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            ProcessNewValue?.Invoke(sender, e);
        }

        internal override BaseEdit CreateEditor()
        {
            return InPlace(new LookUpEdit());
        }

        internal override void AssignCore(RepositoryItem src)
        {
            base.AssignCore(src);
            RepositoryItemLookUpEdit s = src as RepositoryItemLookUpEdit;
            if (s != null)
            {
                Columns.Assign(s.Columns);
                dataSource = s.dataSource;
                displayMember = s.displayMember;
                valueMember = s.valueMember;
                ShowHeader = s.ShowHeader;
                NullText = s.NullText;
                SearchMode = s.SearchMode;
                ProcessNewValue = s.ProcessNewValue;
            }
        }

        public override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
            {
                return NullText ?? "";
            }
            object row = ListItems.FindByValue(dataSource, valueMember, value);
            return row == null ? "" : Convert.ToString(ListItems.GetField(row, displayMember));
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Changed += (s, e) => OnChanged();
        }

        public ComboBoxItemCollection Items { get; private set; }

        internal override BaseEdit CreateEditor()
        {
            return InPlace(new ComboBoxEditor());
        }

        internal override void AssignCore(RepositoryItem src)
        {
            base.AssignCore(src);
            RepositoryItemComboBox s = src as RepositoryItemComboBox;
            if (s != null)
            {
                Items.Assign(s.Items);
            }
        }
    }

    /// <summary>
    /// Without a CreateEditor override this stub would fall back to a TextEdit, where DevExpress
    /// uses a CheckEdit. The cell table flips the bool on a single click instead and never opens an
    /// editor for this item.
    /// </summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";

        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }


        internal override void AssignCore(RepositoryItem src)
        {
            RepositoryItemCheckEdit s = src as RepositoryItemCheckEdit;
            if (s != null)
            {
                caption = s.caption;
            }
        }

        public override string GetDisplayText(object value)
        {
            return "";
        }
    }

    /// <summary>
    /// This item inherits the TextEdit editor, where DevExpress edits the cell with a RichTextEdit.
    /// If the item is not read-only, clicking the focused cell opens a TextEdit given the cell's
    /// stored value.
    /// </summary>
    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public DocumentFormat DocumentFormat { get; set; }
        public bool ShowCaretInReadOnly { get; set; }


        internal override void AssignCore(RepositoryItem src)
        {
            RepositoryItemRichTextEdit s = src as RepositoryItemRichTextEdit;
            if (s != null)
            {
                DocumentFormat = s.DocumentFormat;
                ShowCaretInReadOnly = s.ShowCaretInReadOnly;
            }
        }

        public override string GetDisplayText(object value)
        {
            string s = base.GetDisplayText(value);
            return DocumentFormat == DocumentFormat.Html ? HtmlText.ToPlain(s) : s;
        }
    }

    /// <summary>
    /// This item also inherits the TextEdit editor, where DevExpress uses a PictureEdit. Its
    /// display text is the base ToString text, so a cell shows that text rather than an image.
    /// </summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }


        internal override void AssignCore(RepositoryItem src)
        {
            RepositoryItemPictureEdit s = src as RepositoryItemPictureEdit;
            if (s != null)
            {
                sizeMode = s.sizeMode;
            }
        }
    }

    /// <summary>
    /// A TextEdit likewise takes the place of the DevExpress RadioGroup editor. The cell shows the
    /// raw value through the base GetDisplayText rather than the description of the matching item.
    /// </summary>
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Changed += (s, e) => OnChanged();
        }

        public RadioGroupItemCollection Items { get; private set; }


        internal override void AssignCore(RepositoryItem src)
        {
            RepositoryItemRadioGroup s = src as RepositoryItemRadioGroup;
            if (s != null)
            {
                Items.Assign(s.Items);
            }
        }
    }

    /// <summary>
    /// Only AddRange and enumeration exist here. The DevExpress collection also has Add, Remove,
    /// Count and an indexer.
    /// </summary>
    public class RepositoryItemCollection : IEnumerable
    {
        readonly List<RepositoryItem> list = new List<RepositoryItem>();

        public void AddRange(RepositoryItem[] items)
        {
            list.AddRange(items);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}

// DevExpress 的替身（stand-in）：为 CaseRecord 项目编写，基于 WinForms，只含项目用到的成员。
// 本文件：DevExpress.Utils（外观对象、对齐枚举、KeyShortcut）、DevExpress.Data、DevExpress.XtraRichEdit。
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class KeyShortcut
    {
        /// <summary>
        /// This stub discards the key, unlike DevExpress, whose KeyShortcut keeps the key it is
        /// given.
        /// </summary>
        public KeyShortcut(Keys key)
        {
        }
    }

    // 外观：只保存取值；所属控件订阅 Changed，把 WinForms 有的项（字体、颜色）套到底层控件上
    public class AppearanceObject
    {
        Font font;
        Color foreColor, backColor, backColor2, borderColor;
        LinearGradientMode gradientMode;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public Font Font { get { return font; } set { font = value; Options.UseFont = true; } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = true; } }
        public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; OnChanged(); } }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        internal void Assign(AppearanceObject src)
        {
            font = src.font;
            foreColor = src.foreColor;
            backColor = src.backColor;
            backColor2 = src.backColor2;
            borderColor = src.borderColor;
            gradientMode = src.gradientMode;
            Options.Assign(src.Options);
            TextOptions.Assign(src.TextOptions);
            OnChanged();
        }

        // 把字体、前景色、背景色套到一个 WinForms 控件上（只套已设置的项）
        internal void ApplyTo(Control c)
        {
            if (Options.UseFont && font != null)
            {
                c.Font = font;
            }
            if (Options.UseForeColor && !foreColor.IsEmpty)
            {
                c.ForeColor = foreColor;
            }
            if (Options.UseBackColor && !backColor.IsEmpty)
            {
                try
                {
                    c.BackColor = backColor;
                }
                catch (ArgumentException)
                {
                    // TextBox 等不支持透明背景：保留原色
                }
            }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class AppearanceOptions
    {
        readonly AppearanceObject owner;
        bool useFont, useBackColor, useForeColor, useBorderColor, useTextOptions;

        internal AppearanceOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public bool UseFont { get { return useFont; } set { useFont = value; owner.OnChanged(); } }
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; owner.OnChanged(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; owner.OnChanged(); } }
        public bool UseBorderColor { get { return useBorderColor; } set { useBorderColor = value; owner.OnChanged(); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; owner.OnChanged(); } }

        internal void Assign(AppearanceOptions src)
        {
            useFont = src.useFont;
            useBackColor = src.useBackColor;
            useForeColor = src.useForeColor;
            useBorderColor = src.useBorderColor;
            useTextOptions = src.useTextOptions;
        }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment hAlignment;
        VertAlignment vAlignment;
        WordWrap wordWrap;

        internal TextOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner.OnChanged(); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; owner.OnChanged(); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; owner.OnChanged(); } }

        internal void Assign(TextOptions src)
        {
            hAlignment = src.hAlignment;
            vAlignment = src.vAlignment;
            wordWrap = src.wordWrap;
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html }
}

namespace DevExpress.Utils
{
    // HTML 串 → 可读文字：<br>/<p> 换行，去掉其余标签，解码 &nbsp; 等实体
    internal static class HtmlText
    {
        static readonly System.Text.RegularExpressions.Regex Br = new System.Text.RegularExpressions.Regex(@"<\s*br\s*/?\s*>|<\s*/\s*p\s*>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        static readonly System.Text.RegularExpressions.Regex Tag = new System.Text.RegularExpressions.Regex(@"<\s*/?\s*[A-Za-z][^<>]*>");

        internal static string ToPlain(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return "";
            }
            string s = Br.Replace(html, "\n");
            s = Tag.Replace(s, "");
            return System.Net.WebUtility.HtmlDecode(s).Replace('\u00A0', ' ');
        }
    }
}

/*
 * Builds the about window in code: one centred label filling the form shows the assembly title,
 * the executing assembly's version and a fixed description line, and the same title goes into the
 * caption. AssemblyTitle falls back to the assembly's short name when no AssemblyTitleAttribute is
 * declared.
 */
using System.Reflection;
using System.Windows.Forms;

namespace CaseRecord
{
    /// <summary>
    /// 关于对话框
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label.Text = AssemblyTitle + "\n版本 " + Assembly.GetExecutingAssembly().GetName().Version + "\n临床医学教学病例编写";
            Controls.Add(label);
            Text = "关于 " + AssemblyTitle;
            ClientSize = new System.Drawing.Size(320, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // CenterParent takes effect when the form is shown with an owner, as ShowDialog does.
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 程序集标题
        /// </summary>
        public static string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                return attributes.Length > 0 ? ((AssemblyTitleAttribute)attributes[0]).Title : Assembly.GetExecutingAssembly().GetName().Name;
            }
        }
    }
}

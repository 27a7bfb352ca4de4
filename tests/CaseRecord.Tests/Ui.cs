/*
 * Drives the program's main window from xUnit tests. Run starts one STA thread that owns a single
 * MainForm for the whole test process, and posts each test body to that thread after clicking
 * button_new. The helpers find controls by name, raise their protected On… methods through
 * reflection, and press grid cells at points worked out from column captions. Dialogs uses a
 * Windows Forms timer on the UI thread to answer each new modal window in turn, so code that
 * blocks in a dialog can go on. Other helpers fill in and reopen cases, make temporary pictures,
 * and read a saved case file with SQLite.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CaseRecord;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CaseRecord.Tests
{
    /// <summary>
    /// 测试辅助：程序的主窗口在一个界面线程上运行（整个测试过程只有一个，和程序一样），
    /// 每个测试先点“新建病例”，再在界面线程上操作页面；模态对话框由计时器按顺序回答。
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Created lazily by the first Run call and kept for every later test. The assembly-level
        /// attribute turns off parallel tests, so only one test uses it at a time.
        /// </summary>
        static MainForm form;

        /// <summary>
        /// Blocks the test thread until body has run on the UI thread. It then throws if body
        /// threw, or if modal windows had to be closed after the 90-second timeout.
        /// </summary>
        public static void Run(Action<MainForm> body)
        {
            if (form == null)
            {
                // The test thread must not post to form until the window exists and has a handle.
                // ready is set only after Show, so the BeginInvoke below has somewhere to go.
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread thread = new Thread(() =>
                {
                    // The working directory is set to the test assembly's folder before MainForm
                    // is built, so relative paths resolve from there.
                    Environment.CurrentDirectory = Path.GetDirectoryName(typeof(Ui).Assembly.Location);
                    form = new MainForm();
                    form.Show();
                    ready.Set();
                    Application.Run(form);
                });
                // A background thread lets the process end even if the message loop never returns.
                thread.IsBackground = true;
                // Windows Forms controls and their dialogs need a single-threaded apartment.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                ready.WaitOne();
                // 测试结束时关闭主窗口，让界面线程正常退出
                AppDomain.CurrentDomain.ProcessExit += delegate
                {
                    // Close must run on the thread that owns the form, hence Invoke. Join then
                    // waits until Application.Run returns.
                    form.Invoke((MethodInvoker)form.Close);
                    thread.Join();
                };
            }
            // Written by the UI-thread delegate and read here only after that delegate has
            // finished.
            Exception error = null;
            IAsyncResult done = form.BeginInvoke((MethodInvoker)delegate
            {
                try
                {
                    // Each test starts from a blank case page, as if the user had pressed New.
                    Click(form, "button_new");
                    body(form);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            // 没有被回答的对话框会让测试一直等下去：超时后关掉它们，测试失败
            List<string> stuck = new List<string>();
            if (!done.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(90)))
            {
                // Each pass closes the topmost visible modal window on the UI thread, which lets
                // the blocked dialog call return. The loop repeats every 200 ms until body
                // finishes, and every closed window counts as a failure.
                while (!done.IsCompleted)
                {
                    form.Invoke((MethodInvoker)delegate
                    {
                        Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                        if (modal != null)
                        {
                            // A window with a non-public msgbox_text field is recorded by that
                            // text, and any other by its type name. Dialogs uses the same rule.
                            FieldInfo text = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            stuck.Add(text != null ? (string)text.GetValue(modal) : modal.GetType().Name);
                            modal.Close();
                        }
                    });
                    Thread.Sleep(200);
                }
            }
            if (error != null || stuck.Count > 0)
            {
                // The original exception is kept as the inner exception. The message joins the
                // closed windows with a full-width semicolon.
                throw new Exception("未回答的对话框：" + string.Join("；", stuck) + " " + error, error);
            }
        }

        /// <summary>
        /// Reads the program's own resource table by its manifest name in MainForm's assembly, so
        /// assertions compare against the same strings the program shows.
        /// </summary>
        static readonly System.Resources.ResourceManager resources = new System.Resources.ResourceManager("CaseRecord.Properties.Resources", typeof(MainForm).Assembly);

        /// <summary>
        /// 程序的资源字符串（提示信息）
        /// </summary>
        public static string Res(string name)
        {
            return resources.GetString(name);
        }

        /// <summary>
        /// Searches every descendant and returns the first match. The test fails if there is none,
        /// and the cast throws if the match is of another type.
        /// </summary>
        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            Assert.True(found.Length > 0, "找不到控件 " + name);
            return (T)found[0];
        }

        /// <summary>
        /// Buttons use PerformClick, LinkLabels get a LinkClicked for their first link so
        /// LinkClicked handlers run, and any other control gets OnClick.
        /// </summary>
        public static void Click(Control root, string name)
        {
            Control c = Find<Control>(root, name);
            if (c is Button)
            {
                ((Button)c).PerformClick();
            }
            else if (c is LinkLabel)
            {
                // Links[0] throws if the label has no link.
                Raise(c, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(((LinkLabel)c).Links[0]));
            }
            else
            {
                Raise(c, "OnClick", EventArgs.Empty);
            }
        }

        /// <summary>
        /// 触发控件的事件（如 OnLeave、OnMouseEnter、OnKeyDown），和用户操作一样
        /// </summary>
        public static void Raise(Control c, string method, EventArgs e)
        {
            // Looks up a non-public instance method taking one argument of e's type, so the
            // protected handler runs along with every subscribed event. If no such method exists,
            // GetMethod returns null and the Invoke call throws.
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// 执行 act，其间弹出的模态窗口依次交给 answers 处理：
        /// DialogResult 回答消息框，Action&lt;Form&gt; 操作其他对话框（由它关闭）；answers 用完后消息框按“确定”关闭。
        /// 返回弹出的消息框的内容。
        /// </summary>
        public static List<string> Dialogs(Action act, params object[] answers)
        {
            List<string> shown = new List<string>();
            Queue<object> queue = new Queue<object>(answers);
            // A Windows Forms timer ticks on the UI thread, also inside the message loop of a
            // modal dialog that act opened. That is what lets it see and answer those windows.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 30;
            // answered stops a window that is still closing from taking a second answer on a later
            // tick, so each queued answer goes to exactly one window.
            HashSet<Form> answered = new HashSet<Form>();
            timer.Tick += delegate
            {
                // Only the topmost visible modal window is handled per tick.
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (modal == null || !answered.Add(modal))
                {
                    return;
                }
                // When the answers run out, OK is used. For example, Dialogs(act) with no answers
                // clicks OK on every message box.
                object answer = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
                FieldInfo text = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                shown.Add(text != null ? (string)text.GetValue(modal) : modal.GetType().Name);
                // 在计时器事件之外回答，对话框里再弹出的窗口也能被回答
                modal.BeginInvoke((MethodInvoker)delegate
                {
                    if (answer is DialogResult)
                    {
                        // Buttons are found by their English captions, so Cancel clicks "Cancel"
                        // and any other DialogResult, such as Yes, clicks "OK". First throws if no
                        // button has that text.
                        string caption = (DialogResult)answer == DialogResult.Cancel ? "Cancel" : "OK";
                        modal.Controls.OfType<Button>().First(b => b.Text == caption).PerformClick();
                    }
                    else
                    {
                        ((Action<Form>)answer)(modal);
                    }
                });
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Stopped in finally, so a failing act does not leave a timer running.
                timer.Stop();
                timer.Dispose();
            }
            // Texts are listed in the order the windows were answered.
            return shown;
        }

        /// <summary>
        /// 在基本信息页填好必填项并点“确定”，新建病例文件，返回文件路径
        /// </summary>
        public static string NewCase(MainForm form, string caseName)
        {
            // The case file is named after caseName in the Personal folder; for example, "x" gives
            // x.pcs there. Any file left from an earlier run is deleted first.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), caseName + ".pcs");
            File.Delete(path);
            Find<Control>(form, "textEdit_case_name").Text = caseName;
            Find<Control>(form, "memoEdit_presentation").Text = "发热、咳嗽三天";
            Find<Control>(form, "memoEdit_keyIssue").Text = "肺炎的诊断";
            Find<Control>(form, "textEdit_difficulty").Text = "3";
            Find<Control>(form, "textEdit_author").Text = "张老师";
            Find<Control>(form, "textEdit_affiliation").Text = "医学院";
            Find<Control>(form, "textEdit_patient_name").Text = "李四";
            Find<Control>(form, "textEdit_patient_age").Text = "45";
            Find<Control>(form, "textEdit_birth").Text = "1980/5/6";
            Find<Control>(form, "textEdit_complaint").Text = "发热三天";
            // Saving must show exactly one message, the base-info success text. Any other or extra
            // prompt fails here.
            List<string> shown = Dialogs(() => Click(form, "button_ok"));
            Assert.Equal(new[] { Res("Info_SaveBaseInfoOK") }, shown);
            return path;
        }

        /// <summary>
        /// 在基本信息页添加一个关键词（点“添加”，输入后离开）
        /// </summary>
        public static DevExpress.XtraEditors.ButtonEdit AddKeyword(MainForm form, string text)
        {
            Click(form, "linkLabel_addKeyword");
            // The new editor is taken as the last ButtonEdit in groupBox_caseInfo.
            DevExpress.XtraEditors.ButtonEdit box = Find<Control>(form, "groupBox_caseInfo").Controls.OfType<DevExpress.XtraEditors.ButtonEdit>().Last();
            box.Text = text;
            // No real focus change happens in a test, so Leave is raised directly.
            Raise(box, "OnLeave", EventArgs.Empty);
            return box;
        }

        /// <summary>
        /// 新建病例（换上空白页面）后再打开病例文件，如重新启动程序后打开
        /// </summary>
        public static void Reopen(MainForm form, string path)
        {
            // New is clicked first, so what the test sees after OpenCaseFile comes from the file
            // and not from the page as it was before.
            Click(form, "button_new");
            form.OpenCaseFile(path);
        }

        /// <summary>
        /// 在诊断（或鉴别诊断）页勾选第一个诊断，以诊断依据对话框中 basisGrid 的第 row 行为依据添加，并保存该页
        /// </summary>
        public static void Cite(MainForm form, string pageName, string basisGrid, int row)
        {
            // The navigation button is named from pageName in lower case; for example, Diagnosis
            // gives button_diagnosis.
            Click(form, "button_" + pageName.ToLower());
            Control page = Find<Control>(form, pageName);
            Find<DevExpress.XtraEditors.CheckedListBoxControl>(page, "checkedListBoxControl_result").SetItemChecked(0, true);
            Find<Control>(page, "textEdit_score").Text = "10";
            Action<Form> basis = dialog =>
            {
                ClickCell(Find<Control>(dialog, basisGrid), row, "诊断依据");
                Click(dialog, "button_ok");
            };
            // These are two separate Dialogs calls. Adding must open only the basis dialog, which
            // basis answers, and saving must show only the success message.
            Assert.Equal(new[] { "DiagnosticBasisForm" }, Dialogs(() => Click(page, "button_add"), basis));
            // Any pageName other than Diagnosis expects the differentiation message.
            Assert.Equal(new[] { Res(pageName == "Diagnosis" ? "Info_SaveDiagnoseOK" : "Info_SaveDifferentiationOK") }, Dialogs(() => Click(page, "button_ok")));
        }

        /// <summary>
        /// 在 Mono 的文件对话框中选择文件
        /// </summary>
        public static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                // Gathers every control in the dialog depth-first, since the controls below are
                // found by type or caption, not by name.
                List<Control> all = new List<Control>();
                Stack<Control> stack = new Stack<Control>(new Control[] { dialog });
                while (stack.Count > 0)
                {
                    Control c = stack.Pop();
                    all.Add(c);
                    foreach (Control child in c.Controls)
                    {
                        stack.Push(child);
                    }
                }
                // Mono 的文件列表在另一线程里做缩略图，做的时候持有一把锁并等界面线程；关闭对话框也要这把锁，会死锁。
                // 先（一边处理界面消息）拿到这把锁，再关闭对话框
                Control view = all.First(c => c.GetType().Name == "MWFFileView");
                object creator = view.GetType().GetField("thumbCreator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                // Without a thumbnail creator, a new object is locked instead, so the code below
                // runs the same way.
                object thumbLock = creator == null ? new object() : creator.GetType().GetField("lockobject", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(creator);
                while (!Monitor.TryEnter(thumbLock))
                {
                    // DoEvents keeps the UI thread pumping, so the thumbnail work that waits on it
                    // can finish and release the lock.
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                try
                {
                    // The file-name box is the plain ComboBox (not a subclass) with DropDown
                    // style. Putting the full path there and pressing Open picks the file.
                    all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    // The & is stripped because it marks the mnemonic letter in the caption.
                    all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                }
                finally
                {
                    Monitor.Exit(thumbLock);
                }
            };
        }

        /// <summary>
        /// 表格（GridControl、TreeList 里的 DataGridView）中按列标题找到的一格
        /// </summary>
        static Rectangle CellBox(Control grid, int row, string caption, out DataGridView cells)
        {
            // grid is either a DataGridView itself or hosts one as a direct child. First throws if
            // it is neither.
            cells = grid as DataGridView ?? grid.Controls.OfType<DataGridView>().First();
            DataGridViewColumn column = cells.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == caption);
            // Pending messages are processed first, so layout is current. GetCellDisplayRectangle
            // gives an empty rectangle for a cell that is not displayed.
            Application.DoEvents();
            return cells.GetCellDisplayRectangle(column.Index, row, false);
        }

        /// <summary>
        /// Raises a mouse down and a mouse up at p, and also a double-click when clicks is 2.
        /// </summary>
        static void Mouse(DataGridView cells, Point p, int clicks)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, clicks, p.X, p.Y, 0);
            Raise(cells, "OnMouseDown", e);
            Raise(cells, "OnMouseUp", e);
            if (clicks == 2)
            {
                Raise(cells, "OnMouseDoubleClick", e);
            }
        }

        /// <summary>
        /// 用鼠标单击表格的一格（链接、勾选框）；fromRight 大于 0 时点在格子右边的按钮上（如删除图片的 ×）
        /// </summary>
        public static void ClickCell(Control grid, int row, string caption, int fromRight = 0)
        {
            DataGridView cells;
            Rectangle box = CellBox(grid, row, caption, out cells);
            // The point is centred vertically and 8 px in from the left. With fromRight it is
            // measured back from the right edge; for example, a cell spanning x 100–200 with
            // fromRight 10 is clicked at x 190.
            Mouse(cells, fromRight > 0 ? new Point(box.Right - fromRight, box.Top + box.Height / 2) : new Point(box.Left + 8, box.Top + box.Height / 2), 1);
        }

        public static void DoubleClickCell(Control grid, int row, string caption)
        {
            DataGridView cells;
            Rectangle box = CellBox(grid, row, caption, out cells);
            Mouse(cells, new Point(box.Left + 8, box.Top + box.Height / 2), 2);
        }

        /// <summary>
        /// 在表格的一格里打开编辑器（点两下：先选中行，再编辑），由 edit 输入，再点表头关闭编辑器、写回数据
        /// </summary>
        public static void EditCell(Control grid, int row, string caption, Action<DevExpress.XtraEditors.BaseEdit> edit)
        {
            DataGridView cells;
            Rectangle box = CellBox(grid, row, caption, out cells);
            Point p = new Point(box.Left + 8, box.Top + box.Height / 2);
            // Two single clicks at the same point: the first selects the row and the second opens
            // the editor, which is then the last BaseEdit hosted in the grid.
            Mouse(cells, p, 1);
            Mouse(cells, p, 1);
            edit(cells.Controls.OfType<DevExpress.XtraEditors.BaseEdit>().Last());
            // A click at (2, 2) in the header corner closes the editor and writes the value back.
            Mouse(cells, new Point(2, 2), 1);
        }

        /// <summary>
        /// 测试用的文件放在单独的临时目录里
        /// </summary>
        public static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "caserecord_tests");
            // CreateDirectory does nothing if the folder already exists, so repeated calls are
            // fine.
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// 在测试目录里做一张图片（扩展名为 .bmp 时存为 BMP，否则为 PNG），返回路径
        /// </summary>
        public static string Picture(string name, int width, int height)
        {
            string path = TempFile(name);
            using (Bitmap bmp = new Bitmap(width, height))
            {
                // The extension check is case-sensitive, so a name ending in .BMP is saved as PNG.
                bmp.Save(path, name.EndsWith(".bmp") ? System.Drawing.Imaging.ImageFormat.Bmp : System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// 打开病例文件读数据
        /// </summary>
        public static List<object[]> Query(string path, string sql)
        {
            List<object[]> rows = new List<object[]>();
            // Each call opens and disposes its own connection, so the file is not held open
            // between queries. Each row comes back as an object[] of raw column values.
            using (SQLiteConnection conn = new SQLiteConnection("Data Source = " + path))
            {
                conn.Open();
                using (SQLiteDataReader reader = new SQLiteCommand(sql, conn).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }
    }
}

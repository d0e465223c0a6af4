/*
 * Drives Form1 the way a user would, through reflection: it fills text boxes, invokes private
 * click and key handlers, and answers any dialogs that open meanwhile. JobTests covers each whole
 * job, and RuleTests covers the ordering and condition rules those jobs depend on. Ui.Ready writes
 * sample data into a fresh temp folder, reads it into one CheckItem row per column and marks each
 * row. Go then presses GO, and Answer collects the dialog texts. Split flattens every output file
 * into one string for comparison.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dataSplit
{
    // dataSplit でできる各ジョブ。Form1 を操作するのはユーザーと同じ順番
    public class JobTests
    {
        /// <summary>
        /// Comma-separated sample with a header and three rows. The values with spaces must survive
        /// into file names and file contents.
        /// </summary>
        public const string Data = "Name,City,Age,Score\nAlice,Tokyo,30,80\nBob,New York,25,90\nCarol Ann,Tokyo,35,70\n";
        /// <summary>
        /// Tests split on the Day column, whose value contains slashes, and expect that run to end
        /// in the write error.
        /// </summary>
        public const string Dates = "Day,Sales,Shop\n2026/12/01,5,A\n";
        /// <summary>
        /// Text of the prompt after a successful run. The helpers check for it to tell success from
        /// failure.
        /// </summary>
        public const string Done = "出力フォルダを開きますか？";
        public const string WriteError = "出力ファイルに書き込めませんでした。";

        /// <summary>
        /// Runs the real entry point, which blocks in Application.Run. Once the message loop is up,
        /// the Idle handler records the title and control texts, then closes the form so Main
        /// returns.
        /// </summary>
        [Fact]
        public void Start_OpensTheMainWindow()
        {
            List<string> seen = new List<string>();
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Unhooking first makes the handler run only once, even though Idle fires
                // repeatedly.
                Application.Idle -= idle;
                Form1 main = Application.OpenForms.OfType<Form1>().Last();
                seen.Add(main.Text);
                seen.AddRange(main.Controls.Cast<Control>().Select(c => c.Text));
                main.Close();
            };
            Application.Idle += idle;

            // Main takes no parameters, so both Invoke arguments are null, and the call returns
            // only after the form closes.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);

            Assert.Equal("dataSplit", seen[0]);
            Assert.Subset(new HashSet<string>(seen), new HashSet<string> { "入力ファイル", "参照", "読み込み", "出力フォルダ", "GO!" });
        }

        [Fact]
        public void PickInputFile_FillsTheBoxAndCancelLeavesTheHint()
        {
            string input = Ui.Write(Ui.NewDir(), "data.csv", Data);
            using (Form1 form = Ui.Start())
            {
                Ui.ChooseFile(form, input);
                Assert.Equal(input, Ui.Get<TextBox>(form, "txtInputPath").Text);

                // Cancelling the file dialog puts the hint text back instead of keeping the
                // previous path.
                Ui.Answer(form, box => Ui.Click(box, "Cancel"), () => Ui.Call(form, "btnInputPath_Click"));
                Assert.Equal("パスを指定してください", Ui.Get<TextBox>(form, "txtInputPath").Text);
            }
        }

        [Fact]
        public void ReadColumns_ShowsOneRowPerColumnAndRereadingReplacesThem()
        {
            string dir = Ui.NewDir();
            using (Form1 form = Ui.Start())
            {
                // The header mixes commas and a tab, and the three names confirm both work as
                // separators.
                List<CheckItem> rows = Ui.Read(form, Ui.Write(dir, "a.csv", "Name,City\tAge\nAlice,Tokyo\t30\n"), dir);
                Assert.Equal(new[] { "Name", "City", "Age" }, rows.Select(r => r.GetLbText()));
                // The dropdown is filled on click: a dash meaning no order, then 1 up to the
                // column count.
                Ui.Call(rows[0], "cmbPullDown_Click");
                Assert.Equal(new object[] { "-", 1, 2, 3 }, Ui.Get<ComboBox>(rows[0], "cmbPullDown").Items.Cast<object>());
                TextBox match = Ui.Get<TextBox>(rows[1], "tbMatch");
                Assert.False(match.Enabled);
                Ui.Mark(rows[1], "条件:Tokyo");
                Assert.True(match.Enabled);
                Ui.Mark(rows[1], "分割");
                Assert.False(match.Enabled);

                // Reading another file replaces the rows. The names are sorted because only their
                // set is checked, not their control order.
                Ui.Read(form, Ui.Write(dir, "b.csv", "Id,Value\n"), dir);
                Assert.Equal(new[] { "Id", "Value" }, form.Controls.OfType<CheckItem>().Select(r => r.GetLbText()).OrderBy(t => t));
                Ui.Read(form, Ui.Write(dir, "c.csv", ""), dir);
                Assert.Empty(form.Controls.OfType<CheckItem>());

                // A missing input file shows the not-found message in one dialog, which is closed
                // with OK.
                Assert.Equal(new[] { "指定されたファイルが見つかりませんでした。" },
                    Ui.Answer(form, Ui.Press(DialogResult.OK), () => Ui.Read(form, Path.Combine(dir, "none.csv"), dir)));
            }
        }

        [Fact]
        public void PickOutputFolder_FillsTheBox()
        {
            using (Form1 form = Ui.Start())
            {
                Ui.Answer(form, box =>
                {
                    // The folder dialog holds a TreeView, and the root's children include a
                    // Personal node.
                    TreeView tree = Ui.Find<TreeView>(box, t => true);
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Personal");
                    Ui.Click(box, "OK");
                }, () => Ui.Call(form, "btnOutputPath_Click"));
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Ui.Get<TextBox>(form, "txtOutputPath").Text);
            }
        }

        [Fact]
        public void SplitByOneColumn_WritesOneFilePerValueInsideTheOutputFolder()
        {
            // Splitting on Name with City 1, Score 2, Age 3 gives one file per name, named
            // column-value.dat. Each file holds City, Score, Age, each value followed by a tab.
            // For Alice that is Tokyo, 80, 30, and a newline (shown as /) ends the row.
            Assert.Equal("Name-Alice.dat=Tokyo\t80\t30\t/|Name-Bob.dat=New York\t90\t25\t/|Name-Carol Ann.dat=Tokyo\t70\t35\t/",
                Ui.Split(Data, "分割", "1", "3", "2"));
            Assert.Equal(new[] { WriteError }, Ui.Messages(Dates, out _, "分割", "1", "2"));
        }

        [Fact]
        public void SplitBySeveralColumns_WritesOneFilePerCombination()
        {
            string tabs = "Name\tCity\tAge\tScore\nAlice\tTokyo\t30\t80\nBob\tOsaka\t25\t90\nDave Lee\tTokyo\t30\t60\n";
            // Column-value pairs are joined with an underscore. Alice and Dave Lee share Tokyo and
            // 30, so both rows go into one file, with Score (1) written before Name (2).
            Assert.Equal("City-Osaka_Age-25.dat=90\tBob\t/|City-Tokyo_Age-30.dat=80\tAlice\t/60\tDave Lee\t/",
                Ui.Split(tabs, "2", "分割", "分割", "1"));
        }

        [Fact]
        public void SplitWithConditions_WritesOnlyTheRowsHoldingAListedValue()
        {
            // The condition column joins its listed values with hyphens in the file name and keeps
            // only rows holding one of them. Bob (25) is dropped, so New York gets no file.
            Assert.Equal("City-Tokyo_Age-30-35.dat=Alice\t80\t/Carol Ann\t70\t/", Ui.Split(Data, "1", "分割", "条件:30,35", "2"));
            Assert.Equal(new[] { WriteError }, Ui.Messages(Dates, out _, "分割", "1", "条件:A"));
        }

        /// <summary>
        /// Each case marks the four Data columns, applies one change and presses GO answering No.
        /// It expects exactly the given error dialog, or no dialog at all for the empty file.
        /// </summary>
        [Theory]
        [InlineData("分割 1 2 3", "入力なし", "入力フォルダが指定されていません")]
        [InlineData("分割 1 2 3", "出力なし", "出力フォルダが指定されていません")]
        [InlineData("分割 1 2 3", "フォルダなし", "指定された出力フォルダは存在しません")]
        [InlineData("分割 1 2 3", "未読み込み", "参照をクリックしてください")]
        [InlineData("1 2 3 4", "", "最低一つはファイルに分割を選択してください")]
        [InlineData("1 2 3 4", "スペースキー", "最低一つはファイルに分割を選択してください")]
        [InlineData("分割 1 2 3", "ファイルなし", "指定されたファイルが見つかりませんでした。")]
        [InlineData("分割 1 2 3", "空ファイル", "")]
        [InlineData("分割 分割 条件:Tokyo 分割", "", "最低一つはファイルに出力を選択してください")]
        [InlineData("分割 1 2 条件:", "", "条件欄が未入力です。")]
        [InlineData("分割 1 2 -", "", "選択された項目の中に-が含まれています")]
        [InlineData("分割 1 2 2", "", "選択された値に重複が存在します。\n重複を解決してください。")]
        public void RefuseBadSetup_ShowsTheMatchingErrorAndWritesNothing(string marks, string change, string error)
        {
            string output;
            using (Form1 form = Ui.Ready(Data, out output, marks.Split(' ')))
            {
                if (change == "入力なし") Ui.Get<TextBox>(form, "txtInputPath").Text = "";
                if (change == "出力なし") Ui.Get<TextBox>(form, "txtOutputPath").Text = "パスを指定してください";
                if (change == "フォルダなし") Ui.Get<TextBox>(form, "txtOutputPath").Text = Path.Combine(output, "none");
                // Choosing the file again without pressing the read button must make GO refuse.
                if (change == "未読み込み") Ui.ChooseFile(form, Ui.Get<TextBox>(form, "txtInputPath").Text);
                if (change == "ファイルなし") File.Delete(Ui.Get<TextBox>(form, "txtInputPath").Text);
                if (change == "空ファイル") File.WriteAllText(Ui.Get<TextBox>(form, "txtInputPath").Text, "");

                // The space-key case presses GO through PreviewKeyDown instead of a mouse down.
                Assert.Equal(error == "" ? new string[0] : new[] { error }, Ui.Go(form, DialogResult.No, change == "スペースキー"));
            }
            // No .dat file may appear anywhere under the temp folder, including the output folder.
            Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(output), "*.dat", SearchOption.AllDirectories));
        }

        [Fact]
        public void OpenOutputFolder_YesHandsTheFolderToXdgOpenAndNoJustCloses()
        {
            string bin = Ui.NewDir();
            string handed = Path.Combine(bin, "handed");
            // The fake xdg-open appends its first argument to a file, so the test can see which
            // path was handed over.
            string opener = Ui.Write(bin, "xdg-open", "#!/bin/sh\necho \"$1\" >> '" + handed + "'\n");
            Process.Start("chmod", "+x " + opener).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting bin first on PATH makes a lookup of xdg-open find the fake.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                string output;
                using (Form1 form = Ui.Ready(Data, out output, "分割", "1", "2", "3"))
                {
                    Assert.Equal(new[] { Done }, Ui.Go(form, DialogResult.No));
                    // Only the Yes answer may launch the opener, so the file must end up holding
                    // exactly one line.
                    Assert.Equal(new[] { Done }, Ui.Go(form, DialogResult.Yes));
                }
                // The script runs in another process. The loop waits up to about five seconds (100
                // × 50 ms) for the file, then a little longer for the write to finish.
                for (int i = 0; i < 100 && !File.Exists(handed); i++) Thread.Sleep(50);
                Thread.Sleep(200);
                Assert.Equal(output + "\n", File.ReadAllText(handed));
            }
            finally
            {
                // Restoring PATH keeps the fake out of later tests.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }

    // ジョブが頼っている規則
    public class RuleTests
    {
        [Fact]
        public void Sort_WritesTheColumnsInTheOrderOfTheirNumbersWhenTheSplitColumnIsLast()
        {
            // With Score split, the other columns are written City (1), Age (2), Name (3),
            // whatever their header position. Ordinal sorting puts Score-70 first.
            Assert.Equal("Score-70.dat=Tokyo\t35\tCarol Ann\t/|Score-80.dat=Tokyo\t30\tAlice\t/|Score-90.dat=New York\t25\tBob\t/",
                Ui.Split(JobTests.Data, "3", "1", "2", "分割"));
        }

        [Fact]
        public void Conditions_OnSeveralColumnsMustAllHold()
        {
            // Only Alice is both in Tokyo and aged 30 or 25. The file name keeps the listed order,
            // 30-25.
            Assert.Equal("Name-Alice_City-Tokyo_Age-30-25.dat=80\t/", Ui.Split(JobTests.Data, "分割", "条件:Tokyo", "条件:30,25", "1"));
        }
    }

    /// <summary>
    /// Reaches private fields and handlers by name, so a renamed member fails at run time with a
    /// NullReferenceException.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static Form1 Start()
        {
            Form1 form = new Form1();
            // Showing the form puts it in Application.OpenForms, where Answer recognises and skips
            // it.
            form.Show();
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        public static void Call(object owner, string handler, EventArgs e = null)
        {
            // Handlers get the owner as sender, and an empty EventArgs when none is given.
            owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { owner, e ?? EventArgs.Empty });
        }

        public static string NewDir()
        {
            // A GUID in the name keeps every call's folder separate.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dataSplit-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        public static string Write(string dir, string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        // data を marks のとおりに GO し、出力フォルダのファイルを "名前=行/行/|..." の形で返す
        public static string Split(string data, params string[] marks)
        {
            string output;
            Assert.Equal(new[] { JobTests.Done }, Messages(data, out output, marks));
            // Ordinal order makes the result stable. Newlines become / so each file compares on
            // one line.
            return string.Join("|", Directory.GetFiles(output).OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => Path.GetFileName(f) + "=" + File.ReadAllText(f).Replace(Environment.NewLine, "/")));
        }

        // data を marks のとおりに GO し、開いたダイアログの文言を返す
        public static List<string> Messages(string data, out string output, params string[] marks)
        {
            using (Form1 form = Ready(data, out output, marks))
            {
                // Answering No to the finish prompt keeps the output folder from being opened.
                return Go(form, DialogResult.No);
            }
        }

        public static List<CheckItem> Read(Form1 form, string input, string output)
        {
            Get<TextBox>(form, "txtInputPath").Text = input;
            Get<TextBox>(form, "txtOutputPath").Text = output;
            Call(form, "btnReadFile_Click");
            return Get<List<CheckItem>>(form, "checkItems");
        }

        // data を読み込み、各列を marks のとおりに選んだフォーム。出力フォルダ output はまだ空
        public static Form1 Ready(string data, out string output, params string[] marks)
        {
            string dir = NewDir();
            output = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
            Form1 form = Start();
            List<CheckItem> rows = Read(form, Write(dir, "data.csv", data), output);
            // Marks apply to rows in header order, and rows beyond the given marks stay as they
            // are.
            for (int i = 0; i < marks.Length; i++) Mark(rows[i], marks[i]);
            return form;
        }

        // "分割"、"条件:値,値"、または順番 ("-", 1..n) を選んだ "ファイルに出力"
        public static void Mark(CheckItem row, string how)
        {
            if (how == "分割")
            {
                Get<RadioButton>(row, "rbOutCutFile").PerformClick();
            }
            else if (how.StartsWith("条件:"))
            {
                Get<RadioButton>(row, "rbConditions").PerformClick();
                // Substring(3) drops the three-character prefix, leaving the comma-separated
                // values.
                Get<TextBox>(row, "tbMatch").Text = how.Substring(3);
            }
            else
            {
                Get<RadioButton>(row, "rbOutOfFile").PerformClick();
                // The dropdown is only filled on click, so it must be clicked before selecting.
                Call(row, "cmbPullDown_Click");
                ComboBox list = Get<ComboBox>(row, "cmbPullDown");
                // After the dash, items are boxed ints, so the number is parsed and looked up.
                // Index 0 is the dash.
                list.SelectedIndex = how == "-" ? 0 : list.Items.IndexOf(int.Parse(how));
            }
        }

        public static void ChooseFile(Form1 form, string path)
        {
            Answer(form, box =>
            {
                // The editable file-name box is a plain ComboBox with DropDown style. Typing the
                // path there and clicking Open selects it.
                Find<ComboBox>(box, c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Click(box, "Open");
            }, () => Call(form, "btnInputPath_Click"));
        }

        // GO をマウスで、または space のときスペースキーで押す
        public static List<string> Go(Form1 form, DialogResult answer, bool space = false)
        {
            return Answer(form, Press(answer), () =>
            {
                // The mouse-down or space-key event is sent before the click, in the order a real
                // press produces them.
                if (space) Call(form, "btnGo_PreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Space));
                else Call(form, "btnGo_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Call(form, "btnGo_Click");
            });
        }

        public static Action<Form> Press(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it with that result.
            return box => box.DialogResult = result;
        }

        // act の間に開いたダイアログを answer で閉じ、その文言を開いた順に返す
        public static List<string> Answer(Form1 form, Action<Form> answer, Action act)
        {
            List<string> shown = new List<string>();
            List<Form> answered = new List<Form>();
            // A Forms timer ticks on the UI thread's message loop, which keeps running inside
            // modal dialogs that act opens, so ticks can see and close them.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The main form, hidden forms and boxes already handled are skipped, so each
                    // dialog is recorded once even if closing takes longer than a tick.
                    if (box == form || !box.Visible || answered.Contains(box)) continue;
                    answered.Add(box);
                    // Where the box type has a msgbox_text field, it holds the message; otherwise
                    // the window title is used.
                    FieldInfo text = box.GetType().GetField("msgbox_text", Any);
                    shown.Add(text != null ? (string)text.GetValue(box) : box.Text);
                    answer(box);
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Disposing stops the timer so it cannot answer dialogs from a later call.
                timer.Dispose();
            }
            return shown;
        }

        public static void Click(Form box, string text)
        {
            Find<Button>(box, b => b.Text == text).PerformClick();
        }

        public static T Find<T>(Control root, Func<T, bool> match) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                // Searches depth-first: a matching control wins, otherwise its children are
                // searched. Null means nothing matched.
                T found = c is T t && match(t) ? t : Find(c, match);
                if (found != null) return found;
            }
            return null;
        }
    }
}

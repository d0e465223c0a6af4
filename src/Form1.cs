/*
 * Loads a text file whose first line is a comma- or tab-separated header, shows one CheckItem per
 * header column, and on GO appends data rows to .dat files in a chosen folder, named from the
 * values of the columns chosen for splitting. The user picks the input file, clicks read to build
 * checkItems, picks the output folder, then presses GO. Pressing GO runs formValidation from
 * MouseDown or PreviewKeyDown, which fire before Click and record the outcome in the shared error
 * flag that btnGo_Click checks. btnGo_Click rereads the file, filters rows by any match
 * conditions, drops the split (and match) columns, and reorders the rest with sort according to
 * each output column's combo number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace dataSplit
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Stays true until a read gets past readFile's error check; after that, each new read
        /// first removes the CheckItems built by the previous one.
        /// </summary>
        private bool FirstRead = true;
        /// <summary>
        /// Set only after a successful read and cleared whenever a new input file is picked, so
        /// formValidation refuses GO until the current file has been read.
        /// </summary>
        private bool readButton;
        /// <summary>
        /// Written by the MouseDown and PreviewKeyDown handlers before Click fires; btnGo_Click
        /// does nothing while it is true.
        /// </summary>
        private bool error;
        /// <summary>
        /// One CheckItem per header column, in column order, so an item's index doubles as the
        /// column index into every split data row.
        /// </summary>
        private List<CheckItem> checkItems = new List<CheckItem>();
        private List<ComboBox> cmbBoxs = new List<ComboBox>();

        /// <summary>
        /// The dialogs are kept as fields and reused, so their settings persist between clicks.
        /// </summary>
        private FolderBrowserDialog fbd = new FolderBrowserDialog();
        private OpenFileDialog ofd = new OpenFileDialog();

        /// <summary>
        /// Holds the column index of the CheckItem currently being constructed; after the read loop
        /// it keeps the last index.
        /// </summary>
        private int Number;
        public Form1()
        {
            InitializeComponent();

            // Making the maximum and minimum sizes equal to the designed size stops the window
            // from being resized, which keeps the absolutely positioned CheckItems in place.
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;

            goButtonColor();
            sansyouButtonColor();
            readButtonColor();

            // These fonts replace the ones set in InitializeComponent, so they must be assigned
            // after it runs.
            lbInputPath.Font = new Font("Arial", 14, FontStyle.Bold);
            lbOutputPath.Font = new Font("Arial", 14, FontStyle.Bold);
            btnReadFile.Font = new Font("Arial", 14, FontStyle.Bold);
        }

        private void btnInputPath_Click(object sender, EventArgs e)
        {
            txtInputPath.Text = fileSelect();
            // A newly chosen file has not been read yet, so GO is blocked until the read button is
            // clicked again.
            readButton = false;
        }

        private void btnReadFile_Click(object sender, EventArgs e)
        {
            if (!FirstRead)
            {
                // Removing the old items from Controls before clearing the list stops stale rows
                // from staying on the form.
                foreach(CheckItem a in checkItems)
                {
                    this.Controls.Remove(a);
                }
                checkItems.Clear();
            }

            string[] readData = readFile();
            // readFile has already shown any message; an empty file also lands here, silently.
            if (readData[0] == "error")
            {
                return;
            }

            readButton = true;

            // Both commas and tabs act as separators, so a header may mix them; a comma inside a
            // value also splits it, because quoting is not recognised.
            string[] Value = readData[0].Split(',', '\t');

            for (int i = 0; i < Value.Length; i++)
            {
                // Set before the constructor receives this form, so getNumber returns i while item
                // i is being built.
                Number = i;
                CheckItem check = new CheckItem(Value[i],this);
                // Rows are stacked 30 pixels apart starting at y=125, inside groupBox1 (top at
                // 106); the third column lands at y=185.
                check.Location = new Point( 20, 125 + i * 30);
                checkItems.Add(check);

                this.Controls.Add(checkItems[checkItems.Count - 1]);
                // groupBox1 was added to Controls last, so it sits at the bottom of the z-order;
                // newly added items would be drawn behind it without BringToFront.
                check.BringToFront();
            }

            string fileName = Path.GetFileName(txtInputPath.Text);

            txtInputPath.Text.Replace(fileName, "");

            FirstRead = false;
        }
        private void btnOutputPath_Click(object sender, EventArgs e)
        {
            txtOutputPath.Text = windowSelect();
        }

        private void btnGo_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before Click, so this validation result is already in place when
            // btnGo_Click reads it.
            error = false;

            if (!formValidation())
            {
                error = true;
                return;
            }
            btnGo.Text = "処理中";

        }
        private void btnGo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Return and Space are the keys that click a focused button, so keyboard activation
            // gets the same validation before Click.
            if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                error = false;

                if (!formValidation())
                {
                    error = true;
                    return;
                }
                btnGo.Text = "処理中";
            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            if (error)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            bool writeError = false;

            // Example: with columns A,B,C and B chosen for splitting, fileIndex is [1].
            List<int> fileIndex = new List<int>();//ファイル分割インデックス

            // Holds the column index for split columns and -1 otherwise, one entry per CheckItem;
            // for the example above it is [-1,1,-1].
            List<int> outIndex = new List<int>();

            //強弱をつけるため、分割するとしないで分ける
            for (int i = 0; i < checkItems.Count; i++)
            {
                if (checkItems[i].GetRbOutCutFile())
                {
                    fileIndex.Add(i);
                    outIndex.Add(i);

                }
                else if (!checkItems[i].GetRbOutCutFile())
                {
                    outIndex.Add(-1);

                }
            }
            //インデックスを消去ボタンで使うインデックスで変換する
            List<int> removeIndex = new List<int>();
            // Builds the same column-or-minus-one list as outIndex, used to drop split columns in
            // the match branch.
            for (int i = 0; i < checkItems.Count(); i++)  
            {
                if (checkItems[i].GetRbOutCutFile()) removeIndex.Add(i);
                else removeIndex.Add(-1);
            }
            //ここまで


            string[] readData = readFile();
            // The file is read again here, so changes made to it since the read button was clicked
            // are picked up, although the CheckItems still reflect the old header.
            if (readData[0] == "error")
            {
                Cursor = Cursors.Default;
                btnGo.Text = "GO!";
                return;
            }

            //ヘッダー部分
            string[] header = readData[0].Split(',', '\t');
            //ここまで

            //ファイル分割
            for (int i = 0; i < fileIndex.Count; i++)
            {
                for (int j = 1; j < readData.Length; j++)//ヘッダー部分を除いているので1
                {

                    string[] value = readData[j].Split(',', '\t');

                    string fileName = "";

                    // Gives a base name such as City-Tokyo from the header name and this row's
                    // value in the split column.
                    if (checkItems[fileIndex[i]].GetRbOutCutFile()) fileName += header[fileIndex[i]] +  "-" + value[fileIndex[i]];

                    string[] data = readData[j].Split(',', '\t');

                    // Without any match condition every row is written; otherwise only rows
                    // passing the conditions are.
                    if (!checkMatch())
                    {
                        try
                        {
                            // A single split column takes its file name from that column alone and
                            // drops only that column from the row.
                            if (fileIndex.Count == 1)
                            {
                                string writeData = "";
                                // The writer opens in append mode, so running GO again adds rows
                                // to existing files instead of replacing them.
                                StreamWriter sw = new StreamWriter(Path.Combine(txtOutputPath.Text, fileName + ".dat"), true);

                                for (int x = 0; x < data.Length; x++)
                                {
                                    // Trace for outIndex [-1,1,-1] and row 1,2,3: x=0 writes 1,
                                    // x=1 matches and jumps to x=2, which writes 3, giving
                                    // "1\t3\t". If the split column is the last one, the loop
                                    // stops before writing it.
                                    if(x == outIndex[x] && x !=data.Length - 1)
                                    {
                                        x++;
                                    }
                                    else if(outIndex[x] == x)
                                    {
                                        break;
                                    }
                                    writeData += data[x] + "\t";
                                }
                                
                                sw.Write(sort(writeData));
                                sw.WriteLine();
                                sw.Close();
                            }
                            else
                            {
                                // With several split columns the name joins every split column as
                                // header-value parts separated by underscores, e.g. A-1_B-2.
                                fileName = "";

                                fileName += header[fileIndex[i]] +  "-" + value[fileIndex[i]];// ファイル名

                                bool fileNameHenkou = true;
                                for(int x = 1;x < fileIndex.Count;x++)
                                {

                                    fileNameHenkou = true;
                                    // Only the pass for i == 0 builds the combined name; later
                                    // passes set the flag false and leave the row loop, so each
                                    // row is written once.
                                    if (i == 0) fileName += "_" + header[fileIndex[x]] + "-" + value[fileIndex[x]];//ファイル名
                                    else
                                    {
                                        fileNameHenkou = false; break;
                                    }

                                   
                                    
                                }

                                if(!fileNameHenkou)
                                {
                                    break;
                                }
                                StreamWriter sw = new StreamWriter(Path.Combine(txtOutputPath.Text, fileName + ".dat"), true);

                                string writeData = "";
                                // Only columns marked -1, i.e. not split, are copied, in column
                                // order.
                                for(int x = 0; x < outIndex.Count;x++)
                                {
                                    if(outIndex[x] ==-1)
                                    writeData += data[x] + "\t";
                                }

                                sw.Write(sort(writeData));
                                sw.WriteLine();
                                sw.Close();
                            }
                        }
                        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                        {
                            Console.WriteLine("例外発生！！");
                            writeError = true;
                        }
                    }
                    else
                    {
                        try
                        {
                            // As in the branch above, only the first pass over fileIndex writes
                            // anything.
                            if (i == 0)
                            {


                                string writeFileName = "";
                                writeFileName += header[fileIndex[i]] + "-" + value[fileIndex[i]];// ファイル名
                                for (int x = 1; x < fileIndex.Count; x++)
                                {
                                    if (i == 0)
                                        writeFileName += "_" + header[fileIndex[x]] + "-" + value[fileIndex[x]];//ファイル名
                                    else
                                        break;
                                }

                                // Example: an item labelled Type with condition text a,b adds
                                // "_Type-a-b"; every match item contributes a part like this.
                                string condition = "";

                                for (int x = 0; x < checkItems.Count; x++)
                                {
                                    string[] cData = checkItems[x].GetTbText().Split(',', '\t');

                                    if (checkItems[x].GetRbMatch())
                                    {
                                        condition += "_" + checkItems[x].GetLbText() + "-" + cData[0];
                                        if (cData.Length > 1)
                                        {
                                            for (int y = 1; y < cData.Length; y++)
                                            {
                                                condition += "-" + cData[y];
                                            }
                                        }
                                    }
                                }

                                writeFileName += condition;

                                
                                // Each pass performs the same test on the whole row, and the break
                                // after writing ends the loop, so a passing row is written once.
                                for (int x = 0; x < data.Length; x++)
                                {
                                    int count = 0;


                                    // Indexes of every item with a match condition, in column
                                    // order.
                                    List<int> matches = new List<int>();
                                    for (int y = 0; y < checkItems.Count; y++) if(checkItems[y].GetRbMatch())matches.Add(y);
                                    

                                    for(int y = 0; y < matches.Count; y++)
                                    {
                                        string[] conditionValues = checkItems[matches[y]].GetTbText().Split(',', '\t');

                                        foreach (string conditionValue in conditionValues)
                                        {
                                            // count rises once for each listed value equal to this
                                            // row's cell, so a condition listing the same value
                                            // twice counts twice.
                                            if (conditionValue == data[matches[y]])
                                            {
                                                count++;
                                            }
                                        }
                                    }
                                    // The row passes when the count equals the number of match
                                    // columns; e.g. with one match column conditioned on a,b and a
                                    // cell value of b, count is 1 and the row is written.
                                    if (count == matches.Count)
                                    {
                                        string writeData = "";

                                        // Copies every column that is neither a match column nor a
                                        // split column.
                                        for(int y = 0; y < data.Length; y++)
                                        {
                                            bool havingIndex = true;

                                            for(int z=0; z < matches.Count();z++)
                                            {
                                                if(matches[z] == y)
                                                {
                                                    havingIndex = false;
                                                    break;
                                                }
                                                
                                            }
                                            // removeIndex[y] equals y only for split columns.
                                            if (removeIndex[y] == y) havingIndex = false;

                                            if (havingIndex) writeData += data[y] + "\t";
                                        }

                                        StreamWriter sw = new StreamWriter(Path.Combine(txtOutputPath.Text, writeFileName + ".dat"), true);
                                        sw.Write(sort(writeData));
                                        sw.WriteLine();
                                        sw.Close();
                                        break;
                                    }
                                }

                            }
                            else
                                break;
                        }
                        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                        {
                            Console.WriteLine("例外発生！！");
                            writeError = true;
                        }
                    }
                }
            }

            // Reached after every row is processed, so a failed write in one row does not stop the
            // others; the error is reported once.
            Cursor = Cursors.Default;
            btnGo.Text = "GO!";
            if (writeError)
            {
                MessageBox.Show("出力ファイルに書き込めませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult result = MessageBox.Show("出力フォルダを開きますか？",
            "処理が完了しました",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question);

            if(result == DialogResult.Yes)
            {
                // On Unix the folder is opened through xdg-open with the path quoted; elsewhere
                // the folder path is passed straight to Process.Start.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    System.Diagnostics.Process.Start("xdg-open", "\"" + txtOutputPath.Text + "\"");
                else
                    System.Diagnostics.Process.Start(txtOutputPath.Text);
            }
        }

        /// <summary>
        /// On cancel it returns the placeholder text, which formValidation treats the same as an
        /// empty path.
        /// </summary>
        private string windowSelect()
        {
            fbd.Description = "フォルダを指定してください。";
            fbd.ShowNewFolderButton = true;

            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                return fbd.SelectedPath;
            }
            else
                return "パスを指定してください";
        }

        /// <summary>
        /// Like windowSelect, a cancelled dialog yields the placeholder text rather than an empty
        /// string.
        /// </summary>
        private string fileSelect()
        {
            ofd.Title = "開くファイルを選択してください";
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                return ofd.FileName;
            }
            return "パスを指定してください";
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure shows its message and returns false,
        /// so the user sees one problem at a time.
        /// </summary>
        private bool formValidation()
        {
            if (txtInputPath.Text == "" || txtInputPath.Text == "パスを指定してください")
            {
                MessageBox.Show("入力フォルダが指定されていません","エラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return false;
            }

            if (txtOutputPath.Text == "" || txtOutputPath.Text == "パスを指定してください")
            {
                MessageBox.Show("出力フォルダが指定されていません","エラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return false;
            }

            // The input path is only checked for text here; readFile reports a missing file when
            // it is opened.
            if (!Directory.Exists(txtOutputPath.Text))
            {
                MessageBox.Show("指定された出力フォルダは存在しません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!readButton)
            {
                MessageBox.Show("参照をクリックしてください", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // At least one column must be chosen for splitting, since every output file name is
            // built from one.
            bool check = false;

            for (int i = 0; i < checkItems.Count; i++)
            {
                if (checkItems[i].GetRbOutCutFile())
                {
                    check = true;
                    break;
                }
            }

            if (!check)
            {
                MessageBox.Show("最低一つはファイルに分割を選択してください", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //最低一つはファイルに出力することを選んでください　エラーメッセージ
            check = false;
            for (int i = 0; i < checkItems.Count; i++)
            {
                if (checkItems[i].GetRbOutOfFile())
                {
                    check = true;
                    break;
                }
            }

            if (!check)
            {
                MessageBox.Show("最低一つはファイルに出力を選択してください", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //条件のformValidation
            for (int i = 0; i < checkItems.Count; i++)
            {
                if (checkItems[i].GetRbMatch())//条件必須項目に
                {
                    string c = checkItems[i].GetTbText();
                    if (c.Length == 0)
                    {
                        MessageBox.Show("条件欄が未入力です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            } 

            // Output columns need a real number in their combo, because sort converts that text to
            // a number.
            for (int i = 0; i < checkItems.Count; i++)
            {
                if (checkItems[i].GetRbOutOfFile()
                    && checkItems[i].GetCmbText() == "-")
                {
                    MessageBox.Show("選択された項目の中に-が含まれています", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            //選択された項目の重複確認
            List<string> value = new List<string>();

            // Combo values other than - must be unique; sort relies on this, since a repeated
            // number would make it reuse the first matching field.
            foreach(CheckItem item in checkItems)
            {
                if (item.GetCmbText() != "-")
                {
                    value.Add(item.GetCmbText());
                }
            }

            string[] distinctValue = value.Distinct().ToArray();

            if (value.Count != distinctValue.Length)
            {
                MessageBox.Show("選択された値に重複が存在します。\n重複を解決してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns every line of the input file, or the one-element array {"error"} after a shown
        /// message or for an empty file; callers test element 0 for "error", so a file whose first
        /// line is exactly error is also refused.
        /// </summary>
        private string[] readFile()
        {
            List<string> readData = new List<string>();//txtファイルを1行ごと配列に入れる

            string[] error = new string[1];

            error[0] = "error";
            try
            {
                // Encoding.Default is the system's active code page on .NET Framework, so files
                // are decoded with it.
                StreamReader sr = new StreamReader(txtInputPath.Text, Encoding.Default);

                while (sr.EndOfStream == false)
                {
                    readData.Add(sr.ReadLine());
                }

                sr.Close();
            }
            catch (FileNotFoundException)
            {

                MessageBox.Show("指定されたファイルが見つかりませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return error;
            }
            catch (ArgumentException)
            {
                MessageBox.Show("ファイル名を指定してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return error;
            }
            catch(IOException)
            {
                MessageBox.Show("指定されたファイルはどこかで開かれているようです。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return error;
            }

            // An empty file has no header line, so it is refused without a message.
            if (readData.Count == 0)//空のファイルにはヘッダーがない
            {
                return error;
            }

            return readData.ToArray();
        }

        /// <summary>
        /// Returns true as soon as one item has a match condition selected; false for an empty
        /// list.
        /// </summary>
        private bool checkMatch()
        {
            for(int i = 0; i < checkItems.Count(); i++)
            if (checkItems[i].GetRbMatch())return true;

            return false;
        }
        /// <summary>
        /// Paints a vertical gradient into a bitmap the size of the button and uses it as the
        /// button image; the brush and Graphics are disposed, the bitmap stays with the button.
        /// </summary>
        private void goButtonColor()
        {
            Bitmap bitmap = new Bitmap(btnGo.Width, btnGo.Height);

            Graphics graphics = Graphics.FromImage(bitmap);

            LinearGradientBrush brush = new LinearGradientBrush(graphics.VisibleClipBounds, Color.FromArgb(83, 200, 69), Color.FromArgb(43, 130, 50), LinearGradientMode.Vertical);

            graphics.FillRectangle(brush, graphics.VisibleClipBounds);

            brush.Dispose();
            graphics.Dispose();

            btnGo.Image = bitmap;
        }

        private void sansyouButtonColor()
        {
            Bitmap bitmap = new Bitmap(btnInputPath.Width, btnInputPath.Height);

            Graphics graphics = Graphics.FromImage(bitmap);

            LinearGradientBrush brush = new LinearGradientBrush(graphics.VisibleClipBounds, Color.FromArgb(40, 90, 190), Color.FromArgb(0, 50, 170), LinearGradientMode.Vertical);

            graphics.FillRectangle(brush, graphics.VisibleClipBounds);

            brush.Dispose();
            graphics.Dispose();

            btnInputPath.Image = bitmap;
            // One bitmap sized from btnInputPath serves both browse buttons; both are 64x34 in the
            // designer layout.
            btnOutputPath.Image = bitmap;
        }
        private void readButtonColor()
        {
            Bitmap bitmap = new Bitmap(btnReadFile.Width, btnReadFile.Height);

            Graphics graphics = Graphics.FromImage(bitmap);

            LinearGradientBrush brush = new LinearGradientBrush(graphics.VisibleClipBounds, Color.FromArgb(255, 165, 0), Color.FromArgb(200, 165, 0), LinearGradientMode.Vertical);

            graphics.FillRectangle(brush, graphics.VisibleClipBounds);

            brush.Dispose();
            graphics.Dispose();

            btnReadFile.Image = bitmap;
        }

        /// <summary>
        /// Public accessor for Number.
        /// </summary>
        public int getNumber()
        {
            return Number;
        }

        /// <summary>
        /// Reorders a tab-joined row by combo number. Example: output columns with combo values
        /// 3,1,2 and input "x\ty\tz\t" give sorted 1,2,3, found at positions 1,2,0, so the result
        /// is "y\tz\tx\t", again with a trailing tab.
        /// </summary>
        private string sort(string writeData)
        {
            string[] writeDatas = writeData.Split('\t');
            List<int> sortNumber= new List<int>();

            for(int i = 0; i < checkItems.Count; i++)
            {
                if(checkItems[i].GetRbOutOfFile())
                {
                    // The combo text must parse as a 16-bit integer; formValidation has already
                    // rejected "-" for these items.
                    sortNumber.Add(Convert.ToInt16(checkItems[i].GetCmbText()));
                }
            }

            // An unsorted copy keeps each number's original position so the matching field can be
            // found after sorting.
            List<int> hikaku = new List<int>(sortNumber);

            string result = "";

            sortNumber.Sort();

            // For each number in ascending order, the field at that number's original position is
            // appended; the empty string after the final tab is never used.
            for(int i = 0; i < sortNumber.Count; i++)
            {
                for(int j = 0; j < sortNumber.Count; j++)
                {
                    if (sortNumber[i] == hikaku[j])
                    {
                        result += writeDatas[j] + "\t";
                        break;
                    }
                }
            }

            return result;
        }
    }
}

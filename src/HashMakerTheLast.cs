/*
 * Runs one window that hashes text or a file with MD5 or one of four SHA sizes, compares a hash or
 * file against text or a file, and keeps a running history log. Each button handler copies its
 * inputs into the static SET fields, calls HashMake to fill the matching digest field, then calls
 * a HistoryRW writer that reads those same fields. The fields must therefore be set before each
 * call. Every handler runs its work through Run, which turns an exception into a message box and
 * then reloads the history box from SET.History.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace HashMaker_The_Last_
{
    public partial class HashMakerTheLast : Form
    {
        /// <summary>
        /// The state that the window, HashMake and HistoryRW share.
        /// </summary>
        public static class SET
        {
            /// <summary>
            /// Static, so every window instance and every test share one copy, and a value left by
            /// one action stays until a later action overwrites it.
            /// </summary>
            public static string Text, Filepath, md5_wordhash, md5_filehash, sha_wordhash, sha_filehash, HFile, History;
            public static string MD5_matchesA, MD5_matchesB, SHA_matchesA, SHA_matchesB, SHA_matchesReserve;
            public static byte[] md5_word_byte, md5_file_byte, sha_word_byte, sha_file_byte, bs;
            public static int sha_switch, MD5ML, SHAML;
            public static bool WOF_MD5, WOF_SHA, MR;
        }

        public HashMakerTheLast()
        {
            InitializeComponent();
            // Both lists are drop-down-only, so picking index 0 here means MakeHash and the
            // compare handler start with a selection instead of -1.
            AlgorithmBox.SelectedIndex = 0;
            ModeBox.SelectedIndex = 0;

            // The log sits next to the executable. When it is absent, SET.History keeps whatever
            // it held before (null on a first start), and the box shows empty.
            SET.HFile = Path.Combine(Application.StartupPath, "History.txt");
            if (File.Exists(SET.HFile))
            {
                SET.History = File.ReadAllText(SET.HFile, HistoryRW.SJISENC);
            }
            HistoryBox.Text = SET.History;
        }

        /// <summary>
        /// Runs one job; a file that cannot be opened shows its message and nothing is logged.
        /// The history box shows SET.History afterwards.
        /// </summary>
        private void Run(Action job)
        {
            try
            {
                job();
            }
            catch (Exception ex)
            {
                // Text here is the form's title, not SET.Text, so the message box is captioned
                // with the window title.
                MessageBox.Show(ex.Message, Text);
            }
            // This also runs after a failure, so the box mirrors SET.History even when the job
            // stopped partway.
            HistoryBox.Text = SET.History;
        }

        /// <summary>
        /// Hashes SET.Text, or the file at SET.Filepath, with the chosen algorithm and returns the
        /// hex digest. The SHA entries give sha_switch 0 to 3.
        /// </summary>
        private string MakeHash(bool file)
        {
            if (AlgorithmBox.SelectedIndex == 0)
            {
                if (file) { HashMake.MD5Make_File(); return SET.md5_filehash; }
                HashMake.MD5Make_Word(); return SET.md5_wordhash;
            }
            // For example, SHA-384 at index 3 gives sha_switch 2.
            SET.sha_switch = AlgorithmBox.SelectedIndex - 1;
            if (file) { HashMake.SHAMake_File(); return SET.sha_filehash; }
            HashMake.SHAMake_Word(); return SET.sha_wordhash;
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    InputBox.Text = dialog.FileName;
                    FileCheck.Checked = true;
                }
            }
        }

        private void HashButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                SET.Text = InputBox.Text;
                // In text mode SET.Filepath keeps the last file used, since only the digest of the
                // chosen kind is computed.
                if (FileCheck.Checked) SET.Filepath = InputBox.Text;
                SET.WOF_MD5 = SET.WOF_SHA = FileCheck.Checked;

                // Hashing comes before logging because the history writers read the digest fields
                // MakeHash has just filled. If hashing throws, ResultBox keeps its old text.
                ResultBox.Text = MakeHash(FileCheck.Checked);
                if (AlgorithmBox.SelectedIndex == 0) HistoryRW.HRW();
                else HistoryRW.SHA_SwitchRW();
            });
        }

        /// <summary>
        /// Mode 0 compares the hash A with the text B, mode 1 the hash A with the file B, and mode
        /// 2 the file A with the file B.
        /// </summary>
        private void CompareButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                int mode = ModeBox.SelectedIndex;
                string hashA = ABox.Text;
                if (mode == 2)
                {
                    SET.Filepath = ABox.Text;
                    // File A is hashed first because the next step overwrites SET.Filepath with
                    // B's path.
                    hashA = MakeHash(true);
                }
                if (mode == 0) SET.Text = BBox.Text;
                else SET.Filepath = BBox.Text;
                string hashB = MakeHash(mode != 0);

                // Case is ignored, so an upper-case typed hash such as
                // 900150983CD24FB0D6963F7D28E17F72 matches the lower-case digest computed for abc.
                SET.MR = string.Equals(hashA, hashB, StringComparison.OrdinalIgnoreCase);
                if (AlgorithmBox.SelectedIndex == 0)
                {
                    SET.MD5ML = mode;
                    SET.MD5_matchesA = ABox.Text;
                    SET.MD5_matchesB = BBox.Text;
                    HistoryRW.MD5Matches();
                }
                else
                {
                    SET.SHAML = mode;
                    SET.SHA_matchesA = ABox.Text;
                    SET.SHA_matchesB = BBox.Text;
                    // In mode 2 this holds the computed digest of file A; in modes 0 and 1 it
                    // holds the hash as typed in A.
                    SET.SHA_matchesReserve = hashA;
                    HistoryRW.SHA_Matches();
                }
                // This is set only after the history write succeeds, so a failed comparison leaves
                // the previous result showing.
                MatchLabel.Text = SET.MR ? "一致" : "不一致";
            });
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            // Run reloads the history box afterwards, so it shows SET.History as HistoryClear
            // leaves it.
            Run(HistoryRW.HistoryClear);
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // Cancelling returns before SET.Filepath or the history is touched.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                SET.Filepath = dialog.FileName;
            }
            Run(HistoryRW.HistoryExport);
        }
    }
}

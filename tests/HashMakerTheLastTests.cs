/*
 * xUnit tests that drive a real HashMakerTheLast window through its named controls, clicking
 * buttons with PerformClick and checking the result box, the match label, the history box and the
 * log file. xUnit builds a new instance per test, so each test gets its own window and random temp
 * folder, which Dispose removes. Because SET is static, the constructor points SET.HFile into that
 * folder after the window is built. Every log check reads that file with the HistoryRW.SJISENC
 * encoding the program itself uses.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HashMaker_The_Last_
{
    public class HashMakerTheLastTests : IDisposable
    {
        /// <summary>
        /// Expected lower-case hex digests of the three-character text abc and of empty input.
        /// </summary>
        const string MD5_ABC = "900150983cd24fb0d6963f7d28e17f72";
        const string SHA1_ABC = "a9993e364706816aba3e25717850c26c9cd0d89d";
        const string SHA1_EMPTY = "da39a3ee5e6b4b0d3255bfef95601890afd80709";

        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly HashMakerTheLast window = new HashMakerTheLast();

        public HashMakerTheLastTests()
        {
            Directory.CreateDirectory(dir);
            // Field initializers run before this body, so the window was built while the log path
            // pointed beside the program; only later writes go to the temp folder.
            HashMakerTheLast.SET.HFile = Path.Combine(dir, "History.txt");
            window.Show();
        }

        public void Dispose()
        {
            window.Dispose();
            Directory.Delete(dir, true);
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested controls too. A name with no match throws at the [0] index instead
            // of returning null.
            return (T)window.Controls.Find(name, true)[0];
        }

        string Log
        {
            // Reads the whole log afresh on each use and throws if nothing has written the file
            // yet.
            get { return File.ReadAllText(HashMakerTheLast.SET.HFile, HistoryRW.SJISENC); }
        }

        string WriteFile(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        void Hash(int algorithm, string input, bool file)
        {
            Find<ComboBox>("AlgorithmBox").SelectedIndex = algorithm;
            Find<TextBox>("InputBox").Text = input;
            Find<CheckBox>("FileCheck").Checked = file;
            Find<Button>("HashButton").PerformClick();
        }

        /// <summary>Compares and returns the log's last comparison entry.</summary>
        string Compare(int algorithm, int mode, string a, string b, string result)
        {
            Find<ComboBox>("AlgorithmBox").SelectedIndex = algorithm;
            Find<ComboBox>("ModeBox").SelectedIndex = mode;
            Find<TextBox>("ABox").Text = a;
            Find<TextBox>("BBox").Text = b;
            Find<Button>("CompareButton").PerformClick();

            Assert.Equal(result, Find<Label>("MatchLabel").Text);
            Assert.Equal(Log, Find<TextBox>("HistoryBox").Text);
            // Cuts from the last A-entry label to the end, so only the newest comparison is
            // checked. If the label is absent, Substring receives -1 and throws.
            string entry = Log.Substring(Log.LastIndexOf("比較対象A"));
            Assert.Contains("比較結果 : " + result, entry);
            return entry;
        }

        [Fact]
        public void Md5OfATextIsShownAndLogged()
        {
            Hash(0, "abc", false);

            Assert.Equal(MD5_ABC, Find<TextBox>("ResultBox").Text);
            Assert.Contains("Source(TEXT) :abc", Log);
            Assert.Contains("MD5(TEXT) :" + MD5_ABC, Log);
            Assert.Equal(Log, Find<TextBox>("HistoryBox").Text);
        }

        [Fact]
        public void Md5OfAFileIsShownAndLogged()
        {
            string path = WriteFile("a.txt", "abc");
            Hash(0, path, true);

            Assert.Equal(MD5_ABC, Find<TextBox>("ResultBox").Text);
            Assert.Contains("Source(FILE) :" + path, Log);
            Assert.Contains("MD5(FILE) :" + MD5_ABC, Find<TextBox>("HistoryBox").Text);
        }

        [Theory]
        [InlineData(1, "SHA-1(TEXT) :", SHA1_ABC)]
        [InlineData(2, "SHA-256(TEXT) :", "ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad")]
        [InlineData(3, "SHA-384(TEXT) :", "cb00753f45a35e8bb5a03d699ac65007272c32ab0eded1631a8b605a43ff5bed8086072ba1e7cc2358baeca134c825a7")]
        [InlineData(4, "SHA-512(TEXT) :", "ddaf35a193617abacc417349ae20413112e6fa4e89a97ea20a9eeee64b55d39a2192992a274fc1a836ba3c23a3feebbd454d4423643ce80e2a9ac94fa54ca49f")]
        public void ShaOfATextIsShownAndLogged(int algorithm, string label, string digest)
        {
            Hash(algorithm, "abc", false);

            Assert.Equal(digest, Find<TextBox>("ResultBox").Text);
            Assert.Contains(label, Log);
            Assert.Contains(digest, Find<TextBox>("HistoryBox").Text);
        }

        [Fact]
        public void ShaOfAFileIsShownAndLogged()
        {
            string path = WriteFile("a.txt", "abc");
            Hash(1, path, true);

            Assert.Equal(SHA1_ABC, Find<TextBox>("ResultBox").Text);
            // The SHA file entry is expected to put the path on the line after its label, unlike
            // the MD5 entry.
            Assert.Contains("Source(FILE) :" + Environment.NewLine + path, Log);
            Assert.Contains("SHA-1(FILE) :" + SHA1_ABC, Find<TextBox>("HistoryBox").Text);
        }

        [Fact]
        public void AMissingFileThrowsAndKeepsTheStoredDigest()
        {
            HashMakerTheLast.SET.Filepath = Path.Combine(dir, "missing.txt");
            HashMakerTheLast.SET.md5_filehash = HashMakerTheLast.SET.sha_filehash = "kept";
            // This gives SHAMake_File the same sha_switch value that the SHA-1 entry produces in
            // MakeHash.
            HashMakerTheLast.SET.sha_switch = 0;

            // Both calls must throw before storing anything, so the primed "kept" values survive.
            Assert.Throws<FileNotFoundException>(() => HashMake.MD5Make_File());
            Assert.Throws<FileNotFoundException>(() => HashMake.SHAMake_File());
            Assert.Equal("kept", HashMakerTheLast.SET.md5_filehash);
            Assert.Equal("kept", HashMakerTheLast.SET.sha_filehash);
        }

        [Fact]
        public void TheLogBesideTheProgramIsShownAtStart()
        {
            // Uses the real startup folder, because the constructor always looks there. The
            // finally block removes the file even when an assertion fails.
            string log = Path.Combine(Application.StartupPath, "History.txt");
            File.WriteAllText(log, "比較結果 : 一致\r\n", HistoryRW.SJISENC);
            try
            {
                using (HashMakerTheLast restarted = new HashMakerTheLast())
                {
                    // Building a second window resets the shared SET.HFile to the startup path,
                    // replacing the fixture's temp path for the rest of this test.
                    Assert.Equal(log, HashMakerTheLast.SET.HFile);
                    Assert.Equal("比較結果 : 一致\r\n", restarted.Controls.Find("HistoryBox", true)[0].Text);
                }
            }
            finally
            {
                File.Delete(log);
            }
        }

        [Theory]
        [InlineData("abc", "一致")]
        [InlineData("abd", "不一致")]
        public void Md5OfATextIsComparedWithAHash(string text, string result)
        {
            // The hash is passed in upper case to show that comparison ignores case; the logged
            // entry keeps it as typed.
            string entry = Compare(0, 0, MD5_ABC.ToUpper(), text, result);

            Assert.Contains(MD5_ABC.ToUpper(), entry);
        }

        [Fact]
        public void ShaIsComparedInEachMode()
        {
            string fileA = WriteFile("a.txt", "abc");
            string fileB = WriteFile("b.txt", "");

            // In mode 0, the SHA-1 of the empty text B differs from the digest of abc.
            Compare(1, 0, SHA1_ABC, "", "不一致");

            // In mode 1, file A holds abc, so its digest equals the typed hash, and the entry logs
            // that digest as B's hash.
            string entry = Compare(1, 1, SHA1_ABC, fileA, "一致");
            Assert.Contains("比較対象B(HASH) :" + SHA1_ABC, entry);

            // Mode 2 hashes both files. B is empty, so its logged digest is the empty-input one.
            entry = Compare(1, 2, fileA, fileB, "不一致");
            Assert.Contains("比較対象A(HASH) :" + SHA1_ABC, entry);
            Assert.Contains("比較対象B(HASH) :" + SHA1_EMPTY, entry);
        }

        [Fact]
        public void ClearEmptiesTheLogAndTheHistoryBox()
        {
            Hash(0, "abc", false);
            // Hashing first leaves a non-empty log, so the empty results show that Clear really
            // emptied it.
            Find<Button>("ClearButton").PerformClick();

            Assert.Equal("", Log);
            Assert.Equal("", Find<TextBox>("HistoryBox").Text);
        }

        [Fact]
        public void ExportWritesTheLogInShiftJis()
        {
            Compare(0, 0, MD5_ABC, "abc", "一致");
            // Calls HistoryExport directly, skipping the save dialog, after setting SET.Filepath
            // as ExportButton_Click does.
            HashMakerTheLast.SET.Filepath = Path.Combine(dir, "export.txt");
            HistoryRW.HistoryExport();

            string exported = File.ReadAllText(HashMakerTheLast.SET.Filepath, HistoryRW.SJISENC);
            // The export is expected to equal the log followed by one extra line break.
            Assert.Equal(Log + Environment.NewLine, exported);
            Assert.Contains("比較結果 : 一致", exported);
        }
    }
}

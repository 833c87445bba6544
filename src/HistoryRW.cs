/*
 * Appends plain-text history entries to a shared log file and mirrors that file in SET.History.
 * Every method reads its inputs from HashMakerTheLast.SET: HFile names the log, flags and switch
 * values choose the entry layout, and hash and source fields supply the values. After appending,
 * the writer is closed and the whole log is read back into SET.History, so callers get the file's
 * current text without opening it themselves. HistoryClear empties the log, HistoryExport copies
 * it to SET.Filepath, and the other four methods each append an entry for a hash result or a hash
 * comparison. All file access uses one Shift-JIS encoding.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace HashMaker_The_Last_
{
    /// <summary>
    /// All members are static and keep no state of their own beyond the shared encoding; every
    /// input, and the History text they produce, lives on HashMakerTheLast.SET.
    /// </summary>
    class HistoryRW : HashMakerTheLast
    {
        /// <summary>
        /// Shift-JIS is used both to write and to read the log, so the Japanese labels written by
        /// the comparison methods come back unchanged in SET.History; writing with one encoding and
        /// reading with another would garble them. Under .NET Core and .NET 5 or later this
        /// encoding name resolves only after CodePagesEncodingProvider is registered, otherwise the
        /// type fails to initialize on first use.
        /// </summary>
        public static System.Text.Encoding SJISENC
            = System.Text.Encoding.GetEncoding("Shift-JIS");

        /// <summary>
        /// Empties the log and resets SET.History to match it. Opening the writer with append set
        /// to false truncates HFile, or creates it if absent, so the file ends up with zero length.
        /// History is then set by reading the file back rather than assigned directly, so it equals
        /// what is on disk.
        /// </summary>
        public static void HistoryClear()
        {
            System.IO.StreamWriter sw =
                new System.IO.StreamWriter(HashMakerTheLast.SET.HFile, false, SJISENC);

            // Writing nothing is enough, because the truncation already happened when the writer
            // opened. Close must come before the reader below opens the same path, since that open
            // fails while a writer still holds the file for writing.
            sw.Write(""); sw.Close();

            System.IO.StreamReader sr =
                new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

            // ReadToEnd on a zero-length file returns an empty string, so History becomes empty
            // here, not null.
            HashMakerTheLast.SET.History = sr.ReadToEnd();

            sr.Close();

        }

        /// <summary>
        /// Copies the log to SET.Filepath. The same Filepath field holds the hashed file's path
        /// when HRW writes an MD5 file entry, so the caller has to point it at the export
        /// destination before this call, or the export overwrites whatever file it last named.
        /// </summary>
        public static void HistoryExport()
        {
            System.IO.StreamReader sr =
                new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

            // History is refreshed from disk first, so the export holds the current file contents
            // even if History was changed in memory.
            HashMakerTheLast.SET.History = sr.ReadToEnd();

            sr.Close();

            // Append is false, so an existing file at Filepath is truncated rather than added to.
            // If Filepath equals HFile, the log is replaced by its own text plus one line break,
            // because the reader was already closed.
            System.IO.StreamWriter sw =
                new System.IO.StreamWriter(HashMakerTheLast.SET.Filepath, false, SJISENC);

            // WriteLine adds a line break after the copied text, so the exported file is one
            // newline longer than the log.
            sw.WriteLine(HashMakerTheLast.SET.History); sw.Close();
        }

        /// <summary>
        /// Appends one MD5 result entry and refreshes SET.History. WOF_MD5 picks the layout: true
        /// records SET.Filepath with md5_filehash, false records SET.Text with md5_wordhash. Each
        /// entry is four lines, a source line, a hash line, a Date line and a blank line; for text
        /// abc it starts Source(TEXT) :abc, then MD5(TEXT) : followed by the hash. Earlier entries
        /// are kept, so the log grows with every call until HistoryClear truncates it.
        /// </summary>
        public static void HRW()
        {
            // Append mode keeps earlier entries and creates HFile if it does not exist yet. The
            // writer buffers text, which reaches the file only when the writer is closed inside
            // the branch below.
            System.IO.StreamWriter sw =
                new System.IO.StreamWriter(HashMakerTheLast.SET.HFile, true, SJISENC);

            // Both branches close the writer and re-read the log, so History always includes this
            // new entry when the method returns.
            if (HashMakerTheLast.SET.WOF_MD5)
            {
                // The file path, not the file contents, is recorded as the source. The hash must
                // already be in md5_filehash, since nothing here computes it.
                sw.WriteLine("Source(FILE) :" + HashMakerTheLast.SET.Filepath);
                sw.WriteLine("MD5(FILE) :" + HashMakerTheLast.SET.md5_filehash);
                // DateTime.Now is formatted with the current culture's default pattern, so the
                // Date text differs between machines with different regional settings. The empty
                // WriteLine leaves the blank line that separates this entry from the next one.
                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                // Closing flushes the buffered lines; without it the read below would miss the new
                // entry, and opening the reader would fail while this writer still holds the file.
                sw.Close();

                System.IO.StreamReader sr =
                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                // Re-reading the whole file instead of appending the new lines to History means
                // History also reflects any other change made to HFile.
                HashMakerTheLast.SET.History = sr.ReadToEnd();

                sr.Close();
            }
            else
            {
                // SET.Text is written as-is; if it contains line breaks, the source spans several
                // lines and the entry is longer than four lines.
                sw.WriteLine("Source(TEXT) :" + HashMakerTheLast.SET.Text);
                sw.WriteLine("MD5(TEXT) :" + HashMakerTheLast.SET.md5_wordhash);
                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                sw.Close();

                System.IO.StreamReader sr =
                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                HashMakerTheLast.SET.History = sr.ReadToEnd();

                sr.Close();
            }


        }

        public static void MD5Matches()
        {
            // One writer serves every case below, and each inner branch closes it before reading
            // the log back.
            System.IO.StreamWriter sw =
                new System.IO.StreamWriter(HashMakerTheLast.SET.HFile, true, SJISENC);

            // MD5ML picks the entry layout: 0 compares a text hash with text, 1 a file hash with a
            // file, and 2 two files. For any other value nothing is written and History is left as
            // it was.
            switch (HashMakerTheLast.SET.MD5ML) //ML = MatchesLogic
            {
                case 0: //比較対象AがTEXTのHash
                    // MR only chooses the result line, 一致 for a match or 不一致 for a mismatch.
                    // Nothing here compares MD5_matchesA with MD5_matchesB, so MR must be set by
                    // the caller first.
                    if(HashMakerTheLast.SET.MR)
                    {
                        sw.WriteLine("比較対象A(TEXTHASH) :" + HashMakerTheLast.SET.MD5_matchesA);
                        // B is labelled TEXTSOURCE in the match branch but TEXT in the mismatch
                        // branch, so code that parses the log has to accept both labels.
                        sw.WriteLine("比較対象B(TEXTSOURCE) :" + HashMakerTheLast.SET.MD5_matchesB);
                        sw.WriteLine("比較結果 : 一致");
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }
                    else
                    {
                        sw.WriteLine("比較対象A(TEXTHASH) :" + HashMakerTheLast.SET.MD5_matchesA);
                        sw.WriteLine("比較対象B(TEXT) :" + HashMakerTheLast.SET.MD5_matchesB);
                        sw.WriteLine("比較結果 : 不一致");
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }

                    break;

                // File-hash entries add a third value line: after the A and B lines, md5_filehash
                // is written as B's computed hash.
                case 1: //比較対象AがFileのHash
                    if (HashMakerTheLast.SET.MR)
                    {
                        sw.WriteLine("比較対象A(FILEHASH) :" + HashMakerTheLast.SET.MD5_matchesA);
                        sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.MD5_matchesB);
                        // Environment.NewLine inside the string puts the hash on its own line
                        // under the label, so this one value takes two lines of the file.
                        sw.WriteLine("比較対象B(FILE)のMD5:" + Environment.NewLine + HashMakerTheLast.SET.md5_filehash);
                        sw.WriteLine("比較結果 : 一致");
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }
                    else
                    {
                        sw.WriteLine("比較対象A(FILEHASH) :" + HashMakerTheLast.SET.MD5_matchesA);
                        sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.MD5_matchesB);
                        sw.WriteLine("比較対象B(FILE)のMD5:" + Environment.NewLine + HashMakerTheLast.SET.md5_filehash);
                        sw.WriteLine("比較結果 : 不一致");
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }

                    break;

                // File-to-file entries record only the two values in MD5_matchesA and MD5_matchesB
                // with the result; unlike case 1, no computed hash line is added.
                case 2: //ファイル
                    if (HashMakerTheLast.SET.MR)
                    {
                        sw.WriteLine("比較対象A(FILE) :" + HashMakerTheLast.SET.MD5_matchesA);
                        sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.MD5_matchesB);
                        sw.WriteLine("比較結果 : 一致");
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }
                    else
                    {
                        sw.WriteLine("比較対象A(FILE) :" + HashMakerTheLast.SET.MD5_matchesA);
                        sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.MD5_matchesB);
                        sw.WriteLine("比較結果 : 不一致");
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }

                    break;
            }

        }

        /// <summary>
        /// Appends one SHA result entry and refreshes SET.History. sha_switch picks the algorithm
        /// label written into the entry and WOF_SHA picks file or text. For values outside 0 to 3
        /// no entry is written and History is not refreshed. The hash comes from sha_filehash or
        /// sha_wordhash, so the caller must store it there and set sha_switch to the algorithm
        /// actually used, or the label and the value disagree.
        /// </summary>
        public static void SHA_SwitchRW()
        {
            System.IO.StreamWriter sw =
                new System.IO.StreamWriter(HashMakerTheLast.SET.HFile, true, SJISENC);

            switch (HashMakerTheLast.SET.sha_switch)
            {
                case 0: //SHA-1

                    // In file mode the recorded source is SET.Text, written on its own line below
                    // a bare Source(FILE) label, not SET.Filepath as in HRW; Text must already
                    // hold whatever should identify the file.
                    if (HashMakerTheLast.SET.WOF_SHA)
                    {
                        sw.WriteLine("Source(FILE) :"); sw.WriteLine(HashMakerTheLast.SET.Text);
                        sw.WriteLine("SHA-1(FILE) :" + HashMakerTheLast.SET.sha_filehash);
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }
                    else
                    {
                        // Text entries keep the source and the hash on the same lines as their
                        // labels, four lines in all for single-line text.
                        sw.WriteLine("Source(TEXT) :" + HashMakerTheLast.SET.Text);
                        sw.WriteLine("SHA-1(TEXT) :" + HashMakerTheLast.SET.sha_wordhash);
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }

                    break;

                // The SHA-256 layouts match the SHA-1 ones line for line; only the algorithm label
                // changes.
                case 1: //SHA-256

                    if (HashMakerTheLast.SET.WOF_SHA)
                    {
                        sw.WriteLine("Source(FILE) :"); sw.WriteLine(HashMakerTheLast.SET.Text);
                        sw.WriteLine("SHA-256(FILE) :" + HashMakerTheLast.SET.sha_filehash);
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }
                    else
                    {
                        sw.WriteLine("Source(TEXT) :" + HashMakerTheLast.SET.Text);
                        sw.WriteLine("SHA-256(TEXT) :" + HashMakerTheLast.SET.sha_wordhash);
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }

                    break;

                case 2: //SHA-384

                    if (HashMakerTheLast.SET.WOF_SHA)
                    {
                        sw.WriteLine("Source(FILE) :"); sw.WriteLine(HashMakerTheLast.SET.Text);
                        // From SHA-384 on the layouts differ: here the file hash goes on the line
                        // after its label, while SHA-1 and SHA-256 put it on the label line. Code
                        // that reads the log cannot rely on a fixed line count per entry.
                        sw.WriteLine("SHA-384(FILE) :"); sw.WriteLine(HashMakerTheLast.SET.sha_filehash);
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }
                    else
                    {
                        sw.WriteLine("Source(TEXT) :" + HashMakerTheLast.SET.Text);
                        // The SHA-384 text hash also sits on its own line, so a SHA-384 text entry
                        // for single-line text is five lines including the blank one.
                        sw.WriteLine("SHA-384(TEXT) :"); sw.WriteLine(HashMakerTheLast.SET.sha_wordhash);
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }

                    break;

                case 3: //SHA-512

                    if (HashMakerTheLast.SET.WOF_SHA)
                    {
                        sw.WriteLine("Source(FILE) :"); sw.WriteLine(HashMakerTheLast.SET.Text);
                        // The SHA-512 file hash is split onto its own line like SHA-384.
                        sw.WriteLine("SHA-512(FILE) :"); sw.WriteLine(HashMakerTheLast.SET.sha_filehash);
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }
                    else
                    {
                        sw.WriteLine("Source(TEXT) :" + HashMakerTheLast.SET.Text);
                        // The SHA-512 text hash stays on the label line, unlike the SHA-384 text
                        // entry above.
                        sw.WriteLine("SHA-512(TEXT) :" + HashMakerTheLast.SET.sha_wordhash);
                        sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                        sw.Close();

                        System.IO.StreamReader sr =
                            new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                        HashMakerTheLast.SET.History = sr.ReadToEnd();

                        sr.Close();
                    }

                    break;


            }

        }

        /// <summary>
        /// Appends one SHA comparison entry and refreshes SET.History. SHAML picks what was
        /// compared, a text hash with text, a file hash with a file, or two files, and the inner
        /// sha_switch picks the algorithm label. MR only selects the result line; the values come
        /// from SHA_matchesA, SHA_matchesB, SHA_matchesReserve, sha_wordhash and sha_filehash,
        /// which the caller fills before calling. An unknown SHAML or sha_switch value writes
        /// nothing and leaves History unchanged.
        /// </summary>
        public static void SHA_Matches()
        {
            System.IO.StreamWriter sw =
                new System.IO.StreamWriter(HashMakerTheLast.SET.HFile, true, SJISENC);

            switch (HashMakerTheLast.SET.SHAML)
            {
                case 0: //TEXT
                    // For text comparisons B's computed hash is taken from sha_wordhash, the same
                    // field SHA_SwitchRW logs for text entries.
                    switch (HashMakerTheLast.SET.sha_switch)
                    {
                        case 0: //SHA-1
                            if (HashMakerTheLast.SET.MR)
                            {
                                // Only the SHA-1 match line puts A's hash on a new line; the
                                // mismatch line below keeps it inline, so the layout for one
                                // algorithm differs by result.
                                sw.WriteLine("比較対象A SHA-1(TEXTHASH) :" + Environment.NewLine + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(TEXT) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH) :" + HashMakerTheLast.SET.sha_wordhash);
                                sw.WriteLine("比較結果 : 一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }
                            else
                            {
                                sw.WriteLine("比較対象A SHA-1(TEXTHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(TEXT) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH) :" + HashMakerTheLast.SET.sha_wordhash);
                                sw.WriteLine("比較結果 : 不一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }

                            break;

                        case 1: //SHA-256
                            if (HashMakerTheLast.SET.MR)
                            {
                                sw.WriteLine("比較対象A SHA-256(TEXTHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(TEXT) :" + HashMakerTheLast.SET.SHA_matchesB);
                                // From SHA-256 on, B's hash goes on its own line. In the mismatch
                                // entries the B(HASH) label has no colon, so a parser must not
                                // rely on the colon to find it.
                                sw.WriteLine("比較対象B(HASH) :" + Environment.NewLine + HashMakerTheLast.SET.sha_wordhash);
                                sw.WriteLine("比較結果 : 一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }
                            else
                            {
                                sw.WriteLine("比較対象A SHA-256(TEXTHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(TEXT) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH)" + Environment.NewLine + HashMakerTheLast.SET.sha_wordhash);
                                sw.WriteLine("比較結果 : 不一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }

                            break;

                        case 2: //SHA-384
                            if (HashMakerTheLast.SET.MR)
                            {
                                sw.WriteLine("比較対象A SHA-384(TEXTHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(TEXT) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH) :" + Environment.NewLine + HashMakerTheLast.SET.sha_wordhash);
                                sw.WriteLine("比較結果 : 一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }
                            else
                            {
                                sw.WriteLine("比較対象A SHA-384(TEXTHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(TEXT) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH)" + Environment.NewLine + HashMakerTheLast.SET.sha_wordhash);
                                sw.WriteLine("比較結果 : 不一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }

                            break;

                        case 3: //SHA-512
                            if (HashMakerTheLast.SET.MR)
                            {
                                sw.WriteLine("比較対象A SHA-512(TEXTHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(TEXT) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH) :" + Environment.NewLine + HashMakerTheLast.SET.sha_wordhash);
                                sw.WriteLine("比較結果 : 一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }
                            else
                            {
                                sw.WriteLine("比較対象A SHA-512(TEXTHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(TEXT) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH)" + Environment.NewLine + HashMakerTheLast.SET.sha_wordhash);
                                sw.WriteLine("比較結果 : 不一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }

                            break;


                    }

                    // Each outer case needs its own break after the inner switch, since C# rejects
                    // falling through into the next case.
                    break;

                case 1: //FILE
                    // File comparisons have the same shape as the text ones but take B's computed
                    // hash from sha_filehash.
                    switch (HashMakerTheLast.SET.sha_switch)
                    {
                        case 0: //SHA-1
                            if (HashMakerTheLast.SET.MR)
                            {
                                // As in the text group, only the SHA-1 match line moves A's hash
                                // to a new line.
                                sw.WriteLine("比較対象A SHA-1(FILEHASH) :" + Environment.NewLine + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH) :" + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }
                            else
                            {
                                sw.WriteLine("比較対象A SHA-1(FILEHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH) :" + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 不一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }

                            break;

                        case 1: //SHA-256
                            if (HashMakerTheLast.SET.MR)
                            {
                                sw.WriteLine("比較対象A SHA-256(FILEHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                // B's hash is split onto its own line for SHA-256, SHA-384 and
                                // SHA-512, and the mismatch label again drops its colon.
                                sw.WriteLine("比較対象B(HASH) :" + Environment.NewLine + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }
                            else
                            {
                                sw.WriteLine("比較対象A SHA-256(FILEHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH)" + Environment.NewLine + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 不一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }

                            break;

                        case 2: //SHA-384
                            if (HashMakerTheLast.SET.MR)
                            {
                                sw.WriteLine("比較対象A SHA-384(FILEHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH) :" + Environment.NewLine + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }
                            else
                            {
                                sw.WriteLine("比較対象A SHA-384(FILEHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH)" + Environment.NewLine + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 不一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }

                            break;

                        case 3: //SHA-512
                            if (HashMakerTheLast.SET.MR)
                            {
                                sw.WriteLine("比較対象A SHA-512(FILEHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH) :" + Environment.NewLine + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }
                            else
                            {
                                sw.WriteLine("比較対象A SHA-512(FILEHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH)" + Environment.NewLine + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 不一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();

                            }

                            break;
                    }

                    break;

                // Only this group logs a hash for A as well as for B, so each entry carries one
                // line for each file and one for each file's hash before the result.
                case 2: //FILE
                    switch (HashMakerTheLast.SET.sha_switch)
                    {
                        case 0: //SHA-1
                            if (HashMakerTheLast.SET.MR)
                            {
                                sw.WriteLine("比較対象A SHA-1(FILE) :" + Environment.NewLine + HashMakerTheLast.SET.SHA_matchesA);
                                // In file-to-file mode, A's own hash comes from SHA_matchesReserve
                                // and B's hash from sha_filehash. Both must be set before this
                                // call, or the entry records stale values.
                                sw.WriteLine("比較対象A(HASH) : " + HashMakerTheLast.SET.SHA_matchesReserve);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH) :" + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }
                            else
                            {
                                sw.WriteLine("比較対象A SHA-1(FILE) :" + HashMakerTheLast.SET.SHA_matchesA);
                                // The mismatch branch writes the same four value lines as the
                                // match branch above, differing only in the result text.
                                sw.WriteLine("比較対象A(HASH) :" + HashMakerTheLast.SET.SHA_matchesReserve);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH) :" + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 不一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }

                            break;

                        case 1: //SHA-256
                            if (HashMakerTheLast.SET.MR)
                            {
                                sw.WriteLine("比較対象A SHA-256(FILE) :" + HashMakerTheLast.SET.SHA_matchesA);
                                // For SHA-256 and SHA-384 the A(HASH) label has no colon and its
                                // value follows on the next line, in both branches.
                                sw.WriteLine("比較対象A(HASH)" + Environment.NewLine + HashMakerTheLast.SET.SHA_matchesReserve);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH) :" + Environment.NewLine + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }
                            else
                            {
                                // The mismatch entry labels A as FILEHASH, while the match entry
                                // above and the other file-to-file entries label it FILE.
                                sw.WriteLine("比較対象A SHA-256(FILEHASH) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象A(HASH)" + Environment.NewLine + HashMakerTheLast.SET.SHA_matchesReserve);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH)" + Environment.NewLine + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 不一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }

                            break;

                        case 2: //SHA-384
                            if (HashMakerTheLast.SET.MR)
                            {
                                sw.WriteLine("比較対象A SHA-384(FILE) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象A(HASH)" + Environment.NewLine + HashMakerTheLast.SET.SHA_matchesReserve);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH) :" + Environment.NewLine + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }
                            else
                            {
                                sw.WriteLine("比較対象A SHA-384(FILE) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象A(HASH)" + Environment.NewLine + HashMakerTheLast.SET.SHA_matchesReserve);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH)" + Environment.NewLine + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 不一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }

                            break;

                        case 3: //SHA-512
                            if (HashMakerTheLast.SET.MR)
                            {
                                sw.WriteLine("比較対象A SHA-512(FILE) :" + HashMakerTheLast.SET.SHA_matchesA);
                                // In the SHA-512 match entry the A(HASH) label keeps its colon
                                // before the line break; the mismatch entry below drops it.
                                sw.WriteLine("比較対象A(HASH) :" + Environment.NewLine + HashMakerTheLast.SET.SHA_matchesReserve);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH) :" + Environment.NewLine + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();
                            }
                            else
                            {
                                sw.WriteLine("比較対象A SHA-512(FILE) :" + HashMakerTheLast.SET.SHA_matchesA);
                                sw.WriteLine("比較対象A(HASH)" + Environment.NewLine + HashMakerTheLast.SET.SHA_matchesReserve);
                                sw.WriteLine("比較対象B(FILE) :" + HashMakerTheLast.SET.SHA_matchesB);
                                sw.WriteLine("比較対象B(HASH)" + Environment.NewLine + HashMakerTheLast.SET.sha_filehash);
                                sw.WriteLine("比較結果 : 不一致");
                                sw.WriteLine("Date :" + System.DateTime.Now); sw.WriteLine("");
                                sw.Close();

                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(HashMakerTheLast.SET.HFile, SJISENC);

                                HashMakerTheLast.SET.History = sr.ReadToEnd();

                                sr.Close();

                            }

                            // After this break control leaves the inner switch, and the outer
                            // break below ends the method with the log already re-read into
                            // History.
                            break;
                    }

                    break;

            }

        }



    }
}

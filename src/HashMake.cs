/*
 * Computes MD5 and SHA-family digests of either a text value or a whole file and publishes them as
 * lowercase hexadecimal strings on the shared SET state. Each method reads its input from SET
 * (Text or Filepath) and keeps the raw input bytes in a SET field. It puts the digest bytes in
 * SET.bs and writes the hex text to a field specific to that method. The SHA methods pick their
 * algorithm from SET.sha_switch, so callers must set that and the input before calling. Nothing is
 * returned; results travel only through SET.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace HashMaker_The_Last_
{
	/// <summary>
	/// All members are static and work on SET, so no instance of this class is needed to hash
	/// anything.
	/// </summary>
	public class HashMake : HashMakerTheLast
	{
		/// <summary>
		/// This static field is shared by every caller; no method reads or writes it.
		/// </summary>
		public static StringBuilder result = new StringBuilder();

		/// <summary>
		/// Hashes the UTF-8 bytes of SET.Text with MD5, so an empty Text still yields the fixed
		/// digest of zero bytes rather than failing.
		/// </summary>
		public static void MD5Make_Word() {
            //Byte Data
            SET.md5_word_byte = Encoding.UTF8.GetBytes(SET.Text);

            //MD5 Make
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Starts empty on each call, so earlier results never leak into this digest.
            StringBuilder sBuilder = new StringBuilder();

            // SET.bs is shared by all four methods and always holds the digest of whichever call
            // ran last; MD5 gives 16 bytes here.
            SET.bs = md5.ComputeHash(SET.md5_word_byte);
            // Clear releases the hash object's resources once the digest has been taken.
            md5.Clear();

            foreach (byte b in SET.bs)
            {
                // "x2" pads each byte to two lowercase hex digits, e.g. 10 becomes "0a" and 255
                // becomes "ff", so 16 MD5 bytes always give 32 characters.
                sBuilder.Append(b.ToString("x2"));
            }

            //Build Result
            SET.md5_wordhash = sBuilder.ToString();
            sBuilder.Clear();
        }

		/// <summary>
		/// Same MD5-to-hex steps as the text version, but the input is the whole file at
		/// SET.Filepath, loaded into memory first.
		/// </summary>
		public static void MD5Make_File()
		{
            //Byte Data
            using (FileStream fileRead = new FileStream(SET.Filepath, FileMode.Open, FileAccess.Read))
            {
                // The buffer is sized from the stream length, so an empty file gives a zero-length
                // array and the digest of no data.
                SET.md5_file_byte = new byte[fileRead.Length];
                // FileMode.Open requires the file to exist; a missing path throws before any hash
                // or SET field is updated.
                fileRead.Read(SET.md5_file_byte, 0, SET.md5_file_byte.Length);
            }

            //MD5 Make
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            StringBuilder sBuilder = new StringBuilder();

            // The digest is taken over SET.md5_file_byte, which keeps the full file contents after
            // the call returns.
            SET.bs = md5.ComputeHash(SET.md5_file_byte);
            md5.Clear();

            foreach (byte b in SET.bs)
            {
                sBuilder.Append(b.ToString("x2"));
            }

            //Build Result
            SET.md5_filehash = sBuilder.ToString();
            sBuilder.Clear();
        }

		/// <summary>
		/// Hashes SET.Text with the algorithm chosen by SET.sha_switch and stores the hex in
		/// SET.sha_wordhash.
		/// </summary>
		public static void SHAMake_Word()
		{
			// Only 0 to 3 are handled; any other value matches no case, so SET.sha_word_byte,
			// SET.bs and SET.sha_wordhash keep their previous contents.
			switch (SET.sha_switch)
			{
				// 0 selects SHA-1: 20 digest bytes, 40 hex characters.
				case 0:

                    //Byte Data
                    SET.sha_word_byte = Encoding.UTF8.GetBytes(SET.Text);

                    //SHA1 Make
                    SHA1 sha1 = new SHA1CryptoServiceProvider();
                    StringBuilder sb1 = new StringBuilder();

                    SET.bs = sha1.ComputeHash(SET.sha_word_byte);
                    sha1.Clear();

                    foreach (byte s in SET.bs)
                    {
                        sb1.Append(s.ToString("x2"));
                    }

                    //Build Result
                    SET.sha_wordhash = sb1.ToString();

                    break;
				// 1 selects SHA-256: 32 digest bytes, 64 hex characters.
				case 1:

                    //Byte Data
                    SET.sha_word_byte = Encoding.UTF8.GetBytes(SET.Text);

                    //SHA256 Make
                    SHA256 sha256 = new SHA256CryptoServiceProvider();
                    StringBuilder sb2 = new StringBuilder();

                    SET.bs = sha256.ComputeHash(SET.sha_word_byte);
                    sha256.Clear();

                    foreach (byte s in SET.bs)
                    {
                        sb2.Append(s.ToString("x2"));
                    }

                    //Build Result
                    SET.sha_wordhash = sb2.ToString();

                    break;
				// 2 selects SHA-384: 48 digest bytes, 96 hex characters.
				case 2:

                    //Byte Data
                    SET.sha_word_byte = Encoding.UTF8.GetBytes(SET.Text);

                    //SHA384 Make
                    SHA384 sha384 = new SHA384CryptoServiceProvider();
                    StringBuilder sb3 = new StringBuilder();

                    SET.bs = sha384.ComputeHash(SET.sha_word_byte);
                    sha384.Clear();

                    foreach (byte b in SET.bs)
                    {
                        sb3.Append(b.ToString("x2"));
                    }

                    //Build Result
                    SET.sha_wordhash = sb3.ToString();

                    break;
				// 3 selects SHA-512: 64 digest bytes, 128 hex characters.
				case 3:

                    //Byte Data
                    SET.sha_word_byte = Encoding.UTF8.GetBytes(SET.Text);

                    //SHA512 Make
                    SHA512 sha512 = new SHA512CryptoServiceProvider();
                    StringBuilder sb4 = new StringBuilder();

                    SET.bs = sha512.ComputeHash(SET.sha_word_byte);
                    sha512.Clear();

                    foreach (byte b in SET.bs)
                    {
                        sb4.Append(b.ToString("x2"));
                    }

                    //Build Result
                    SET.sha_wordhash = sb4.ToString();

                    break;

            }
		}

		/// <summary>
		/// File counterpart of SHAMake_Word: same switch values and digest lengths, with input read
		/// from SET.Filepath into SET.sha_file_byte and output in SET.sha_filehash.
		/// </summary>
		public static void SHAMake_File()
		{
            // One builder serves every case, so each case clears it after reading its result.
            StringBuilder sBuilder = new StringBuilder();

            // With a value outside 0 to 3 the file is not even opened, and SET.sha_filehash is
            // left as before.
            switch (SET.sha_switch)
			{
				case 0:
                    //Byte Data
                    using (FileStream fileRead1 = new FileStream(SET.Filepath, FileMode.Open, FileAccess.Read))
                    {
                        // As with MD5, the whole file is read into one array sized by its length
                        // before hashing.
                        SET.sha_file_byte = new byte[fileRead1.Length];
                        fileRead1.Read(SET.sha_file_byte, 0, SET.sha_file_byte.Length);
                    }

                    //SHA1 Make
                    SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();

                    SET.bs = sha1.ComputeHash(SET.sha_file_byte);
                    sha1.Clear();

                    foreach (byte s in SET.bs)
                    {
                        sBuilder.Append(s.ToString("x2"));
                    }

                    //Build Result
                    SET.sha_filehash = sBuilder.ToString();
                    // The string has already been copied into SET.sha_filehash, so clearing here
                    // does not affect the result.
                    sBuilder.Clear();

                    break;
				case 1:
                    //Byte Data
                    using (FileStream fileRead2 = new FileStream(SET.Filepath, FileMode.Open, FileAccess.Read))
                    {
                        SET.sha_file_byte = new byte[fileRead2.Length];
                        fileRead2.Read(SET.sha_file_byte, 0, SET.sha_file_byte.Length);
                    }

                    //SHA256 Make
                    SHA256CryptoServiceProvider sha256 = new SHA256CryptoServiceProvider();

                    SET.bs = sha256.ComputeHash(SET.sha_file_byte);
                    sha256.Clear();

                    foreach (byte b in SET.bs)
                    {
                        sBuilder.Append(b.ToString("x2"));
                    }

                    //Build Result
                    SET.sha_filehash = sBuilder.ToString();
                    sBuilder.Clear();

                    break;
				case 2:

                    //Byte Data
                    using (FileStream fileRead3 = new FileStream(SET.Filepath, FileMode.Open, FileAccess.Read))
                    {
                        SET.sha_file_byte = new byte[fileRead3.Length];
                        fileRead3.Read(SET.sha_file_byte, 0, SET.sha_file_byte.Length);
                    }

                    //SHA384 Make
                    SHA384CryptoServiceProvider sha384 = new SHA384CryptoServiceProvider();

                    SET.bs = sha384.ComputeHash(SET.sha_file_byte);
                    sha384.Clear();

                    foreach (byte b in SET.bs)
                    {
                        sBuilder.Append(b.ToString("x2"));
                    }

                    //Build Result
                    SET.sha_filehash = sBuilder.ToString();
                    sBuilder.Clear();

                    break;
				case 3:

                    //Byte Data
                    using (FileStream fileRead4 = new FileStream(SET.Filepath, FileMode.Open, FileAccess.Read))
                    {
                        SET.sha_file_byte = new byte[fileRead4.Length];
                        fileRead4.Read(SET.sha_file_byte, 0, SET.sha_file_byte.Length);
                    }

                    //SHA512 Make
                    SHA512CryptoServiceProvider sha512 = new SHA512CryptoServiceProvider();

                    // SHA512CryptoServiceProvider is used directly, but the steps match the other
                    // cases: hash, clear, then hex-encode SET.bs.
                    SET.bs = sha512.ComputeHash(SET.sha_file_byte);
                    sha512.Clear();

                    foreach (byte b in SET.bs)
                    {
                        sBuilder.Append(b.ToString("x2"));
                    }

                    //Build Result
                    SET.sha_filehash = sBuilder.ToString();
                    // Clearing after the copy keeps the builder empty for any later use in this
                    // call.
                    sBuilder.Clear();

                    break;

            }
		}
	}
}

/*
 * Exercises the shared libraries without any form: string and file encryption, Shift_JIS XML and
 * text IO, file attributes, PDF stamping and encryption with iTextSharp, and the log writer,
 * search and generation rotation. Each instance works in its own scratch folder under TestEnv.Dir.
 * The PDF tests stamp the bundled PDF/101.pdf template found under the output directory. Failures
 * return false and leave a text that Common.GetLastErrorMesssage reads back, so the tests read it
 * straight after the failing call, before another call can replace it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using CommonControl;
using FileIOControl;
using iTextSharp.text.pdf;
using LogControl;
using Xunit;

namespace PersonalNoManager.Tests
{
    /// <summary>
    /// CommonControl・FileIOControl・LogControl
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// Files written by the libraries are read back as Shift_JIS for comparison.
        /// </summary>
        private static readonly Encoding SJIS = Encoding.GetEncoding("shift_jis");
        /// <summary>
        /// A GUID-named folder per instance keeps files from different tests apart.
        /// </summary>
        private readonly string dir = Path.Combine(TestEnv.Dir, "lib" + Guid.NewGuid().ToString("N"));
        private readonly string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PDF", "101.pdf");

        public LibraryTests()
        {
            TestEnv.Reset();
            Directory.CreateDirectory(dir);
        }

        private string PathOf(string name)
        {
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// Decrypting with a different key must return false rather than some other text.
        /// </summary>
        [Fact]
        public void EncryptStrRoundTripsAndFailsWithAnotherKey()
        {
            string enc = "", dec = "";
            Assert.True(Common.EncryptStr("山田太郎", ref enc, "key#1"));
            Assert.NotEqual("山田太郎", enc);
            Assert.True(Common.DecryptStr(enc, ref dec, "key#1"));
            Assert.Equal("山田太郎", dec);
            Assert.False(Common.DecryptStr(enc, ref dec, "key#2"));
        }

        [Fact]
        public void InitAesRefusesAnEmptyOrLongPassword()
        {
            // The password must have 1 to 16 characters: an empty one and a 17-character one are
            // refused, and 16 is accepted.
            AesCryptoServiceProvider aes = new AesCryptoServiceProvider();
            Assert.False(Common.InitAes("", ref aes));
            Assert.Equal("パスワードがnull又は空値です。", Common.GetLastErrorMesssage());
            Assert.False(Common.InitAes(new string('a', 17), ref aes));
            Assert.Equal("パスワードが16文字以上です。", Common.GetLastErrorMesssage());
            Assert.True(Common.InitAes(new string('a', 16), ref aes));
        }

        [Fact]
        public void SetLastErrorFillsTheMessageMap()
        {
            // Code 0x0007 passes the argument through as the message, 0x000E puts it into a
            // file-not-found sentence, and an unmapped code such as 0x0099 gives a row of
            // asterisks.
            Common.SetLastError(0x0007, "a,b");
            Assert.Equal("a,b", Common.GetLastErrorMesssage());
            Common.SetLastError(0x000E, "x.pdf");
            Assert.Equal("ファイル 'x.pdf' が見つかりませんでした。", Common.GetLastErrorMesssage());
            Common.SetLastError(0x0099, "x");
            Assert.Equal("*********************", Common.GetLastErrorMesssage());
        }

        [Fact]
        public void ClsCopyGivesAnIndependentCopy()
        {
            // The initial settings carry MainID "admin", which the assertion on src relies on.
            BasicSettings src = ClassCommon.GetSettingInitValue();
            BasicSettings dst = null;
            // ClsCopy fills dst even when it starts null, and changing dst.MainID leaves src
            // alone, so dst is a separate object.
            Assert.True(Common.ClsCopy(src, ref dst));
            dst.MainID = "other";
            Assert.Equal("admin", src.MainID);
            Assert.Equal(src.PDFPassword, dst.PDFPassword);
        }

        [Fact]
        public void XmlAndTextFilesAreShiftJis()
        {
            BasicSettings bs = new BasicSettings { MainUser = "山田" };
            Assert.True(ClsBaseFileIO.WriteXML(PathOf("a.xml"), bs));
            Assert.Contains("<MainUser>山田</MainUser>", File.ReadAllText(PathOf("a.xml"), SJIS));
            BasicSettings read = null;
            Assert.True(ClsBaseFileIO.ReadXML(PathOf("a.xml"), ref read));
            Assert.Equal("山田", read.MainUser);

            Assert.True(ClsBaseFileIO.WriteTxt(PathOf("a.txt"), new[] { "一行目" }));
            // true appends; without it the file is replaced, as the later write of 三行目 shows.
            Assert.True(ClsBaseFileIO.WriteTxt(PathOf("a.txt"), new[] { "二行目" }, true));
            Assert.True(ClsBaseFileIO.ReadTxt(PathOf("a.txt"), out string[] lines));
            Assert.Equal(new[] { "一行目", "二行目" }, lines);
            // Each of the three kanji takes two bytes in Shift_JIS, so matching the first six
            // bytes also shows that no byte-order mark comes before the text.
            Assert.Equal(SJIS.GetBytes("一行目"), File.ReadAllBytes(PathOf("a.txt")).Take(6));
            Assert.True(ClsBaseFileIO.WriteTxt(PathOf("a.txt"), new[] { "三行目" }));
            Assert.True(ClsBaseFileIO.ReadTxt(PathOf("a.txt"), out lines));
            Assert.Equal(new[] { "三行目" }, lines);
        }

        [Fact]
        public void MissingFilesGiveFalseAndTheMessage()
        {
            // On a missing file, lines comes back empty rather than null, and the error text names
            // the file.
            Assert.False(ClsBaseFileIO.ReadTxt(PathOf("none.txt"), out string[] lines));
            Assert.Empty(lines);
            Assert.Contains("none.txt", Common.GetLastErrorMesssage());
            BasicSettings read = new BasicSettings { MainID = "kept" };
            // A failed ReadXML leaves the ref argument as it was.
            Assert.False(ClsBaseFileIO.ReadXML(PathOf("none.xml"), ref read));
            Assert.Equal("kept", read.MainID);
        }

        [Fact]
        public void FileAttribChangesReadOnly()
        {
            File.WriteAllText(PathOf("r.txt"), "r");
            Assert.True(ClsFileAttrib.AddAttrib(PathOf("r.txt"), "R"));
            Assert.True(new FileInfo(PathOf("r.txt")).IsReadOnly);
            // The attribute string "rR" is accepted and clears read-only.
            Assert.True(ClsFileAttrib.DelAttrib(PathOf("r.txt"), "rR"));
            Assert.False(new FileInfo(PathOf("r.txt")).IsReadOnly);
            // A missing file makes AddAttrib return false.
            Assert.False(ClsFileAttrib.AddAttrib(PathOf("none.txt"), "R"));
        }

        [Fact]
        public void FileCryptRoundTripsWithTheIVFirst()
        {
            // 3000 bytes that cycle through 0 to 255.
            byte[] data = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(PathOf("plain"), data);
            Assert.True(ClsFileCrypt.EncryptFile(PathOf("plain"), PathOf("enc"), "Pass#2016"));
            // Output size is a 16-byte IV plus the data padded to the next whole block. For
            // example, 3000 / 16 = 187, plus 1 gives 188 blocks = 3008 bytes, so the file is 3024
            // bytes.
            Assert.Equal(16 + (3000 / 16 + 1) * 16, new FileInfo(PathOf("enc")).Length);
            Assert.True(ClsFileCrypt.DecryptFile(PathOf("enc"), PathOf("dec"), "Pass#2016"));
            Assert.Equal(data, File.ReadAllBytes(PathOf("dec")));
            // A wrong password fails to decrypt, and an empty password is refused when encrypting.
            Assert.False(ClsFileCrypt.DecryptFile(PathOf("enc"), PathOf("dec2"), "Wrong#2016"));
            Assert.False(ClsFileCrypt.EncryptFile(PathOf("plain"), PathOf("enc2"), ""));
        }

        /// <summary>
        /// DataType 1 marks a text item. Unless the caller sets page, OutPage stays 0, the value
        /// used for items that must appear on page 1.
        /// </summary>
        private static OstrModel Text(string data, int x, int y, int edit = 0, int space = 0, string color = "", int page = 0)
        {
            return new OstrModel { DataType = 1, HorizonPosition = x, VerticalPosition = y, FSize = 10, Data = data, EditType = edit, Space = space, Color = color, OutPage = page };
        }

        private static string Content(string pdf, string pwd = null)
        {
            // The password is passed to the reader as UTF-8 bytes.
            PdfReader reader = pwd == null ? new PdfReader(pdf) : new PdfReader(pdf, Encoding.UTF8.GetBytes(pwd));
            // Code page 1252 maps each content byte to one character, so operators and ASCII
            // string literals can be searched as text.
            return Encoding.GetEncoding(1252).GetString(reader.GetPageContent(1));
        }

        [Fact]
        public void AppendPdfFileStampsTextAsItsItemsSay()
        {
            // edit 1 turns 00120 into (  120), with leading zeros shown as spaces. space 20 writes
            // ABC so that A and C each appear as separate strings. BLUE produces the 0 0 1 rg fill
            // colour. The page 2 item must not appear on page 1.
            List<OstrModel> items = new List<OstrModel> {
                Text("00120", 100, 700, edit: 1),
                Text("ABC", 100, 650, space: 20, color: "BLUE"),
                Text("SKIPPED", 100, 600, page: 2),
                Text("山田太郎", 100, 550) };
            Assert.True(ClsPDFFile.AppendPDFFile(template, PathOf("out.pdf"), items));
            string content = Content(PathOf("out.pdf"));
            Assert.Contains("(  120)", content);
            Assert.Contains("(A)", content);
            Assert.Contains("(C)", content);
            Assert.Contains("0 0 1 rg", content);
            Assert.DoesNotContain("SKIPPED", content);
            // A null item list makes the call return false.
            Assert.False(ClsPDFFile.AppendPDFFile(template, PathOf("null.pdf"), null));
        }

        [Fact]
        public void AppendPdfFileStampsAnImageAndEncrypts()
        {
            // An 8×8 PNG is written as the image to stamp.
            using (Bitmap bmp = new Bitmap(8, 8))
            {
                bmp.Save(PathOf("img.png"), System.Drawing.Imaging.ImageFormat.Png);
            }
            // DataType 2 marks an image item, with Data holding its path and Width its size.
            OstrModel image = new OstrModel { DataType = 2, HorizonPosition = 50, VerticalPosition = 50, Width = 40, Data = PathOf("img.png") };
            Assert.True(ClsPDFFile.AppendPDFFile(template, PathOf("img.pdf"), new List<OstrModel> { image }, "user", "owner"));
            // The output is encrypted, so reading its content fails without the user password;
            // with it, the page draws the image through a Do operator.
            Assert.ThrowsAny<Exception>(() => Content(PathOf("img.pdf")));
            Assert.Contains(" Do", Content(PathOf("img.pdf"), "user"));
        }

        [Fact]
        public void CryptPdfDocProtectsWithThePassword()
        {
            // The encrypted copy cannot be opened without a password and keeps the template's
            // single page when opened with the user password.
            Assert.True(ClsPDFFile.CryptPdfDoc(template, PathOf("crypt.pdf"), "user", "owner"));
            Assert.ThrowsAny<Exception>(() => new PdfReader(PathOf("crypt.pdf")));
            Assert.Equal(1, new PdfReader(PathOf("crypt.pdf"), Encoding.UTF8.GetBytes("user")).NumberOfPages);
        }

        [Fact]
        public void CreateDisposalCertificateWritesAPdf()
        {
            // The certificate is written as a one-page PDF without a password.
            Assert.True(ClsPDFFile.CreateDisposalCertificate(PathOf("cert.pdf")));
            Assert.Equal(1, new PdfReader(PathOf("cert.pdf")).NumberOfPages);
        }

        [Fact]
        public void PdfErrorsAreNamed()
        {
            // Each failure sets its own message: a text file is not a PDF, a missing file is not
            // found, and encrypting an already protected PDF reports that a password is set.
            File.WriteAllText(PathOf("text.pdf"), "not a pdf");
            Assert.False(ClsPDFFile.AppendPDFFile(PathOf("text.pdf"), PathOf("o1.pdf"), new List<OstrModel>()));
            Assert.Equal("指定したファイル '" + PathOf("text.pdf") + "' はPDF形式ではありません。", Common.GetLastErrorMesssage());
            Assert.False(ClsPDFFile.AppendPDFFile(PathOf("none.pdf"), PathOf("o2.pdf"), new List<OstrModel>()));
            Assert.Equal("ファイル '" + PathOf("none.pdf") + "' が見つかりませんでした。", Common.GetLastErrorMesssage());
            Assert.True(ClsPDFFile.CryptPdfDoc(template, PathOf("crypt.pdf"), "user", "owner"));
            Assert.False(ClsPDFFile.CryptPdfDoc(PathOf("crypt.pdf"), PathOf("o3.pdf"), "user", "wrong"));
            Assert.Equal("指定したファイル '" + PathOf("crypt.pdf") + "' はパスワード設定済みです。", Common.GetLastErrorMesssage());
        }

        private static string[] LogLines()
        {
            // Rows are read from whatever LogPath currently points to, as Shift_JIS.
            return File.ReadAllLines(ClsLogCtl.LogPath, SJIS);
        }

        [Fact]
        public void LogWritersWriteTheirRows()
        {
            Assert.True(ClsLogCtl.LogWrite("情報"));
            Assert.True(ClsLogCtl.LogWriteWrn("警告"));
            Assert.True(ClsLogCtl.LogWriteErr("利用者エラー"));
            Assert.True(ClsLogCtl.LogWriteErr("システムエラー", 42));
            Assert.True(ClsLogCtl.LogWriteOpe((ushort)0x0007, "a,b"));
            Assert.True(ClsLogCtl.LogWriteOpe(ClsLogCtl.CT_DELETE, "name", "1,0", "cert.pdf"));
            Assert.True(ClsLogCtl.LogWriteOpe(ClsLogCtl.CT_PDFOUT, "name,form", "1,0", "key", "out.pdf"));
            // Field 3 of each tab-separated row is dropped so the comparison does not depend on
            // it.
            string[] rows = LogLines().Select(l => string.Join("|", l.Split('\t').Where((s, i) => i != 3))).ToArray();
            // The first field is 1, 2, 3 or 10 for the four writers. Errors passed a code get 2 in
            // the second field, and 42 is written as 0x0000002A; without a code the value is
            // 0xFFFFFFFF. Operation rows add [ITEM], [KEY] and [OFILE] parts in the last field for
            // the extra arguments.
            Assert.Equal(new[] {
                "1|1|0xFFFFFFFF|Admin|情報|",
                "2|1|0xFFFFFFFF|Admin|警告|",
                "3|1|0xFFFFFFFF|Admin|利用者エラー|",
                "3|2|0x0000002A|Admin|システムエラー|",
                "10|1|0xFFFFFFFF|Admin|a,b|",
                "10|7|0xFFFFFFFF|Admin|name|[ITEM]1,0[OFILE]cert.pdf",
                "10|9|0xFFFFFFFF|Admin|name,form|[ITEM]1,0[KEY]key,[OFILE]out.pdf" }, rows);
        }

        [Fact]
        public void LogSearchChoosesByOperationAndKindUpToTheLimit()
        {
            // Two adds, one refer and a logout, so the searches below pick rows by operation and
            // by the last argument.
            ClsLogCtl.LogWriteOpe(ClsLogCtl.CT_ADD, "p", "1,0");
            ClsLogCtl.LogWriteOpe(ClsLogCtl.CT_ADD, "c", "2,1");
            ClsLogCtl.LogWriteOpe(ClsLogCtl.CT_REFER, "p", "1,0");
            ClsLogCtl.LogWriteOpe(ClsLogCtl.CT_LOGOUT);
            HashSet<ClsLogCtl.LogData> found = new HashSet<ClsLogCtl.LogData>();
            // Only the first flag set, with KBF_KANJ, returns both add rows in written order.
            Assert.True(ClsLogCtl.LogSearch(found, new[] { true, false, false, false, false }, Common.KBF_KANJ));
            Assert.Equal(new[] { "p", "c" }, found.Select(l => l.Mesg));
            // Every flag set with 1 as the last argument returns only c. found then holds c alone,
            // so each search replaces its contents instead of adding to them.
            Assert.True(ClsLogCtl.LogSearch(found, new[] { true, true, true, true, true }, 1));
            Assert.Equal(new[] { "c" }, found.Select(l => l.Mesg));

            string row = File.ReadAllLines(ClsLogCtl.LogPath, SJIS)[0];
            // MAX_DSPLN + 5 copies of one row show that the search stops at MAX_DSPLN.
            File.WriteAllLines(ClsLogCtl.LogPath, Enumerable.Repeat(row, Common.MAX_DSPLN + 5), SJIS);
            Assert.True(ClsLogCtl.LogSearch(found, new[] { true, false, false, false, false }, Common.KBF_KANJ));
            Assert.Equal(Common.MAX_DSPLN, found.Count);
        }

        [Fact]
        public void LogGenerationsMovePastTheSize()
        {
            // A 10-byte limit makes each write after the first move the current file to a backup,
            // with at most two backups kept.
            ClsLogCtl.LogPath = PathOf("gene.ldt");
            ClsLogCtl.MaxLogSize = 10;
            ClsLogCtl.MaxGene = 2;
            try
            {
                ClsLogCtl.LogWrite("first");
                ClsLogCtl.LogWrite("second");
                ClsLogCtl.LogWrite("third");
            }
            finally
            {
                // These settings are static, so large values are put back in finally to stop later
                // writes in the same process from rotating.
                ClsLogCtl.MaxLogSize = 1 << 30;
                ClsLogCtl.MaxGene = 0;
            }
            // The newest text stays in the log file, the previous one moves to .bk01 and the
            // oldest to .bk02.
            Assert.Contains("third", File.ReadAllText(PathOf("gene.ldt")));
            Assert.Contains("second", File.ReadAllText(PathOf("gene.ldt.bk01")));
            Assert.Contains("first", File.ReadAllText(PathOf("gene.ldt.bk02")));
        }
    }
}

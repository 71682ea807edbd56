/*
 * Drives MainForm through whole conversion runs and calls MobiConvert directly on books built by
 * Books.Mobi. The UI tests add rows with Ui.Add, click picture buttons or menu items, and pump
 * messages until the worker thread and the progress poller have ended. They then read the status
 * column (index 5) and the paragraphs of each .docx. The converter tests write one book as t.mobi,
 * convert it into the same folder, and check its text, runs and package parts, or collect the code
 * each failure gives.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using mobi2word.Common;
using Xunit;

public class ConvertTests
{
	[Fact]
	public void StartConvertsEveryRowIntoItsSourceFolder()
	{
		Ui.Run(ui =>
		{
			string[] books = ui.Add("a.mobi", "b.mobi");
			ui.StartAndWait();
			Assert.Equal(new[] { "100", "100" }, ui.Column(5));
			Assert.Equal(new[] { "Text of a.mobi" }, Books.Paragraphs(Path.ChangeExtension(books[0], ".docx")));
			Assert.Equal(new[] { "Text of b.mobi" }, Books.Paragraphs(Path.ChangeExtension(books[1], ".docx")));
			Assert.Equal("start", ui.Get<PictureBox>("pb_start").Tag);
			Assert.True(ui.Get<PictureBox>("pb_addfile").Enabled);
		});
	}

	[Fact]
	public void StopHaltsTheRunAndOffersRestart()
	{
		Ui.Run(ui =>
		{
			ui.Add("a.mobi", "b.mobi", "c.mobi");
			// The first click starts the run and turns the Tag to "stop"; the second click, on the
			// same button, stops it. Waiting on the Tag keeps the stop from landing before the run
			// has begun.
			ui.Do(() =>
			{
				ui.Click("pb_start");
				ui.Wait(() => "stop".Equals(ui.Get<PictureBox>("pb_start").Tag));
				ui.Click("pb_start");
				// Abort only asks the thread to end; it must do so before another file is written.
				ui.Wait(() => !ui.Get<Thread>("t").IsAlive);
			});
			Assert.Equal("restart", ui.Get<PictureBox>("pb_start").Tag);
			Assert.True(ui.Get<PictureBox>("pb_addfile").Enabled);
			Assert.False(File.Exists(Path.Combine(ui.Dir, "books", "c.docx")));
		});
	}

	[Fact]
	public void ConvertSelectedConvertsOnlyTheSelectedRowsUnderTheirOutputNames()
	{
		Ui.Run(ui =>
		{
			ui.Add("a.mobi", "b.mobi", "c.mobi");
			// Column 4 is the output name, so the third book should be written as renamed.docx.
			ui.Get<DataGridView>("dataGridView1").Rows[2].Cells[4].Value = "renamed";
			Action convertSelected = () => ui.Do(() =>
			{
				ui.Get<ToolStripMenuItem>("converterSelectToolStripMenuItem").PerformClick();
				// This menu item works on the convertSelect thread field, so that thread, not "t",
				// is waited on.
				ui.Wait(() => ui.Done("convertSelect"));
			});
			string folder = Path.Combine(ui.Dir, "books");
			// With no row selected or right-clicked, nothing is converted.
			ui.Select();
			convertSelected();
			Assert.Empty(Directory.GetFiles(folder, "*.docx"));
			Assert.True(ui.Get<PictureBox>("pb_addfile").Enabled);
			ui.Select(0, 2);
			convertSelected();
			Assert.Equal(new[] { "a.docx", "renamed.docx" }, Directory.GetFiles(folder, "*.docx").Select(Path.GetFileName).OrderBy(n => n));
			Assert.Equal(new[] { "100", "0", "100" }, ui.Column(5));
		});
	}

	[Fact]
	public void CustomizedOutputFolderIsChosenWithBrowseAndCancelResetsIt()
	{
		Ui.Run(ui =>
		{
			ui.Add("a.mobi");
			string target = Path.Combine(ui.Dir, "out");
			Directory.CreateDirectory(target);
			ui.Get<RadioButton>("radioButton2").Checked = true;
			TextBox box = ui.Get<TextBox>("txt_target");
			ui.Answer = f => Ui.Press(f, "Cancel");
			// With radioButton2 on, cancelling the browse dialog should put a default folder
			// ending in valmeVik/Mobi to Word Converter into the emptied box rather than leave it
			// empty.
			box.Text = "";
			ui.Do(() => ui.Click("pb_browse"));
			Assert.EndsWith(Path.Combine("valmeVik", "Mobi to Word Converter"), box.Text);
			ui.Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = target;
			ui.Answer = null;
			ui.Do(() => ui.Click("pb_browse"));
			Assert.Equal(target, box.Text);
			ui.StartAndWait();
			Assert.Equal(new[] { "Text of a.mobi" }, Books.Paragraphs(Path.Combine(target, "a.docx")));
		});
	}

	[Fact]
	public void OpenShowsTheOutputFolderOfTheSelectedRow()
	{
		Ui.Run(ui =>
		{
			string[] books = ui.Add("a.mobi");
			ui.Get<RadioButton>("radioButton1").Checked = true;
			ui.Do(() => ui.Click("pb_open"));
			Assert.Equal("No item selected!", ui.Seen.Last());
			ui.Select(0);
			// No dialog is expected here, so the click is made outside Do; xdg-open runs as a
			// separate process, so its record is polled.
			ui.Click("pb_open");
			ui.Wait(() => ui.OpenedItems().Length == 1);
			Assert.Equal(Path.GetDirectoryName(books[0]), ui.OpenedItems()[0]);
		});
	}

	[Fact]
	public void FailedBookIsMarkedAndLoggedAndTheNextStillConverts()
	{
		Ui.Run(ui =>
		{
			string bad = Path.Combine(ui.Dir, "books", "bad.mobi");
			Directory.CreateDirectory(Path.GetDirectoryName(bad));
			File.WriteAllText(bad, "just some text, renamed");
			// Added through AddFileToTable directly, since Ui.Add always writes a valid book.
			ui.Call("AddFileToTable", bad);
			string[] good = ui.Add("good.mobi");
			ui.StartAndWait();
			Assert.Equal(new[] { "-1", "100" }, ui.Column(5));
			Assert.True(File.Exists(Path.ChangeExtension(good[0], ".docx")));
			string log = File.ReadAllText(Path.Combine(Application.StartupPath, "Log", "convert.log"));
			Assert.Contains("Failed to convert bad.mobi", log);
			Assert.Contains("Converted good.mobi to " + Path.GetDirectoryName(good[0]), log);
		});
	}

	[Fact]
	public void OpenLogFileDirectoryShowsTheLogFolder()
	{
		Ui.Run(ui =>
		{
			ui.Menu("logfile");
			ui.Wait(() => ui.OpenedItems().Length == 1);
			Assert.Equal(Path.Combine(Application.StartupPath, "Log"), ui.OpenedItems()[0]);
			Assert.True(Directory.Exists(ui.OpenedItems()[0]));
		});
	}

	/// <summary>
	/// Converts a book saved as t.mobi into the same folder, requiring the success code 1 and
	/// status 100, and returns the .docx path; each call reuses t.mobi.
	/// </summary>
	static string Convert(string folder, byte[] book)
	{
		string path = Path.Combine(folder, "t.mobi");
		File.WriteAllBytes(path, book);
		MobiConvert convert = new MobiConvert { FilePath = path, DocxPath = folder, DocxName = "t.docx" };
		Assert.Equal(1, convert.StartConvert(0));
		Assert.Equal(100, convert.Readstatus());
		return Path.Combine(folder, "t.docx");
	}

	[Fact]
	public void ConverterDecompressesPalmDocAndDecodesTheTextEncoding()
	{
		Ui.Run(ui =>
		{
			// "<p>" literals, 2 bytes copied as they are (UTF-8 é), space+'a', then 4 bytes from 2 back.
			byte[] packed = { 0x3C, 0x70, 0x3E, 0x02, 0xC3, 0xA9, 0xE1, 0x80, 0x11, 0x3C, 0x2F, 0x70, 0x3E };
			// Compression 2 selects PalmDOC. The unpacked length is 3 literals + 2 copied bytes +
			// 2 for space+'a' + 4 copied from 2 back + 4 for "</p>" = 15, the text length passed.
			Assert.Equal(new[] { "é a a a" }, Books.Paragraphs(Convert(ui.Dir, Books.Mobi(packed, 2, textLength: 15))));
			// In code page 1252, é is a single byte, so decoding must follow the book's encoding
			// field for café to come through.
			byte[] latin = Encoding.GetEncoding(1252).GetBytes("<p>café</p>");
			Assert.Equal(new[] { "café" }, Books.Paragraphs(Convert(ui.Dir, Books.Mobi(latin, encoding: 1252))));
		});
	}

	[Fact]
	public void ConverterTurnsHtmlIntoParagraphsRunsAndPageBreaks()
	{
		Ui.Run(ui =>
		{
			// Expected: <br/> splits the paragraph, &#8212; decodes to an em dash, the page break
			// becomes an empty paragraph holding it, and the anchor keeps its text.
			string html = "<html><body><h1>Title</h1><p>One <b>bold</b> and <i>it</i><br/>two &amp; &#8212;</p><mbp:pagebreak/><div>Three <a filepos=12>x</a></div></body></html>";
			string docx = Convert(ui.Dir, Books.Mobi(Encoding.UTF8.GetBytes(html)));
			Assert.Equal(new[] { "Title", "One bold and it", "two & \u2014", "", "Three x" }, Books.Paragraphs(docx));
			using (var zip = System.IO.Compression.ZipFile.OpenRead(docx))
			{
				string xml = new StreamReader(zip.GetEntry("word/document.xml").Open()).ReadToEnd();
				Assert.Contains("<w:r><w:rPr><w:b/></w:rPr><w:t xml:space=\"preserve\">bold</w:t></w:r>", xml);
				Assert.Contains("<w:r><w:rPr><w:i/></w:rPr><w:t xml:space=\"preserve\">it</w:t></w:r>", xml);
				Assert.Contains("<w:br w:type=\"page\"/>", xml);
				Assert.NotNull(zip.GetEntry("[Content_Types].xml"));
				Assert.NotNull(zip.GetEntry("_rels/.rels"));
			}
		});
	}

	[Fact]
	public void ConverterGivesADistinctCodeForEachFailure()
	{
		Ui.Run(ui =>
		{
			byte[] text = Encoding.UTF8.GetBytes("<p>x</p>");
			string blocked = Path.Combine(ui.Dir, "file");
			File.WriteAllText(blocked, "");
			// In turn: no file at all, bytes that are not a MOBI, encryption 2, compression 17480
			// rather than 1 or 2, and an output folder beneath an existing plain file, which
			// cannot be created.
			var cases = new[]
			{
				new { Book = (byte[])null, Folder = ui.Dir },
				new { Book = text, Folder = ui.Dir },
				new { Book = Books.Mobi(text, encryption: 2), Folder = ui.Dir },
				new { Book = Books.Mobi(text, 17480), Folder = ui.Dir },
				new { Book = Books.Mobi(text), Folder = Path.Combine(blocked, "out") },
			};
			int[] codes = cases.Select((c, i) =>
			{
				string path = Path.Combine(ui.Dir, i + ".mobi");
				if (c.Book != null) File.WriteAllBytes(path, c.Book);
				MobiConvert convert = new MobiConvert { FilePath = path, DocxPath = c.Folder, DocxName = "x.docx" };
				Assert.Equal(0, convert.StartConvert(0));
				Assert.NotEqual(100, convert.Status);
				return convert.ErrorCode;
			}).ToArray();
			// Each failure needs its own nonzero code. Failed conversions leave GetUsedtimes at 3,
			// the count that falls to 0 after three successful ones in TrialTests.
			Assert.DoesNotContain(0, codes);
			Assert.Equal(codes.Length, codes.Distinct().Count());
			Assert.Equal(3, new mobi2wordConverter.Common.RegisterInfo().GetUsedtimes());
		});
	}
}

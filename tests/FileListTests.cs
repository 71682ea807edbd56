/*
 * Exercises the book list of MainForm: adding by file dialog, folder dialog and drop, then
 * deleting, clearing, selecting and moving rows. Each test reads the backing table through
 * Ui.Column, whose columns are number, name, size, format, output name, status and full path. It
 * also checks the message each refused action shows. Calls that may open a dialog run inside Do,
 * whose timer answers it through Answer or else by pressing OK.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class FileListTests
{
	[Fact]
	public void AddFileMenuAddsTheChosenBookAndCancelAddsNothing()
	{
		Ui.Run(ui =>
		{
			string book = Books.Write(ui.Dir, "My Book.mobi", "<p>x</p>");
			ui.Answer = f => Ui.Press(f, "Cancel");
			ui.Do(() => ui.Menu("addfile"));
			Assert.Empty(ui.Column(1));
			ui.Answer = f => Ui.ChooseFile(f, book);
			ui.Do(() => ui.Menu("addfile"));
			// Column 2, the size, is checked apart because only its unit is fixed; the output name
			// is the file name without .mobi.
			Assert.Equal(new[] { "1", "My Book.mobi", "docx", "My Book", "0", book }, Enumerable.Range(0, 7).Where(i => i != 2).Select(i => ui.Column(i)[0]));
			Assert.EndsWith(" B", ui.Column(2)[0]);
			Assert.True(ui.Get<Panel>("panel_main").Visible);
		});
	}

	[Fact]
	public void AddFolderAddsTopLevelBooksOnlyAndSaysWhenThereAreNone()
	{
		Ui.Run(ui =>
		{
			string folder = Path.Combine(ui.Dir, "books");
			Books.Write(folder, "a.mobi", "<p>a</p>");
			Books.Write(Path.Combine(folder, "sub"), "b.mobi", "<p>b</p>");
			File.WriteAllText(Path.Combine(folder, "c.txt"), "c");
			FolderBrowserDialog dialog = ui.Get<FolderBrowserDialog>("folderBrowserDialog1");
			dialog.SelectedPath = folder;
			ui.Do(() => ui.Menu("addfolder"));
			// Only a.mobi is added: the book in sub and the .txt file are both skipped.
			Assert.Equal(new[] { "a.mobi" }, ui.Column(1));
			// This path resolves to the test folder itself, which holds no .mobi at its top level,
			// so the message shows and the list keeps its one row.
			dialog.SelectedPath = Path.Combine(folder, "sub", "..", "..");
			ui.Do(() => ui.Menu("addfolder"));
			Assert.Equal("No MOBI files(*.mobi) Added!", ui.Seen.Last());
			Assert.Single(ui.Column(1));
		});
	}

	[Fact]
	public void DroppedFoldersAndBooksAreAddedAndOtherFilesRefused()
	{
		Ui.Run(ui =>
		{
			string folder = Path.Combine(ui.Dir, "books");
			Books.Write(folder, "a.mobi", "<p>a</p>");
			string b = Books.Write(ui.Dir, "b.mobi", "<p>b</p>");
			string text = Path.Combine(ui.Dir, "c.txt");
			File.WriteAllText(text, "c");
			DataObject data = new DataObject(DataFormats.FileDrop, new[] { folder, b, text });
			ui.Do(() => ui.Call("MainForm_DragDrop", ui.Form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link)));
			// Only the text file is refused, in one message; the dropped book is listed before the
			// book found in the dropped folder.
			Assert.Equal(new[] { "Fail to open file\r\n" + text }, ui.Seen);
			Assert.Equal(new[] { "b.mobi", "a.mobi" }, ui.Column(1));
		});
	}

	[Fact]
	public void DeleteRemovesChosenRowsAfterConfirmingAndRenumbers()
	{
		Ui.Run(ui =>
		{
			ui.Do(() => ui.Menu("delete"));
			Assert.Equal("Delete failed! No file selected!", ui.Seen.Last());
			ui.Add("a.mobi", "b.mobi", "c.mobi", "d.mobi", "e.mobi");
			// Selected from the bottom up, the grid lists the rows in ascending order.
			ui.Select(2, 0);
			ui.Do(() => ui.Menu("delete"));
			// Rows 0 and 2 (a and c) are removed, and column 0 is renumbered from 1.
			Assert.Equal(new[] { "b.mobi", "d.mobi", "e.mobi" }, ui.Column(1));
			Assert.Equal(new[] { "1", "2", "3" }, ui.Column(0));
			// The Delete key goes through the grid, which raises KeyDown and then acts on the key.
			DataGridView grid = ui.Get<DataGridView>("dataGridView1");
			MethodInfo keyDown = typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
			ui.Select(2);
			ui.Answer = f => Ui.Press(f, "Cancel");
			// The first Delete key press is answered Cancel and keeps every row; the second,
			// answered OK, removes e.mobi.
			ui.Do(() => keyDown.Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) }));
			Assert.Equal(new[] { "b.mobi", "d.mobi", "e.mobi" }, ui.Column(1));
			ui.Answer = null;
			ui.Select(2);
			ui.Do(() => keyDown.Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) }));
			Assert.Equal(new[] { "b.mobi", "d.mobi" }, ui.Column(1));
			// The context menu's delete acts on the right-clicked row 1, d.mobi.
			ui.RightClick(1);
			ui.Do(() => ui.Get<ToolStripMenuItem>("deleteToolStripMenuItem").PerformClick());
			Assert.Equal(new[] { "b.mobi" }, ui.Column(1));
			Assert.Equal(new[] { "1" }, ui.Column(0));
			// The right-clicked last row is gone, so nothing is chosen any more.
			ui.Do(() => ui.Menu("delete"));
			Assert.Equal("Delete failed! No file selected!", ui.Seen.Last());
			Assert.Equal(new[] { "b.mobi" }, ui.Column(1));
		});
	}

	[Fact]
	public void ClearAllEmptiesTheListOnlyWhenConfirmed()
	{
		Ui.Run(ui =>
		{
			ui.Add("a.mobi", "b.mobi");
			ui.Answer = f => Ui.Press(f, "Cancel");
			ui.Do(() => ui.Menu("clearall"));
			Assert.Equal(2, ui.Column(1).Length);
			// A row is right-clicked before clearing, so the later delete attempt shows that the
			// cleared list keeps no chosen row.
			ui.RightClick(1);
			ui.Answer = null;
			ui.Do(() => ui.Click("pb_clearall"));
			Assert.Empty(ui.Column(1));
			Assert.False(ui.Get<Panel>("panel_main").Visible);
			ui.Do(() => ui.Menu("delete"));
			Assert.Equal("Delete failed! No file selected!", ui.Seen.Last());
		});
	}

	[Fact]
	public void SelectAllAndSelectInvert()
	{
		Ui.Run(ui =>
		{
			ui.Add("a.mobi", "b.mobi", "c.mobi", "d.mobi");
			ui.Menu("selectall");
			Assert.Equal(new[] { 0, 1, 2, 3 }, ui.Selected());
			ui.Select(0, 2);
			// Inverting a selection of rows 0 and 2 out of four leaves rows 1 and 3.
			ui.Menu("selectinvert");
			Assert.Equal(new[] { 1, 3 }, ui.Selected());
		});
	}

	[Fact]
	public void MoveUpAndDownSwapTheRightClickedRowWithItsNeighbour()
	{
		Ui.Run(ui =>
		{
			ui.Add("a.mobi", "b.mobi", "c.mobi");
			ui.Do(() => ui.Menu("moveup"));
			Assert.Equal("Move failed! No file!", ui.Seen.Last());
			ui.RightClick(1);
			// The right-clicked row 1 (b) swaps with row 0, while the numbers stay 1 to 3.
			ui.Menu("moveup");
			Assert.Equal(new[] { "b.mobi", "a.mobi", "c.mobi" }, ui.Column(1));
			Assert.Equal(new[] { "1", "2", "3" }, ui.Column(0));
			// The full path, which is converted, moves with the name.
			Assert.Equal(new[] { "b.mobi", "a.mobi", "c.mobi" }, ui.Column(6).Select(Path.GetFileName));
			// Move down still uses index 1, which now holds a.mobi, so a swaps with c.
			ui.Menu("movedown");
			Assert.Equal(new[] { "b.mobi", "c.mobi", "a.mobi" }, ui.Column(1));
			Assert.Equal(new[] { "b.mobi", "c.mobi", "a.mobi" }, ui.Column(6).Select(Path.GetFileName));
			// A right-click on a row while others are selected moves the right-clicked row.
			ui.Select(0);
			ui.RightClick(2);
			ui.Menu("moveup");
			Assert.Equal(new[] { "b.mobi", "a.mobi", "c.mobi" }, ui.Column(1));
		});
	}
}

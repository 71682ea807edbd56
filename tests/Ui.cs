using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using mobi2wordConverter;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs MainForm as the program does, on an STA thread with a fresh profile, and answers the
/// dialogs it opens.
/// </summary>
public sealed class Ui : IDisposable
{
	public static readonly string Root = Path.Combine(Path.GetTempPath(), "m2w-tests");
	public readonly string Dir = Path.Combine(Root, Guid.NewGuid().ToString("N"));
	public readonly string Opened;
	public MainForm Form;
	/// <summary>Texts of the dialogs answered, in order.</summary>
	public readonly List<string> Seen = new List<string>();
	/// <summary>Answers each dialog once; null presses OK.</summary>
	public Action<Form> Answer;

	public Ui()
	{
		// A new user: empty profile, and a stand-in xdg-open that records what it is handed.
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Dir, "config"));
		Directory.CreateDirectory(Path.Combine(Dir, "bin"));
		Opened = Path.Combine(Dir, "opened.txt");
		string open = Path.Combine(Dir, "bin", "xdg-open");
		File.WriteAllText(open, "#!/bin/sh\necho \"$1\" >> '" + Opened + "'\n");
		Process.Start("chmod", "+x " + open).WaitForExit();
		Environment.SetEnvironmentVariable("PATH", Path.Combine(Dir, "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
	}

	/// <summary>Runs body on an STA thread with the main window shown.</summary>
	public static void Run(Action<Ui> body)
	{
		Exception error = null;
		Thread thread = new Thread(() =>
		{
			using (Ui ui = new Ui())
			{
				try
				{
					ui.Form = new MainForm();
					ui.Form.Show();
					Application.DoEvents();
					body(ui);
				}
				catch (Exception e) { error = e; }
			}
		});
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		thread.Join();
		if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
	}

	/// <summary>Does action while a timer answers each dialog that opens.</summary>
	public void Do(Action action)
	{
		HashSet<Form> handled = new HashSet<Form>();
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
		timer.Tick += (s, e) =>
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				if (f == Form || !f.Visible || !handled.Add(f)) continue;
				Seen.Add(Text(f));
				// Answered from the message loop, so that a dialog it opens is answered in turn.
				Action<Form> answer = Answer;
				f.BeginInvoke((Action)(() => { if (answer != null) answer(f); else if (Button(f, "OK") != null) Press(f, "OK"); }));
			}
		};
		timer.Start();
		try { action(); }
		finally { timer.Stop(); timer.Dispose(); }
	}

	/// <summary>Clicks the dialog's button with this text.</summary>
	public static void Press(Form f, string button)
	{
		Button(f, button).PerformClick();
		// Mono's common dialogs set their result but stay up until closed.
		if (f.Visible && f.DialogResult != DialogResult.None) f.Close();
	}

	public static Button Button(Form f, string text)
	{
		return All(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text);
	}

	/// <summary>Sets a text box or check box of a form by name.</summary>
	public static void Set(Form f, string name, object value)
	{
		Control c = All(f).First(x => x.Name == name);
		if (c is CheckBox) ((CheckBox)c).Checked = (bool)value; else c.Text = (string)value;
	}

	/// <summary>Types a path into Mono's open-file dialog and opens it.</summary>
	public static void ChooseFile(Form f, string path)
	{
		All(f).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = path;
		Press(f, "Open");
	}

	/// <summary>A message box's message, or a form's title and control texts.</summary>
	public static string Text(Form f)
	{
		FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
		if (message != null) return (string)message.GetValue(f);
		StringBuilder text = new StringBuilder(f.Text);
		foreach (Control c in All(f)) text.Append("|").Append(c.Text);
		return text.ToString();
	}

	public static IEnumerable<Control> All(Control parent)
	{
		foreach (Control c in parent.Controls)
		{
			yield return c;
			foreach (Control d in All(c)) yield return d;
		}
	}

	public T Get<T>(string name)
	{
		return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(Form);
	}

	public object Call(string method, params object[] args)
	{
		return typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
	}

	/// <summary>Clicks a picture button as the mouse does.</summary>
	public void Click(string pictureBox)
	{
		Call("pictureBox_MouseClick", Get<PictureBox>(pictureBox), new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
	}

	/// <summary>Right-clicks a row of the grid.</summary>
	public void RightClick(int row)
	{
		Call("dataGridView1_CellMouseDown", Get<DataGridView>("dataGridView1"), new DataGridViewCellMouseEventArgs(1, row, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)));
		Get<ContextMenuStrip>("contextMenuStrip1").Close();
	}

	public void Select(params int[] rows)
	{
		DataGridView grid = Get<DataGridView>("dataGridView1");
		grid.ClearSelection();
		foreach (int row in rows) grid.Rows[row].Selected = true;
	}

	public int[] Selected()
	{
		return Get<DataGridView>("dataGridView1").SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
	}

	/// <summary>Adds books as the program does for each file it is handed.</summary>
	public string[] Add(params string[] names)
	{
		return names.Select(n => { string path = Books.Write(Path.Combine(Dir, "books"), n, "<p>Text of " + n + "</p>"); Call("AddFileToTable", path); return path; }).ToArray();
	}

	/// <summary>Clicks the menu item with this tag (or text).</summary>
	public void Menu(string tag)
	{
		foreach (FieldInfo field in typeof(MainForm).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
		{
			ToolStripMenuItem item = field.GetValue(Form) as ToolStripMenuItem;
			if (item != null && (tag.Equals(item.Tag) || tag == item.Text)) { item.PerformClick(); return; }
		}
		throw new ArgumentException(tag);
	}

	/// <summary>Clicks Start (or Stop) and waits until the run ends.</summary>
	public void StartAndWait()
	{
		Do(() => { Click("pb_start"); Wait(() => Done("t")); });
	}

	/// <summary>Whether that worker thread, and the progress poller, have ended.</summary>
	public bool Done(string thread)
	{
		return new[] { thread, "readStatus" }.All(name => Get<Thread>(name) == null || !Get<Thread>(name).IsAlive);
	}

	/// <summary>Pumps messages until done or 30 s.</summary>
	public void Wait(Func<bool> done)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (!done())
		{
			if (watch.Elapsed.TotalSeconds > 30) throw new TimeoutException();
			Application.DoEvents();
			Thread.Sleep(50);
		}
	}

	public System.Data.DataTable Table { get { return Get<System.Data.DataTable>("mainTable"); } }

	public string[] Column(int index)
	{
		return Table.Rows.Cast<System.Data.DataRow>().Select(r => r[index].ToString()).ToArray();
	}

	/// <summary>What the stand-in xdg-open was handed.</summary>
	public string[] OpenedItems()
	{
		return File.Exists(Opened) ? File.ReadAllLines(Opened) : new string[0];
	}

	public void Dispose()
	{
		foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
	}
}

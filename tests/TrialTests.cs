/*
 * Checks the trial limit and registration against a fresh profile: runs stop after three converted
 * books, the register form refuses codes the licence check rejects, and hand edits to the record
 * grant nothing.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mobi2wordConverter;
using mobi2wordConverter.Common;
using Xunit;

public class TrialTests
{
	[Fact]
	public void TrialConvertsThreeFilesInAllThenRefusesAndOpensRegister()
	{
		Ui.Run(ui =>
		{
			ui.Add("a.mobi", "b.mobi", "c.mobi", "d.mobi", "e.mobi");
			ui.StartAndWait();
			// Only the first three of five rows convert, and GetUsedtimes falls to 0.
			Assert.Equal(new[] { "100", "100", "100", "0", "0" }, ui.Column(5));
			Assert.Equal(0, new RegisterInfo().GetUsedtimes());
			// Both a new Start and Convert Selected on row 3 must show the trial message and open
			// Register, converting nothing more.
			ui.Do(() => ui.Click("pb_start"));
			ui.Select(3);
			ui.Do(() => ui.Get<ToolStripMenuItem>("converterSelectToolStripMenuItem").PerformClick());
			Assert.Equal(2, ui.Seen.Count(s => s.StartsWith("Trail version only supports converting up to 3 files.")));
			Assert.NotEmpty(Application.OpenForms.OfType<Register>());
			Assert.Equal(new[] { "100", "100", "100", "0", "0" }, ui.Column(5));
			Assert.False(File.Exists(Path.Combine(ui.Dir, "books", "d.docx")));
		});
	}

	[Fact]
	public void RegisterCatchesAnEmptyCodeAndTheLicenceServiceRefusesCodes()
	{
		Ui.Run(ui =>
		{
			ui.Menu("register");
			Register form = Application.OpenForms.OfType<Register>().Single();
			ui.Do(() => Ui.Press(form, "Register"));
			Assert.Equal("Please enter the registration code!", ui.Seen.Last());
			Ui.Set(form, "txt_name", "A User");
			Ui.Set(form, "txt_code", "1234-5678");
			ui.Do(() => Ui.Press(form, "Register"));
			Assert.Equal("Registration failed! The registration code is not valid.", ui.Seen.Last());
			// A refused code is not written to the record, and the title keeps its unregistered
			// mark.
			Assert.DoesNotContain("1234-5678", File.ReadAllText(Path.Combine(RegisterInfo.DataFolder, "register.ini")));
			Assert.False(new RegisterInfo().hasRegistered());
			Assert.Equal("Mobi to Word Converter (Unregistered)", ui.Get<Label>("label_maintext").Text);
			Ui.Press(form, "Buy Now");
			ui.Wait(() => ui.OpenedItems().Length == 1);
			Assert.Equal(new UrlConfig().GetValue("purchase"), ui.OpenedItems()[0]);
		});
	}

	[Fact]
	public void HandEditedRegistrationInTheRecordIsNotAccepted()
	{
		Ui.Run(ui =>
		{
			string record = Path.Combine(RegisterInfo.DataFolder, "register.ini");
			File.WriteAllLines(record, new[] { "count=0", "name=A User", "code=1234-5678" });
			Assert.False(new RegisterInfo().hasRegistered());
			// A non-numeric count gives 0 from GetUsedtimes, the value reached when the trial is
			// used up.
			File.WriteAllLines(record, new[] { "count=x", "name=", "code=" });
			Assert.Equal(0, new RegisterInfo().GetUsedtimes());
		});
	}
}

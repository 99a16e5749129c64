/*
 * Exercises Form1 by reaching its private controls through reflection: it checks the starting
 * resolution, that exit ends Application.Run, and that run leaves the chosen settings as text in
 * Demo.log.
 */
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DemoStarter;
using Xunit;

public class Form1Tests
{
	static T Get<T>(Form1 form, string name)
	{
		return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	[Fact]
	public void OpensWithSecondResolution()
	{
		Assert.Equal("800x600", Get<ComboBox>(new Form1(), "comboBoxResolution").Text);
	}

	[Fact]
	public void ExitEndsMessageLoop()
	{
		var form = new Form1();
		// Clicking once the form is shown means Application.Run returns only if exit closes the
		// form.
		form.Shown += (s, e) => Get<Button>(form, "buttonExit").PerformClick();
		Application.Run(form);
	}

	[Fact]
	public void RunStartsDemoWithSettings()
	{
		File.Delete("Demo.log");
		var form = new Form1();
		form.Show();
		Get<ComboBox>(form, "comboBoxResolution").SelectedIndex = 2;
		Get<TrackBar>(form, "trackBarLOD").Value = 3;
		Get<CheckBox>(form, "checkBoxFog").Checked = true;
		Get<Button>(form, "buttonRun").PerformClick();
		// Waits up to ten seconds for content as well as existence, since the file may appear
		// before it is written.
		SpinWait.SpinUntil(() => File.Exists("Demo.log") && File.ReadAllText("Demo.log") != "", 10000);
		Assert.Equal("1024x768 -lod 3 -fog", File.ReadAllText("Demo.log"));
	}
}

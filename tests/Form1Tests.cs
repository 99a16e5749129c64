using System.Reflection;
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
		form.Shown += (s, e) => Get<Button>(form, "buttonExit").PerformClick();
		Application.Run(form);
	}
}

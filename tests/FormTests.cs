/*
 * Drives the counter window through its buttons against a module list in a temporary file, then
 * checks the value text box, the enabled state of the buttons and the library's last error. xUnit
 * builds a new instance per test, so each test gets its own form and file, and the assembly
 * attribute runs them one at a time because they share the environment variable and the library
 * state.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using I7k_di_cnt;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormTests : IDisposable
{
	private readonly Form1 form = new Form1();
	private readonly string modules = Path.GetTempFileName();

	public FormTests()
	{
		// The tests read 120 from channel 0, 45 when the channel box is left as it is, and 7 from
		// channel 2.
		File.WriteAllLines(modules, new[] { "COM1 1 120 45 7" });
		Environment.SetEnvironmentVariable("PACNET_MODULES", modules);
		form.Show();
	}

	public void Dispose()
	{
		form.Dispose();
		File.Delete(modules);
	}

	private T Find<T>(string name) where T : Control
	{
		return (T)form.Controls.Find(name, true)[0];
	}

	private string Value { get { return Find<TextBox>("textBox1").Text; } }

	// Clicks the button; gives true when a message box was shown (and closes it).
	private bool Click(string button)
	{
		bool boxShown = false;
		var timer = new Timer { Interval = 50 };
		timer.Tick += delegate {
			// PerformClick blocks while a message box runs its modal loop, and this WinForms timer
			// still ticks inside that loop, so it can close the box.
			foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList()) {
				boxShown = true;
				box.Close();
			}
		};
		timer.Start();
		Find<Button>(button).PerformClick();
		timer.Stop();
		return boxShown;
	}

	private void OpenCom1()
	{
		Find<ComboBox>("cmbPort").Text = "1";
		Assert.False(Click("btnOpen"));
	}

	[Fact]
	public void StartShowsTheWindowWithItsUsageText()
	{
		Form1 start = I7k_di_cnt.My.MyProject.Forms.Form1;
		start.Show();
		// Asserts the default-instance accessor gives back the same form on each access.
		Assert.Same(start, I7k_di_cnt.My.MyProject.Forms.Form1);
		Assert.Equal("7k_di_cnt", start.Text);
		Assert.StartsWith("How to use:", start.Controls.Find("textBox2", true)[0].Text);
		start.Hide();
	}

	[Fact]
	public void OpenComKeepsTheHandleAndSwapsTheButtons()
	{
		OpenCom1();
		Assert.False(Find<Button>("btnOpen").Enabled);
		Assert.True(Find<Button>("btnClose").Enabled);
		Assert.False(Click("button2"));
		Assert.Equal("45", Value);
	}

	[Fact]
	public void CloseComClosesThePortAndSwapsTheButtonsBack()
	{
		OpenCom1();
		Assert.False(Click("btnClose"));
		Assert.True(Find<Button>("btnOpen").Enabled);
		Assert.False(Find<Button>("btnClose").Enabled);
		// After closing the port, a read must fail with a message box.
		Assert.True(Click("button2"));
		Assert.Equal((uint)PACNET.ErrCode.PortNotOpen, PACNET.ErrHandling.GetLastError());
	}

	[Theory]
	[InlineData("button2")]
	[InlineData("Button4")]
	public void ReadShowsTheCounterOfTheChosenChannel(string read)
	{
		OpenCom1();
		Find<TextBox>("txtDICNTChannel").Text = "2";
		Assert.False(Click(read));
		Assert.Equal("7", Value);
	}

	[Theory]
	[InlineData("button3", "button2")]
	[InlineData("Button1", "Button4")]
	public void ClearSetsTheCounterToZero(string clear, string read)
	{
		OpenCom1();
		Assert.False(Click(clear));
		// Clear leaves the value box empty rather than showing the new count.
		Assert.Equal("", Value);
		Assert.False(Click(read));
		Assert.Equal("0", Value);
		Find<TextBox>("txtDICNTChannel").Text = "0";
		Assert.False(Click(read));
		// Clearing channel 1 does not touch channel 0.
		Assert.Equal("120", Value);
	}

	[Fact]
	public void AFailedReadShowsTheErrorAndKeepsTheValue()
	{
		OpenCom1();
		Assert.False(Click("button2"));
		Find<TextBox>("txtDICNTChannel").Text = "20";
		Assert.True(Click("button2"));
		Assert.Equal((uint)PACNET.ErrCode.InvalidChannel, PACNET.ErrHandling.GetLastError());
		// The failed read keeps the 45 from the earlier read.
		Assert.Equal("45", Value);
	}
}

/*
 * Runs a small Windows Forms launcher. Main calls WinMain, which asks for a single-threaded
 * apartment if the thread lacks one and then runs Form1 until it closes. Form1 builds its controls
 * in code and preselects a resolution. Run starts Demo.exe with arguments taken from the
 * resolution, the LOD slider and the checked options, and Exit ends the message loop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

class Module
{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged |
        System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        public static extern UInt32 _WinMainCRTStartup();

        [STAThread]
        static unsafe int Main() { return WinMain(null, null, null, 0); }

        public static unsafe int WinMain(
            HINSTANCE__ *hInstance, 
            HINSTANCE__ *hPrevInstance, 
            sbyte *lpCmdLine, 
            int nCmdShow)
        {
                // Windows Forms needs an STA thread, so the apartment is set here only when the
                // STAThread attribute on Main has not already done it.
                if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
                Thread.CurrentThread.SetApartmentState(ApartmentState.STA); 
        // Blocks until the form closes or Application.Exit is called, so the 0 below is returned
        // only after the message loop ends.
        System.Windows.Forms.Application.Run(new DemoStarter.Form1());
     return 0;
        }
}

/// <summary>
/// Serves only as the pointer target type in WinMain's signature.
/// </summary>
struct HINSTANCE__ { int unused; }
 
namespace DemoStarter
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox comboBoxResolution;
		private System.Windows.Forms.CheckBox checkBoxMusic;
		private System.Windows.Forms.CheckBox checkBoxFoliage;
		private System.Windows.Forms.Button buttonRun;
		private System.Windows.Forms.Button buttonExit;
		private System.Windows.Forms.CheckBox checkBoxFullscreen;
		private System.Windows.Forms.TrackBar trackBarLOD;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBoxFog;
		private System.Windows.Forms.CheckBox checkBoxMultitex;
		private System.Windows.Forms.CheckBox checkBoxDebug;
	
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components;

	public Form1()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();

		// Index 1 selects "800x600", so Run has a resolution to pass even if the user changes
		// nothing.
		comboBoxResolution.SelectedIndex = 1;
	}
	
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
     

	

	private void InitializeComponent()
	{
		this.groupBox1 = new GroupBox();
		this.comboBoxResolution = new ComboBox();
		this.checkBoxFullscreen = new CheckBox();
		this.checkBoxMusic = new CheckBox();
		this.checkBoxFoliage = new CheckBox();
		this.checkBoxFog = new CheckBox();
		this.checkBoxMultitex = new CheckBox();
		this.checkBoxDebug = new CheckBox();
		this.label1 = new Label();
		this.trackBarLOD = new TrackBar();
		this.buttonRun = new Button();
		this.buttonExit = new Button();
		this.groupBox1.Controls.AddRange(new Control[] { this.comboBoxResolution, this.checkBoxFullscreen, this.checkBoxMusic, this.checkBoxFoliage, this.checkBoxFog, this.checkBoxMultitex, this.checkBoxDebug, this.label1, this.trackBarLOD });
		this.groupBox1.Location = new Point(8, 8);
		this.groupBox1.Size = new Size(268, 176);
		this.comboBoxResolution.Items.AddRange(new object[] { "640x480", "800x600", "1024x768" });
		this.comboBoxResolution.Location = new Point(8, 20);
		this.checkBoxFullscreen.Location = new Point(8, 48);
		this.checkBoxFullscreen.Text = "Fullscreen";
		this.checkBoxMusic.Location = new Point(136, 48);
		this.checkBoxMusic.Text = "Music";
		this.checkBoxFoliage.Location = new Point(8, 72);
		this.checkBoxFoliage.Text = "Foliage";
		this.checkBoxFog.Location = new Point(136, 72);
		this.checkBoxFog.Text = "Fog";
		this.checkBoxMultitex.Location = new Point(8, 96);
		this.checkBoxMultitex.Text = "Multitexture";
		this.checkBoxDebug.Location = new Point(136, 96);
		this.checkBoxDebug.Text = "Debug";
		this.label1.Location = new Point(8, 128);
		this.label1.Text = "LOD";
		this.trackBarLOD.Location = new Point(136, 120);
		this.buttonRun.Location = new Point(120, 192);
		this.buttonRun.Text = "Run";
		this.buttonRun.Click += this.buttonRun_Click;
		this.buttonExit.Location = new Point(201, 192);
		this.buttonExit.Text = "Exit";
		this.buttonExit.Click += this.buttonExit_Click;
		this.Controls.AddRange(new Control[] { this.groupBox1, this.buttonRun, this.buttonExit });
		this.Text = "Demo Starter";
	}

	private void buttonRun_Click(object sender, System.EventArgs e)
	{
		// The resolution text comes first with no flag, and the options follow in a fixed order;
		// for example, 800x600 with LOD 0 and Fullscreen and Fog checked gives "800x600 -lod 0
		// -fullscreen -fog".
		System.Diagnostics.Process.Start("Demo.exe", comboBoxResolution.Text + " -lod " + trackBarLOD.Value
			+ (checkBoxFullscreen.Checked ? " -fullscreen" : "") + (checkBoxMusic.Checked ? " -music" : "")
			+ (checkBoxFoliage.Checked ? " -foliage" : "") + (checkBoxFog.Checked ? " -fog" : "")
			+ (checkBoxMultitex.Checked ? " -multitex" : "") + (checkBoxDebug.Checked ? " -debug" : ""));
	}

	private void buttonExit_Click(object sender, System.EventArgs e)
	{
		// Closes every form and returns control from Application.Run in WinMain.
		Application.Exit();
	}
}
}

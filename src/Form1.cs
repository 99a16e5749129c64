using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

class Module
{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged |
        System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        public static extern UInt32 _WinMainCRTStartup();

        public static unsafe int WinMain(
            HINSTANCE__ *hInstance, 
            HINSTANCE__ *hPrevInstance, 
            sbyte *lpCmdLine, 
            int nCmdShow)
        {
                // The thread must be single-threaded apartment before any form is created, because
                // Windows Forms needs it for clipboard, drag-and-drop and common dialogs.
                Thread.CurrentThread.ApartmentState = ApartmentState.STA; 
        System.Windows.Forms.Application.Run(new DemoStarter.Form1());
     return 0;
        }
}

 
namespace DemoStarter
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox comboBoxResolution;
		private System.Windows.Forms.CheckBox checkBoxMusic;
		private System.Windows.Forms.CheckBox checkBoxFoilage;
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

		// Must follow InitializeComponent, which creates the combo box. Index 1 picks the second
		// entry and needs at least two items, or ArgumentOutOfRangeException is thrown.
		comboBoxResolution.SelectedIndex = 1;
	}
	
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // components stays null when the designer added no components.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
     

	

	private void buttonExit_Click(object sender, System.EventArgs e)
	{
		// Ends the message loop, so Application.Run returns and WinMain returns 0.
		Application.Exit();
	}
}
}

using System;
using System.Diagnostics;
using Microsoft.VisualBasic.ApplicationServices;

namespace EX012.My
{
    internal partial class MyApplication : WindowsFormsApplicationBase
    {
        [DebuggerStepThrough()]
        public MyApplication() : base()
        {
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        [DebuggerStepThrough()]
        protected override void OnCreateMainForm()
        {
            this.MainForm = new global::EX012.Form1();
        }

        [STAThread()]
        internal static void Main(string[] Args)
        {
            My.MyProject.Application.Run(Args);
        }
    }
}

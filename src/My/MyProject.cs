/*
 * Holds one MyApplication, created when this class is first used, and hands it out through
 * Application; Main calls Run on that same instance to start the program.
 */
using System.Diagnostics;

namespace EX012.My
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule()]
    [global::Microsoft.VisualBasic.HideModuleName()]
    internal sealed class MyProject
    {
        private static readonly MyApplication m_MyApplication = new MyApplication();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static MyApplication Application
        {
            [DebuggerHidden()]
            get
            {
                return m_MyApplication;
            }
        }
    }
}

/*
 * Starts the main form in a new application domain, on its own STA thread, because Exit ends the
 * whole program. It clicks New and then Exit through the menu, and reads the outcome back through
 * the domain's "result" data slot.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using NextStep;
using TelnoNo.UI;
using Xunit;

namespace TelnoNo.Tests
{
	/// <summary>Exit ends the program, so it runs a program of its own, in an application domain of its own.</summary>
	[Collection("app")]
	public class ExitTests
	{
		[Fact]
		public void ExitShutsEveryFormAndEndsTheProgram()
		{
			AppDomain domain = AppDomain.CreateDomain("exit", null, AppDomain.CurrentDomain.SetupInformation);
			try
			{
				domain.DoCallBack(run);
				// The form's MDI child count is read after Application.Run returns. The string
				// "ended with 0 windows" shows that the loop stopped and the new design window was
				// closed along with it.
				Assert.Equal("ended with 0 windows", domain.GetData("result"));
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		static void run()
		{
			MainForm f = null;
			Thread thread = new Thread(delegate ()
			{
				f = new MainForm();
				f.Shown += delegate
				{
					// BeginInvoke queues the clicks so they run inside the message loop that
					// Application.Run has started, after Shown returns.
					f.BeginInvoke((MethodInvoker)delegate
					{
						NSMenu menu = NSApplication.NSApp.mainMenu();
						menu.itemForMenuItem(f.menuItemNew).TriggerClickEvent(EventArgs.Empty);
						menu.itemForMenuItem(f.menuItemExit).TriggerClickEvent(EventArgs.Empty);
					});
				};
				Application.Run(f);
				AppDomain.CurrentDomain.SetData("result", "ended with " + f.MdiChildren.Length + " windows");
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			// The wait is capped at two minutes. A loop that never ends sets "still running" as
			// the result, so the assertion fails instead of hanging.
			if (!thread.Join(120000))
				AppDomain.CurrentDomain.SetData("result", "still running");
		}
	}
}

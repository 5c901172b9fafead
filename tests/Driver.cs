using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dbasic;
using EnhancedControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Milionar.Tests
{
	/// <summary>
	/// Starts the program as Main does, the b4p constructor on a thread of its own with its
	/// message loop, and drives its forms and controls on that thread. Every wait is bounded, so a
	/// ShowError box fails the test instead of hanging the run.
	/// </summary>
	public sealed class Driver : IDisposable
	{
		private static readonly TimeSpan Limit = TimeSpan.FromSeconds(30);
		public static readonly string Folder = Path.GetDirectoryName(new Uri(typeof(b4p).Assembly.CodeBase).LocalPath);
		public b4p Program;
		public Thread Thread;

		public Driver()
		{
			ArrayList before = Programs();
			this.Thread = new Thread(delegate() { new b4p(new string[0]); });
			this.Thread.SetApartmentState(ApartmentState.STA);
			this.Thread.IsBackground = true;
			this.Thread.Start();
			DateTime end = DateTime.Now + Limit;
			while(this.Program == null)
			{
				Assert.True(DateTime.Now < end, "the program showed no form");
				Thread.Sleep(20);
				foreach(b4p program in Programs())
				{
					if(before.Contains(program) == false) this.Program = program;
				}
			}
		}

		//The programs whose forms are open in this process.
		private static ArrayList Programs()
		{
			ArrayList programs = new ArrayList();
			try
			{
				foreach(CEnhancedForm form in Application.OpenForms.OfType<CEnhancedForm>())
				{
					object program = typeof(CEnhancedForm).GetField("b4p", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
					if(programs.Contains(program) == false) programs.Add(program);
				}
			}
			catch(InvalidOperationException)
			{
				//The program's thread changed the list meanwhile; the next look sees it.
			}
			return programs;
		}

		public T Get<T>(Func<T> read)
		{
			if(this.Program.mainForm.InvokeRequired == false) return read();
			IAsyncResult result = this.Program.mainForm.BeginInvoke(read);
			Assert.True(result.AsyncWaitHandle.WaitOne(Limit), "the program's thread did not answer");
			return (T)this.Program.mainForm.EndInvoke(result);
		}

		public void Do(Action action)
		{
			this.Get(delegate() { action(); return true; });
		}

		public void Until(Func<bool> condition, string what)
		{
			DateTime end = DateTime.Now + Limit;
			while(this.Get(condition) == false)
			{
				Assert.True(DateTime.Now < end, "waited in vain for " + what);
				Thread.Sleep(20);
			}
		}

		public T Control<T>(string name)
		{
			return (T)this.Program.htControls[name];
		}

		public string Text(string name)
		{
			return this.Get(() => this.Control<Control>(name).Text);
		}

		public bool Visible(string name)
		{
			return this.Get(() => this.Control<Control>(name).Visible);
		}

		//A global variable of the program, var_<name>.
		public string Var(string name)
		{
			return this.Get(() => (string)typeof(b4p).GetField("var_" + name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Program));
		}

		public void SetVar(string name, string value)
		{
			this.Do(() => typeof(b4p).GetField("var_" + name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this.Program, value));
		}

		public void Interval(string timer, int milliseconds)
		{
			this.Do(() => this.Control<System.Windows.Forms.Timer>(timer).Interval = milliseconds);
		}

		//A click as a person makes it: only on a control that is shown and enabled.
		public void Click(string name)
		{
			this.Do(delegate()
			{
				Control control = this.Control<Control>(name);
				Assert.True(control.Visible && control.Enabled && control.FindForm().Visible, name + " can't be clicked");
				typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
			});
		}

		//Lets the intro timer run fast until the menu opens.
		public void ToMenu()
		{
			this.Interval("_introtimer", 1);
			this.Until(() => this.Control<Form>("_form1").Visible, "the menu");
		}

		public void NewGame()
		{
			this.ToMenu();
			this.Click("_imagebutton1");
			this.Until(() => this.Control<Form>("_form2").Visible, "the question screen");
		}

		//The answer button that shows the given letter's place, a to d.
		public static string Slot(string letter)
		{
			return "_imagebutton" + (8 + "abcd".IndexOf(letter));
		}

		//Answers the question on the screen and lets the suspense and prize screens pass quickly.
		//Returns what the prize screen said.
		public string Answer(bool right)
		{
			string letter = this.Var("spravne");
			if(right == false) letter = letter == "a" ? "b" : "a";
			this.Click(Slot(letter));
			this.Until(() => this.Control<Form>("_napinani").Visible, "the suspense screen");
			this.Interval("_timer4", 1);
			this.Until(() => this.Control<Form>("_milionar").Visible, "the prize screen");
			string said = this.Text("_imagebutton13");
			this.Interval("_timer3", 1);
			this.Until(() => this.Control<Form>("_milionar").Visible == false, "the prize screen to close");
			return said;
		}

		public static void WriteHiscores(string text)
		{
			File.WriteAllText(Path.Combine(Folder, "Hiscore.ami"), text);
		}

		//Ends the program, and fails the test if a ShowError box is open on its thread.
		public void Dispose()
		{
			if(this.Thread.IsAlive == true)
			{
				string box = this.Get(() => Application.OpenForms.Cast<Form>().Where(form => (form is CEnhancedForm) == false && form.InvokeRequired == false).Select(form => form.Text).FirstOrDefault());
				Assert.True(box == null, "an error box was open: " + box);
				this.Do(delegate()
				{
					this.Program.quitFlag = true;
					this.Program.mainForm.Close();
				});
				this.Thread.Join(Limit);
			}
		}
	}
}

using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EnhancedControls;
using Xunit;

namespace Milionar.Tests
{
	/// <summary>
	/// Start, menu, about screen and quitting.
	/// </summary>
	public class ProgramTests
	{
		[Fact]
		public void IntroShowsItsSlidesAndOpensTheMenuAtTick22()
		{
			using(Driver game = new Driver())
			{
				Assert.True(game.Visible("_intro"));
				Assert.Null(game.Get(() => game.Control<PictureBox>("_image1").Image));
				//The tick is read as the menu opens: the fast intro timer goes on ticking after it.
				string tick = null;
				game.Do(() => game.Control<Form>("_form1").VisibleChanged += delegate { tick = tick ?? game.Var("intro"); });
				game.ToMenu();
				// The menu must open exactly when the intro counter reaches 22.
				Assert.Equal("22", tick);
				Assert.NotNull(game.Get(() => game.Control<PictureBox>("_image1").Image));
				Assert.Equal("Freeware", game.Text("_itext"));
				Assert.Equal("Nová hra", game.Text("_imagebutton1"));
				Assert.Equal("Hiscores", game.Text("_imagebutton3"));
				Assert.Equal("Konec", game.Text("_imagebutton4"));
				Assert.Equal("Milionář 1.0 (C)2009 Jan Evletro", game.Text("_imagebutton5"));
			}
		}

		[Fact]
		public void MenuClockShowsTimeAndDateAndButtonsChangeColour()
		{
			using(Driver game = new Driver())
			{
				game.ToMenu();
				// The clock line is hh:mm, sixteen spaces, then the date as dd/dd/dddd.
				game.Until(() => Regex.IsMatch(game.Control<Control>("_imagebutton6").Text, @"^\d\d:\d\d {16}\d\d/\d\d/\d{4}$"), "the clock line");
				Color colour = game.Get(() => game.Control<Control>("_imagebutton1").ForeColor);
				// An upper bound of 254 on each channel means pure white fails, so the colour must
				// have changed.
				Assert.InRange(colour.R, 200, 254);
				Assert.InRange(colour.G, 200, 254);
				Assert.InRange(colour.B, 200, 254);
			}
		}

		[Fact]
		public void AboutOpensFromTheMenuAndClosingItRestartsClockAndMusic()
		{
			using(Driver game = new Driver())
			{
				game.ToMenu();
				game.Do(() => game.Control<MenuItem>("_mnuabout").PerformClick());
				Assert.True(game.Visible("_form7"));
				Assert.StartsWith("Milionář\n(C)2009 Jan Evletro", game.Text("_label2"));
				Assert.True(game.Get(delegate()
				{
					Label label = game.Control<Label>("_label2");
					using(Graphics graphics = label.CreateGraphics())
					{
						// Measured with the label's width as the wrap width, the wrapped text must
						// not be taller than the label.
						return graphics.MeasureString(label.Text, label.Font, label.Width).Height <= label.Height;
					}
				}), "the about text fits its label");
				Assert.NotNull(game.Get(() => game.Control<PictureBox>("_image2").Image));
				// The timers are stopped before closing, so the checks below only pass if closing
				// the about form restarts them.
				game.Do(delegate()
				{
					game.Control<Timer>("_timer1").Enabled = false;
					game.Control<Timer>("_zvukmenu").Enabled = false;
					game.Control<Form>("_form7").Close();
				});
				Assert.False(game.Visible("_form7"));
				Assert.True(game.Visible("_form1"));
				Assert.True(game.Get(() => game.Control<Timer>("_timer1").Enabled && game.Control<Timer>("_zvukmenu").Enabled));
			}
		}

		[Theory]
		[InlineData("button")]
		[InlineData("menu")]
		public void KonecEndsTheProgram(string how)
		{
			using(Driver game = new Driver())
			{
				game.ToMenu();
				if(how == "button") game.Click("_imagebutton4");
				else game.Do(() => game.Control<MenuItem>("_mnukonec").PerformClick());
				// The 10 second timeout makes a message loop that never ends fail the test instead
				// of hanging it.
				Assert.True(game.Thread.Join(10000), "Application.Run did not return");
				Assert.True(game.Program.quitFlag);
				// Quitting must leave no controls registered.
				Assert.Empty(game.Program.htControls);
			}
		}
	}
}

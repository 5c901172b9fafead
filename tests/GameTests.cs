using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dbasic;
using Xunit;

namespace Milionar.Tests
{
	/// <summary>
	/// The game: questions, answers, lifelines, end screen and high scores.
	/// </summary>
	public class GameTests
	{
		private static readonly string[] Answers = { "_imagebutton8", "_imagebutton9", "_imagebutton10", "_imagebutton11" };
		private static readonly Color Grey = Color.FromArgb(100, 100, 100);

		//The records of a question file: question, answers a to d and the right letter.
		private static List<string[]> Records(string file)
		{
			string[] lines = File.ReadAllLines(Path.Combine(Driver.Folder, file));
			List<string[]> records = new List<string[]>();
			for(int i = 0; i < lines.Length; i += 7)
			{
				records.Add(lines.Skip(i + 1).Take(6).ToArray());
			}
			return records;
		}

		//The question file that _form2_show reads at a position.
		private static string FileFor(int position)
		{
			// Positions 0 to 4 read the easy file, 5 to 10 the middle one, and 11 and up the last
			// one.
			return position < 5 ? "lehke.ami" : position < 11 ? "stredni.ami" : "tezke.ami";
		}

		//The record on the screen, found by its question in the file.
		private static string[] Shown(Driver game, string file)
		{
			string question = game.Text("_label1");
			// The label shows the question with a "?" that the file lacks. SingleOrDefault throws
			// if two records have the same question, so duplicates fail the test.
			string[] record = Records(file).SingleOrDefault(r => r[0] + "?" == question);
			Assert.True(record != null, question + " is not in " + file);
			return record;
		}

		private static string[] Texts(Driver game)
		{
			return Answers.Select(name => game.Text(name)).ToArray();
		}

		[Fact]
		public void NewGameShowsAnEasyQuestionWithAllLifelines()
		{
			using(Driver game = new Driver())
			{
				game.NewGame();
				Assert.Equal("0", game.Var("pozice"));
				Assert.Equal("60", game.Var("cas"));
				string[] record = Shown(game, "lehke.ami");
				// Both sides are sorted because the answers are shuffled onto the buttons.
				Assert.Equal(record.Skip(1).Take(4).OrderBy(a => a), Texts(game).OrderBy(a => a));
				Assert.True(game.Visible("_napoveda1") && game.Visible("_napovedatelefon") && game.Visible("_napovedapublikum"));
			}
		}

		[Fact]
		public void ShuffleKeepsTheRightAnswersLetter()
		{
			using(Driver game = new Driver())
			{
				game.NewGame();
				HashSet<string> orders = new HashSet<string>();
				// There is one position from each file band, so every file is shuffled.
				foreach(int position in new int[] { 0, 5, 11 })
				{
					for(int i = 0; i < 15; i++)
					{
						game.SetVar("pozice", position.ToString());
						// Calling the sub directly draws a new question without answering, and it
						// keeps pozice as set.
						game.Do(() => ((b4p.del0)game.Program.htSubs["_form2_show"])());
						string[] record = Shown(game, FileFor(position));
						string[] texts = Texts(game);
						// The letter a to d picks answer 1 to 4 of the record. That text must be
						// on the button that spravne points to.
						Assert.Equal(record[1 + "abcd".IndexOf(record[5])], game.Text(Driver.Slot(game.Var("spravne"))));
						// The order is stored as record indices. Across 45 draws, more than one
						// distinct order shows the answers move.
						orders.Add(string.Join(",", texts.Select(t => Array.IndexOf(record, t))));
					}
				}
				Assert.True(orders.Count > 1, "the answers were never shuffled");
			}
		}

		[Fact]
		public void RightAnswerWinsTheRungAndMovesOn()
		{
			using(Driver game = new Driver())
			{
				game.NewGame();
				string right = game.Text(Driver.Slot(game.Var("spravne")));
				game.Click(Driver.Slot(game.Var("spravne")));
				Assert.True(game.Visible("_napinani"));
				Assert.Equal(right, game.Text("_imagebutton30"));
				// An interval of 1 ms lets the timer fire at once instead of after its normal
				// delay.
				game.Interval("_timer4", 1);
				game.Until(() => game.Control<Form>("_milionar").Visible, "the prize screen");
				Assert.Equal("Spravná odpověď!\n\rZískáváte 1000 Kč", game.Text("_imagebutton13"));
				Assert.Equal(Color.FromArgb(255, 255, 255), game.Get(() => game.Control<Control>("_imagebutton14").ForeColor));
				game.Interval("_timer3", 1);
				game.Until(() => game.Var("pozice") == "1", "the next question");
				Assert.True(game.Visible("_form2"));
				Assert.False(game.Visible("_milionar"));
				Shown(game, "lehke.ami");
			}
		}

		[Fact]
		public void WrongAnswerNamesTheRightOneAndEndsTheGame()
		{
			using(Driver game = new Driver())
			{
				game.NewGame();
				// From position 14 a wrong answer falls back to 320000, as the table in
				// GuaranteedWinningsFollowThePositionReached gives.
				game.SetVar("pozice", "14");
				string right = game.Text(Driver.Slot(game.Var("spravne")));
				Assert.Equal("Toto je špatná odpověd....\n\rSpravně bylo: " + right + "...", game.Answer(false));
				game.Until(() => game.Control<Form>("_milionarkonec").Visible, "the end screen");
				Assert.False(game.Visible("_form2"));
				Assert.Equal("Vaše výhra 320000 Kč", game.Text("_imagebutton29"));
				Assert.False(game.Visible("_textbox2"));
			}
		}

		[Fact]
		public void FiftyFiftyBlanksTwoWrongAnswersForGood()
		{
			using(Driver game = new Driver())
			{
				game.NewGame();
				string right = Driver.Slot(game.Var("spravne"));
				game.Click("_napoveda1");
				string[] blanked = Answers.Where(name => game.Text(name) == "").ToArray();
				Assert.Equal(2, blanked.Length);
				Assert.DoesNotContain(right, blanked);
				Assert.All(blanked, name => Assert.False(game.Get(() => game.Control<Control>(name).Enabled)));
				Assert.NotEqual("", game.Text(right));
				Assert.False(game.Visible("_napoveda1"));
				game.Answer(true);
				Assert.Equal("1", game.Var("pozice"));
				Assert.False(game.Visible("_napoveda1"));
				Assert.All(Answers, name => Assert.NotEqual("", game.Text(name)));
			}
		}

		[Fact]
		public void AudienceAddsAShareToEachAnswer()
		{
			using(Driver game = new Driver())
			{
				game.NewGame();
				string[] before = Texts(game);
				game.Click("_napovedapublikum");
				string[] after = Texts(game);
				for(int i = 0; i < 4; i++)
				{
					Assert.Matches("^" + Regex.Escape(before[i]) + @" \d+%$", after[i]);
				}
				Assert.False(game.Visible("_napovedapublikum"));
			}
		}

		[Fact]
		public void PhoneFlickersTheAnswersThenGreysOutAllButOne()
		{
			using(Driver game = new Driver())
			{
				game.NewGame();
				game.Click("_napovedatelefon");
				game.Until(() => Answers.Any(name => game.Control<Control>(name).Visible == false), "the flicker");
				game.Interval("_teltimer", 1);
				game.Until(() => game.Control<System.Windows.Forms.Timer>("_teltimer").Enabled == false, "the end of the call");
				Assert.All(Answers, name => Assert.True(game.Visible(name)));
				Assert.Equal(3, Answers.Count(name => game.Get(() => game.Control<Control>(name).ForeColor) == Grey));
				Assert.False(game.Visible("_napovedatelefon"));
			}
		}

		[Fact]
		public void ClockCountsDownEachSecondAndEndsTheGameAtZero()
		{
			using(Driver game = new Driver())
			{
				game.NewGame();
				Assert.Equal(1000, game.Get(() => game.Control<System.Windows.Forms.Timer>("_timer2").Interval));
				game.Until(() => game.Control<Control>("_imagebutton12").Text == "59", "the first second");
				game.Interval("_timer2", 1);
				game.Until(() => game.Control<Form>("_milionarkonec").Visible, "the end screen");
				Assert.Equal("0", game.Var("cas"));
			}
		}

		[Fact]
		public void EndScreenShowsGuaranteedWinningsAndListAndReturnsToMenu()
		{
			// The file is written before the game starts, so the end screen lists this entry.
			Driver.WriteHiscores("Pepa dne 01/02/2010 10:20\r\n");
			using(Driver game = new Driver())
			{
				game.NewGame();
				// Five right answers reach position 5, where a wrong answer keeps 10000.
				for(int i = 0; i < 5; i++)
				{
					game.Answer(true);
				}
				game.Answer(false);
				game.Until(() => game.Control<Form>("_milionarkonec").Visible, "the end screen");
				Assert.Equal("Vaše výhra 10000 Kč", game.Text("_imagebutton29"));
				// The list box shows a leading line break before the file's lines.
				Assert.Equal("\r\nPepa dne 01/02/2010 10:20\r\n", game.Text("_textbox1"));
				Assert.False(game.Visible("_textbox2"));
				game.Click("_imagebutton31");
				Assert.False(game.Visible("_milionarkonec"));
				Assert.True(game.Visible("_form1"));
			}
		}

		[Fact]
		public void LadderLightsTheRungOfEachPosition()
		{
			string[] prizes = { "1000", "2000", "3000", "5000", "10000", "20000", "40000", "80000", "160000", "320000", "640000", "1250000", "2500000", "5000000", "10000000" };
			using(Driver game = new Driver())
			{
				for(int position = 0; position < 15; position++)
				{
					game.SetVar("pozice", position.ToString());
					game.SetVar("vyhra", "1");
					game.Do(() => ((b4p.del0)game.Program.htSubs["_milionar_show"])());
					Assert.Equal(prizes[position], game.Var("kc"));
					Assert.Equal("Spravná odpověď!\n\rZískáváte " + prizes[position] + " Kč", game.Text("_imagebutton13"));
					// The rungs are _imagebutton14 to _imagebutton28, one per position.
					string rung = "_imagebutton" + (14 + position);
					Assert.Equal(prizes[position], game.Text(rung).Replace(" ", ""));
					Assert.NotEqual(Color.FromArgb(0, 0, 0), game.Get(() => game.Control<Control>(rung).ForeColor));
					// _imagebutton18 is yellow exactly while the position is 4 to 8.
					Assert.Equal(position >= 4 && position <= 8, game.Get(() => game.Control<Control>("_imagebutton18").ForeColor) == Color.FromArgb(255, 255, 0));
				}
			}
		}

		[Fact]
		public void GuaranteedWinningsFollowThePositionReached()
		{
			// This is indexed by pozice from 0 to 15. 15 means all questions were answered, and
			// only then is the name box shown.
			string[] won = { "0", "0", "0", "0", "10000", "10000", "10000", "10000", "10000", "320000", "320000", "320000", "320000", "320000", "320000", "10000000" };
			Driver.WriteHiscores("");
			using(Driver game = new Driver())
			{
				for(int position = 0; position < 16; position++)
				{
					game.SetVar("pozice", position.ToString());
					game.Do(() => game.Control<EnhancedControls.CEnhancedForm>("_milionarkonec").show());
					Assert.Equal("Vaše výhra " + won[position] + " Kč", game.Text("_imagebutton29"));
					Assert.Equal(position == 15, game.Visible("_textbox2"));
				}
			}
		}

		[Fact]
		public void WinningAllFifteenOffersTheNameEntryAndSavesTheName()
		{
			Driver.WriteHiscores("");
			using(Driver game = new Driver())
			{
				game.NewGame();
				for(int position = 0; position < 15; position++)
				{
					Assert.Equal(position.ToString(), game.Var("pozice"));
					Shown(game, FileFor(position));
					game.Answer(true);
				}
				game.Until(() => game.Control<Form>("_milionarkonec").Visible, "the end screen");
				Assert.Equal("Vaše výhra 10000000 Kč", game.Text("_imagebutton29"));
				Assert.True(game.Visible("_textbox2") && game.Visible("_imagebutton34"));
				game.Do(() => game.Control<Control>("_textbox2").Text = "Jana");
				// The time is taken before and after the click, so a minute that turns over during
				// the save still matches.
				string before = "Jana dne " + DateTime.Now.ToString("MM/dd/yyyy HH:mm", b4p.cul);
				game.Click("_imagebutton34");
				string after = "Jana dne " + DateTime.Now.ToString("MM/dd/yyyy HH:mm", b4p.cul);
				string line = File.ReadAllLines(Path.Combine(Driver.Folder, "Hiscore.ami")).Single();
				Assert.Contains(line, new string[] { before, after });
				Assert.Equal("\r\n" + line + "\r\n", game.Text("_textbox1"));
				Assert.False(game.Visible("_textbox2"));
			}
		}

		[Fact]
		public void SavedNameIsNeznamyWhenEmptyAndCutTo15Characters()
		{
			Driver.WriteHiscores("");
			using(Driver game = new Driver())
			{
				game.SetVar("pozice", "15");
				foreach(string name in new string[] { "", "Bartoloměj Křtitel", "Jana" })
				{
					game.Do(() => game.Control<EnhancedControls.CEnhancedForm>("_milionarkonec").show());
					game.Do(() => game.Control<Control>("_textbox2").Text = name);
					game.Click("_imagebutton34");
				}
				// The name is everything before " dne ".
				string[] saved = File.ReadAllLines(Path.Combine(Driver.Folder, "Hiscore.ami")).Select(l => l.Substring(0, l.IndexOf(" dne "))).ToArray();
				// An empty name is saved as "neznámý". "Bartoloměj Křtitel" is cut to its first 15
				// characters, "Bartoloměj Křti".
				Assert.Equal(new string[] { "neznámý", "Bartoloměj Křti", "Jana" }, saved);
			}
		}

		[Fact]
		public void HiscoresFromTheMenuShowTheListWithoutPrizeOrNameEntry()
		{
			Driver.WriteHiscores("Pepa dne 01/02/2010 10:20\r\nJana dne 03/04/2011 11:30\r\n");
			using(Driver game = new Driver())
			{
				game.ToMenu();
				game.Click("_imagebutton3");
				Assert.True(game.Visible("_milionarkonec"));
				Assert.Equal("\r\nPepa dne 01/02/2010 10:20\r\nJana dne 03/04/2011 11:30\r\n", game.Text("_textbox1"));
				Assert.Equal("Vaše výhra 0 Kč", game.Text("_imagebutton29"));
				Assert.False(game.Visible("_textbox2") || game.Visible("_imagebutton34") || game.Visible("_imagebutton33"));
			}
		}
	}
}

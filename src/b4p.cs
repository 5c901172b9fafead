/*
 * Runs a question-and-answer quiz game with a fifteen-rung prize ladder on a Windows CE forms
 * library, keeping nearly all game state in string fields that are parsed with a fixed en-US
 * culture whenever arithmetic is needed. The constructor builds every form and control in
 * initialize, registers each handler by name in htSubs, seeds the game fields in _globals and
 * opens the intro screen, then runs the message loop. From there control moves only through form
 * show and close handlers and timer ticks: intro, menu, question screen, a suspense screen after
 * each answer, the prize ladder, and then either the next question or the end screen. Questions
 * come from text files of seven-line records, and high scores are appended to and read back from a
 * file in the program folder.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Microsoft.WindowsCE.Forms;
using System.Globalization;
namespace Dbasic
{
	/// <summary>
	/// Holds every form, control, timer and game variable as instance fields, so all handlers read
	/// and write one shared state. Main creates the single instance, and its constructor does not
	/// return until the message loop ends.
	/// </summary>
	public class b4p
	{
		
		
		/// <summary>
		/// Fixed en-US culture with user overrides turned off. Every double.Parse, ToString and
		/// ToLower in the handlers passes it, so a value such as "0.7" always uses a dot as the
		/// decimal separator whatever the device's regional settings are.
		/// </summary>
		public static CultureInfo cul = new CultureInfo( "en-US" , false );
		
		/// <summary>
		/// Signature shared by every event handler in this class: no arguments and a string result.
		/// htSubs stores the handlers as del0, which is why each handler returns an empty string
		/// even though no caller here reads it.
		/// </summary>
		public delegate string del0();
		public delegate string del1(string a);
		public delegate string del2(string a, string b);
		public delegate string del3(string a, string b, string c);
			
		//Form controls objects
		public EnhancedControls.CEnhancedForm mainForm = null;
		/// <summary>
		/// The constructor checks this after _app_start and starts Application.Run only when it is
		/// non-null; CloseProgram sets it back to null.
		/// </summary>
		public EnhancedControls.CEnhancedForm shownForm = null;
		public Color transColor = Color.Violet;
		public SolidBrush foreBrush = new SolidBrush(Color.Violet);
		public EnhancedControls.CEnhancedObject CEnhancedObject = null;
		/// <summary>
		/// Helper created in the constructor. The handlers call its Sound with a full path built
		/// from b4pdir, and its GetBitmapFromString with a bare image file name.
		/// </summary>
		private Other Other;

		//Safe stop boolean
		public bool quitFlag = false;

		//Hashtable to store subs pointers
		public Hashtable htSubs = new Hashtable();
		
		//Control collection
		public Hashtable htControls = new Hashtable();
		
		public System.Collections.CaseInsensitiveComparer caseNotCompare;
		
		public System.Collections.Comparer caseCompare;

		public CCompareNumbers numbersCompare;
		
		public System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();

//Serial control to be used for global events
public string sender = "";


/// <summary>
/// Format strings used with cul, set in the constructor: dateFormat and timeFormat build the menu
/// clock text and the date and time saved with each high score line.
/// </summary>
public string dateFormat;

public string timeFormat;

/// <summary>
/// Folder of the running assembly, worked out in the constructor. Every sound file, question file
/// and the high score file is found by Path.Combine with this folder.
/// </summary>
public string b4pdir;

private string[] var_args;

/// <summary>
/// Holds "true" or "false" as text, set in the constructor from the CodeBase prefix and the
/// platform check.
/// </summary>
private string cPPC;

/// <summary>
/// Open readers and writers keyed by short names ("con", "con1", "cn1"). Each handler that uses one
/// adds, reads or writes, closes and removes its key within the same call. Hashtable.Add throws
/// ArgumentException when a key is already present, so a key must be removed before the next Add
/// with the same name.
/// </summary>
public Hashtable htStreams = new Hashtable();
private string[] localVars = null;

      /// <summary>
      /// Single random source for every draw in the game. Random.Next(min, max) returns min up to
      /// max - 1, so Next(1, 5) yields 1 to 4; the bands, layouts and percentages below all depend
      /// on that exclusive upper bound.
      /// </summary>
      Random rnd =  new Random() ;
		/// <summary>
		/// Soft input panel from Microsoft.WindowsCE.Forms; only _milionarkonec_show enables it,
		/// and only when it shows the name entry box.
		/// </summary>
		private InputPanel inputPanel = new InputPanel();
		/// <summary>
		/// Suspense screen shown between an answer click and the prize ladder. _timer4 closes it
		/// after a delay chosen from the position, and _imagebutton30 on it shows the chosen
		/// answer.
		/// </summary>
		private EnhancedControls.CEnhancedForm _napinani = null;
		private EnhancedControls.CEnhancedTimer _timer4 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton30 = null;
		private EnhancedControls.CEnhancedForm _form7 = null;
		private EnhancedControls.CEnhancedLabel _label2 = null;
		private EnhancedControls.CEnhancedImage _image2 = null;
		/// <summary>
		/// End screen: shows the payout on _imagebutton29, the high score list in _textbox1 and, at
		/// position 15 only, the name entry controls _imagebutton33, _textbox2 and _imagebutton34.
		/// </summary>
		private EnhancedControls.CEnhancedForm _milionarkonec = null;
		private EnhancedControls.CEnhancedTimer _milionarkonectimer = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton34 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton33 = null;
		private EnhancedControls.CEnhancedTextBox _textbox2 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton32 = null;
		private EnhancedControls.CEnhancedTextBox _textbox1 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton31 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton29 = null;
		/// <summary>
		/// Main menu. _imagebutton1 starts a game, _imagebutton3 opens the high score list,
		/// _imagebutton4 and the Konec menu item quit, and the second menu item opens the about
		/// screen _form7.
		/// </summary>
		private EnhancedControls.CEnhancedForm _form1 = null;
		/// <summary>
		/// Replays menu.wav every 29 seconds while the menu is up; started by _form1_show and
		/// stopped by the question screen and by _form1_close.
		/// </summary>
		private EnhancedControls.CEnhancedTimer _zvukmenu = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton6 = null;
		private EnhancedControls.CEnhancedTimer _timer1 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton5 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton4 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton3 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton1 = null;
		private EnhancedControls.CEnhancedMenu _mnukonec = null;
		private EnhancedControls.CEnhancedMenu _mnuabout = null;
		/// <summary>
		/// Splash screen stepped by _introtimer, one step per second, until it opens the menu.
		/// </summary>
		private EnhancedControls.CEnhancedForm _intro = null;
		private EnhancedControls.CEnhancedImageButton _itext = null;
		private EnhancedControls.CEnhancedTimer _introtimer = null;
		private EnhancedControls.CEnhancedImage _image1 = null;
		/// <summary>
		/// Question screen: _label1 holds the question, _imagebutton8 to _imagebutton11 hold the
		/// answers for positions a to d, _imagebutton12 shows the countdown, and the three hint
		/// buttons sit in a row above the answers.
		/// </summary>
		private EnhancedControls.CEnhancedForm _form2 = null;
		private EnhancedControls.CEnhancedImageButton _napovedapublikum = null;
		private EnhancedControls.CEnhancedTimer _teltimer = null;
		private EnhancedControls.CEnhancedTimer _teleftimer = null;
		private EnhancedControls.CEnhancedImageButton _napovedatelefon = null;
		private EnhancedControls.CEnhancedImageButton _napoveda1 = null;
		private EnhancedControls.CEnhancedTimer _zvukrep = null;
		private EnhancedControls.CEnhancedTimer _zvuktimer = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton12 = null;
		/// <summary>
		/// One-second countdown of var_cas while a question is open. Every hint pauses it and
		/// restarts it afterwards without resetting var_cas.
		/// </summary>
		private EnhancedControls.CEnhancedTimer _timer2 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton11 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton10 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton9 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton8 = null;
		private EnhancedControls.CEnhancedLabel _label1 = null;
		/// <summary>
		/// Prize ladder screen; _imagebutton14 is the lowest rung and _imagebutton28 the top one,
		/// fifteen amounts in all, and _imagebutton13 carries the right or wrong message.
		/// </summary>
		private EnhancedControls.CEnhancedForm _milionar = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton28 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton27 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton26 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton25 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton24 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton23 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton22 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton21 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton20 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton19 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton18 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton17 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton16 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton15 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton14 = null;
		/// <summary>
		/// Closes the prize ladder after its delay; its tick decides between the next question and
		/// the end screen.
		/// </summary>
		private EnhancedControls.CEnhancedTimer _timer3 = null;
		private EnhancedControls.CEnhancedImageButton _imagebutton13 = null;
		/// <summary>
		/// Question number used at each position, indexed by var_pozice, in 17 slots numbered 0 to
		/// 16. _form1_show fills every slot with "0" before a game, and _form2_show compares new
		/// draws against the slots up to the current position.
		/// </summary>
		private string[]  var_byla = null;
		/// <summary>
		/// var_stredni, var_lehke and var_tezke hold the entry counts of the three question files,
		/// set in _globals. _form2_show uses them as the exclusive upper bound of the question
		/// number draw, so "267" gives numbers 1 to 266.
		/// </summary>
		private string  var_stredni = "";
		/// <summary>
		/// var_a to var_d hold the four answer texts of the current question as read from the file,
		/// before _form2_show places them on the buttons in shuffled order. Several handlers
		/// declare locals with these same names, which hide the fields inside those handlers.
		/// </summary>
		private string  var_a = "";
		private string  var_b = "";
		private string  var_c = "";
		private string  var_pocet = "";
		/// <summary>
		/// Multiplier for the prize ladder delay: _milionar_show sets _timer3 to var_delay * 5000
		/// ms, so "1" gives 5 seconds.
		/// </summary>
		private string  var_delay = "";
		/// <summary>
		/// Suspense delay in seconds. _napinani_show picks it from the position and turns it into
		/// the _timer4 interval.
		/// </summary>
		private string  var_ncas = "";
		/// <summary>
		/// Tick counter for the splash sequence; _introtimer_tick adds 1 each second and switches
		/// on the result.
		/// </summary>
		private string  var_intro = "";
		private string  var_coldstart = "";
		/// <summary>
		/// var_zvukdelay and var_zvuks hold the repeat interval in seconds and the file name of the
		/// question background sound. _zvuktimer_tick sets both, and _zvukrep plays var_zvuks at
		/// that interval.
		/// </summary>
		private string  var_zvukdelay = "";
		/// <summary>
		/// Hint-used flags for this game: "1" once the audience hint (var_napovedapub), the phone
		/// hint (var_napovedatel) or the hint that removes two answers (var_napoveda) has been
		/// used. _form2_show hides every used hint, and only _imagebutton1_click resets all three
		/// to "0".
		/// </summary>
		private string  var_napovedapub = "";
		private string  var_cislo = "";
		private string  var_d = "";
		private string  var_napovedatel = "";
		private string  var_zvuks = "";
		private string  var_tezke = "";
		private string  var_napinani = "";
		private string  var_lehke = "";
		/// <summary>
		/// Current ladder position as text, "0" when a game starts. It counts right answers so far:
		/// _milionar_close adds 1 after each one. It chooses the question file, the sounds, the
		/// suspense time and the payout; positions 0 to 14 are questions and 15 is handled as the
		/// finished game.
		/// </summary>
		private string  var_pozice = "";
		/// <summary>
		/// "1" when the last answer clicked was right and "0" otherwise. The answer click handlers
		/// set it, and _form2_show and _milionar_close reset it.
		/// </summary>
		private string  var_vyhra = "";
		private string  var_name = "";
		private string  var_s = "";
		/// <summary>
		/// Amount text of the rung just reached, set by _milionar_show for its success message.
		/// </summary>
		private string  var_kc = "";
		/// <summary>
		/// Letter a to d of the correct answer. It is first read from the question file, then
		/// _form2_show rewrites it to the screen slot the answer lands on after shuffling, so "a"
		/// always means _imagebutton8 and "d" means _imagebutton11.
		/// </summary>
		private string  var_spravne = "";
		private string  var_napoveda = "";
		/// <summary>
		/// Seconds left to answer, set to "60" for every question and counted down by _timer2.
		/// </summary>
		private string  var_cas = "";
		private string  var_otazka = "";
		/// <summary>
		/// Suspense music file for the current position, or "" when none plays; set by
		/// _napinani_show.
		/// </summary>
		private string  var_nhudba = "";
//Program Entry
		[STAThread]
		private static void Main(string[] args)
		{
		   // The constructor runs the whole program, message loop included, so Main returns only
		   // after Application.Run ends, or at once if no form was shown or startup threw.
		   new Dbasic.b4p(args);
		}


		//Program Constructor
		// Initializes the program, sets up error handling, and checks the execution environment
		public b4p(string[] args)
		{
			// Any exception thrown by the setup steps or escaping the message loop lands in the
			// catch below, which shows one message box; Main then has nothing left to run.
			try
			{
				// Store any command line arguments
				var_args = args;

				// Initialize the visual control container system
				CEnhancedObject = new EnhancedControls.CEnhancedObject(this);
				
				// Initialize system utilities
				this.Other = new Other(this);
				
				// Set the date format
				dateFormat = "MM/dd/yyyy";
				
				// Set the time format
				timeFormat = "HH:mm";
				
				// Determine and store the program's execution directory
				b4pdir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
				// Starts as "true". Only a directory carrying the file: prefix on a platform other
				// than Windows CE turns it to "false"; a path without that prefix keeps "true".
				cPPC = "true";
				// Handle CE device directory path format
				if(b4pdir.StartsWith("file:" + Path.DirectorySeparatorChar) == true)
				{
					// Strips the five characters of "file:" and then any leading backslashes, so
					// "file:\C:\Apps" becomes "\C:\Apps" and then "C:\Apps".
					b4pdir = b4pdir.Remove(0,5).TrimStart('\\');
					if(System.Environment.OSVersion.Platform != System.PlatformID.WinCE) cPPC = "false";
				}
				
				// Initialize control definitions and event hooks
				initialize();
				
				// Setup global variables and constants
				_globals();
				
				// Execute the startup subroutine
				_app_start();
				
				// Start the main application message loop if a form was shown
				if(this.shownForm != null)
				{
					// Blocks until that form closes. All later work happens in the handlers called
					// from this loop.
					Application.Run(this.shownForm);
				}
			}
			catch(Exception _ex)
			{
				// Handle any startup errors
				MessageBox.Show("Error loading program.\n" + _ex.Message,"Basic4ppc", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
		}



		// VARIOUS CONVERTER FUNCTIONS //
		
		private void AddRuntimeEvent(string name, string eventName, string subName)
		{
			// Controls that implement IEnhancedControl register the runtime handler themselves;
			// anything else is passed with its name to CEnhancedObject. A name missing from
			// htControls gives null from the Hashtable indexer, which fails the is test and takes
			// the second branch.
			if(htControls[name] is IEnhancedControl)
			{
				((IEnhancedControl)htControls[name]).AddRunTimeEvent(eventName, subName);
			}
			else
			{
				CEnhancedObject.AddRunTimeEvent(htControls[name],name, eventName, subName);
			}
		}
		
		
		//Equal string comparison function
		public bool CompareEqual( string rSide , string lSide )
		{
			// Treats an empty string and "0" as equal in either order, so an unset field compares
			// like zero. CompareEqual("", "0") and CompareEqual("0", "") are true, while ""
			// against "1" falls through to ordinary string equality and is false. Otherwise the
			// comparison is exact and case-sensitive.
			if(((lSide == "") && (rSide == "0")) || ((lSide == "0") && (rSide == ""))) return true;
			return lSide == rSide;
		}
		/// <summary>
		/// Reports an exception caught by a handler and lets the user continue or quit. Timers that
		/// were running are paused while the dialog is up, so they cannot raise more errors behind
		/// it. Returns true when the program is quitting and false on Continue; every handler here
		/// ignores the result and returns "" itself.
		/// </summary>
		public bool ShowError( Exception ex , string subName )
		{
			Cursor.Current = Cursors.Default;
			// Once quitting has begun, later errors are dropped without a dialog, which keeps
			// teardown from stacking message boxes.
			if(quitFlag == true) return true;
			ArrayList aTimers = new ArrayList();
			foreach(DictionaryEntry pair in htControls)
				{
					object value = pair.Value;
				if(value is Timer)
				{
					if(((Timer)value).Enabled == true)
					{
						((Timer)value).Enabled = false;
						// Only timers that were running are remembered, so Continue restarts
						// exactly those and leaves timers that were already stopped switched off.
						aTimers.Add(value);
					}
				}
			}

		
			if(MessageBox.Show("An error occurred on sub " + subName + ".\r\n\r\n" + ex.Message + "\r\nContinue?", "Basic4ppc", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.No)
			{
				// Set before mainForm closes, so any error raised by close handlers returns at the
				// quitFlag check without another prompt.
				quitFlag = true;
				if(mainForm != null) mainForm.Close();
				return true;
			}
			else
			{
				foreach(Timer tmr in aTimers)
					{
					tmr.Enabled = true;
				}
				return false;
			}
		}
		/// <summary>
		/// Tears everything down in one pass: streams, forms other than mainForm, timers and
		/// disposable controls, then both tables are cleared. quitFlag is set first, so an error
		/// raised while closing is silently dropped by ShowError.
		/// </summary>
		public void CloseProgram()
		{
			quitFlag = true;
			shownForm = null;
			if(CEnhancedObject.htShemotAzamim != null) CEnhancedObject.htShemotAzamim.Clear();
			foreach(DictionaryEntry pair in htStreams)
			 {
				((IStream)pair.Value).Close();
			}
			htStreams.Clear();
			foreach(DictionaryEntry pair in htControls)
			 {
				object value = pair.Value;
				// mainForm is excluded from closing here. A form that is closed is also disposed
				// below, because forms implement IDisposable and the dispose step runs after this
				// branch.
				if((value is EnhancedControls.CEnhancedForm) && (value != mainForm))
				{
					((EnhancedControls.CEnhancedForm)value).Close();
				}
				else if(value is Timer)
				{
					((Timer)value).Enabled = false;
				}
				try
				{
					// Disposal errors are swallowed, so one failing control does not stop the rest
					// from being released.
					if((value != null) && (value is IDisposable)) ((IDisposable)value).Dispose();
				}
				catch{}
			}
			htControls.Clear();
			GC.Collect();
			Cursor.Current = Cursors.Default;
		}




			//Global Variables
			//Section for the declaration of global variables
			private string _globals()
			{
				// Seeds every game field. The constructor runs this once, after initialize and
				// before _app_start; the three question counts are set here and nowhere else.
				try{
				var_lehke = "179";
				var_stredni = "267";
				var_tezke = "147";
				var_pozice = "0";
				var_cislo = "";
				var_otazka = "";
				var_a = "";
				var_b = "";
				var_c = "";
				var_d = "";
				var_spravne = "";
				var_pocet = "0";
				var_cas = "0";
				var_delay = "1";
				var_vyhra = "0";
				var_kc = "0";
				var_napinani = "";
				var_ncas = "0";
				var_s = "0";
				var_zvukdelay = "0";
				var_zvuks = "";
				var_nhudba = "";
				var_name = "";
				var_napoveda = "0";
				var_napovedatel = "0";
				var_napovedapub = "0";
				var_intro = "0";
				var_coldstart = "0";
				// The array must exist before _form1_show writes slots 0 to 16. Its 17 slots cover
				// positions 0 to 15 plus one more; an index past 16 would throw.
				var_byla = new string[17];
				return "";
				}catch(Exception _ex){ShowError(_ex,"_globals");return "";}
			}
	
		/// <summary>
		/// Registers every handler in htSubs, then builds each form followed by its child controls.
		/// Each form enters htControls before its children, and each child goes into its form's
		/// Controls and into htControls. Hashtable.Add throws on a repeated key, so every handler
		/// name and control name must be unique. Each htSubs key is a control's name field followed
		/// by an event suffix, as with "_timer4" and "_timer4_tick".
		/// </summary>
		private void initialize()
		{
			htSubs.Add("_napovedapublikum_click", new del0(_napovedapublikum_click));
			htSubs.Add("_form1_close", new del0(_form1_close));
			htSubs.Add("_milionar_show", new del0(_milionar_show));
			htSubs.Add("_intro_show", new del0(_intro_show));
			htSubs.Add("_timer2_tick", new del0(_timer2_tick));
			htSubs.Add("_timer3_tick", new del0(_timer3_tick));
			htSubs.Add("_intro_close", new del0(_intro_close));
			htSubs.Add("_milionarkonec_show", new del0(_milionarkonec_show));
			htSubs.Add("_timer4_tick", new del0(_timer4_tick));
			htSubs.Add("_zvukmenu_tick", new del0(_zvukmenu_tick));
			htSubs.Add("_milionarkonectimer_tick", new del0(_milionarkonectimer_tick));
			htSubs.Add("_imagebutton29_click", new del0(_imagebutton29_click));
			htSubs.Add("_form2_show", new del0(_form2_show));
			htSubs.Add("_timer1_tick", new del0(_timer1_tick));
			htSubs.Add("_imagebutton8_click", new del0(_imagebutton8_click));
			htSubs.Add("_form2_close", new del0(_form2_close));
			htSubs.Add("_napinani_close", new del0(_napinani_close));
			htSubs.Add("_form7_show", new del0(_form7_show));
			htSubs.Add("_imagebutton9_click", new del0(_imagebutton9_click));
			htSubs.Add("_napovedatelefon_click", new del0(_napovedatelefon_click));
			htSubs.Add("_imagebutton3_click", new del0(_imagebutton3_click));
			htSubs.Add("_teleftimer_tick", new del0(_teleftimer_tick));
			htSubs.Add("_milionarkonec_close", new del0(_milionarkonec_close));
			htSubs.Add("_imagebutton34_click", new del0(_imagebutton34_click));
			htSubs.Add("_milionar_close", new del0(_milionar_close));
			// _app_start and _globals get entries like the event handlers, although the
			// constructor calls both directly.
			htSubs.Add("_app_start", new del0(_app_start));
			htSubs.Add("_form1_show", new del0(_form1_show));
			htSubs.Add("_zvuktimer_tick", new del0(_zvuktimer_tick));
			htSubs.Add("_zvukrep_tick", new del0(_zvukrep_tick));
			htSubs.Add("_mnukonec_click", new del0(_mnukonec_click));
			htSubs.Add("_introtimer_tick", new del0(_introtimer_tick));
			htSubs.Add("_napinani_show", new del0(_napinani_show));
			htSubs.Add("_imagebutton4_click", new del0(_imagebutton4_click));
			htSubs.Add("_imagebutton10_click", new del0(_imagebutton10_click));
			htSubs.Add("_teltimer_tick", new del0(_teltimer_tick));
			htSubs.Add("_imagebutton1_click", new del0(_imagebutton1_click));
			htSubs.Add("_napoveda1_click", new del0(_napoveda1_click));
			htSubs.Add("_form7_close", new del0(_form7_close));
			htSubs.Add("_imagebutton11_click", new del0(_imagebutton11_click));
			htSubs.Add("_imagebutton31_click", new del0(_imagebutton31_click));
			htSubs.Add("_mnuabout_click", new del0(_mnuabout_click));
			htSubs.Add("_globals", new del0(_globals));
			this._napinani = new EnhancedControls.CEnhancedForm(this);
			this._napinani.name = "_napinani";
			this._napinani.Text = "Milionář";
			this._napinani.BackColor = Color.FromArgb(-2302756 );
			// The form's graphics surface is filled with its back color before the background
			// bitmap is assigned; the same two steps are repeated for every form below.
			this._napinani.graphics.FillRectangle(new SolidBrush(this._napinani.BackColor) ,0 , 0, this._napinani.Width, this._napinani.Height);this._napinani.MyBitmap = Other.GetBitmapFromString("gamescoreboard.jpg");
			this._napinani.AddEvents();
			//Control collection
			this.htControls.Add("_napinani", this._napinani);
			//Control and properties initiation
			this._timer4 = new EnhancedControls.CEnhancedTimer(this);
			//Control name
			this._timer4.name = "_timer4";
			//Control properties
			this._timer4.Enabled = false;
			// _napinani_show sets this interval to var_ncas * 1000 just before each start, and
			// nothing else enables this timer, so the 1000 here never governs a tick.
			this._timer4.Interval = Convert.ToInt32(1000);
			this._timer4.AddEvents();
			//Control collection
			this.htControls.Add("_timer4", this._timer4);

			//Control and properties initiation
			this._imagebutton30 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton30.name = "_imagebutton30";
			//Control properties
			this._imagebutton30.Left = Convert.ToInt32( 0 );
			this._imagebutton30.Top = Convert.ToInt32( 130 );
			this._imagebutton30.Width = Convert.ToInt32( 240 );
			this._imagebutton30.Height = Convert.ToInt32( 50 );
			this._imagebutton30.Text = "ImageButton30";
			//Control properties
			this._imagebutton30.BackColor = Color.FromArgb(-2830136 );
			this._imagebutton30.ForeColor = Color.FromArgb(-256 );
			this._imagebutton30.imageMode = "cStretchImage";
			this._imagebutton30.Transparent = false;			//Control properties
			this._imagebutton30.Enabled = true;
			this._imagebutton30.Visible = true;
			//Control properties

			this._imagebutton30.MyBitmap = Other.GetBitmapFromString("buttongame.jpg");

			this._imagebutton30.Font = new Font(this._imagebutton30.Font.Name, System.Convert.ToSingle(12), this._imagebutton30.Font.Style);

			this._imagebutton30.AddEvents();
			//Control collection
			this._napinani.Controls.Add(this._imagebutton30);
			this.htControls.Add("_imagebutton30", this._imagebutton30);

			// About screen, opened from the menu item; its show handler loads the picture and text
			// and its close handler restarts the menu timers.
			this._form7 = new EnhancedControls.CEnhancedForm(this);
			this._form7.name = "_form7";
			this._form7.Text = "Windows Mobile Downloads";
			this._form7.BackColor = Color.FromArgb(-16777216 );
			this._form7.graphics.FillRectangle(new SolidBrush(this._form7.BackColor) ,0 , 0, this._form7.Width, this._form7.Height);this._form7.AddEvents();
			//Control collection
			this.htControls.Add("_form7", this._form7);
			//Control and properties initiation
			this._label2 = new EnhancedControls.CEnhancedLabel(this);
			//Control name
			this._label2.name = "_label2";
			//Control properties
			this._label2.Left = Convert.ToInt32( 5 );
			this._label2.Top = Convert.ToInt32( 175 );
			this._label2.Width = Convert.ToInt32( 230 );
			this._label2.Height = Convert.ToInt32( 120 );
			this._label2.Text = "";
			//Control properties
			this._label2.BackColor = Color.FromArgb(-16777216 );
			this._label2.ForeColor = Color.FromArgb(-1 );
			//Control properties
			this._label2.Enabled = true;
			this._label2.Visible = true;
			//Control properties
this._label2.Font = new Font(this._label2.Font.Name, System.Convert.ToSingle(12), this._label2.Font.Style);
			//Control collection
			this._form7.Controls.Add(this._label2);
			this.htControls.Add("_label2", this._label2);

			//Control and properties initiation
			this._image2 = new EnhancedControls.CEnhancedImage(this);
			//Control name
			this._image2.name = "_image2";
			//Control properties
			this._image2.Left = Convert.ToInt32( 5 );
			this._image2.Top = Convert.ToInt32( 5 );
			this._image2.Width = Convert.ToInt32( 230 );
			this._image2.Height = Convert.ToInt32( 170 );
			//Control properties
			this._image2.BackColor = Color.FromArgb(-16777216 );
			//Control properties
			this._image2.Enabled = true;
			this._image2.Visible = true;
			//Control properties
			this._image2.MyImageMode = "cStretchImage";			this._image2.MyBitmap = Other.GetBitmapFromString("");

			// _form7_show assigns _image2's picture each time the about screen opens.
			this._image2.AddEvents();
			//Control collection
			this._form7.Controls.Add(this._image2);
			this.htControls.Add("_image2", this._image2);

			this._milionarkonec = new EnhancedControls.CEnhancedForm(this);
			this._milionarkonec.name = "_milionarkonec";
			this._milionarkonec.Text = "Milionar";
			this._milionarkonec.BackColor = Color.FromArgb(-2302756 );
			this._milionarkonec.graphics.FillRectangle(new SolidBrush(this._milionarkonec.BackColor) ,0 , 0, this._milionarkonec.Width, this._milionarkonec.Height);this._milionarkonec.MyBitmap = Other.GetBitmapFromString("gamescoreboard.jpg");
			this._milionarkonec.AddEvents();
			//Control collection
			this.htControls.Add("_milionarkonec", this._milionarkonec);
			//Control and properties initiation
			this._milionarkonectimer = new EnhancedControls.CEnhancedTimer(this);
			//Control name
			this._milionarkonectimer.name = "_milionarkonectimer";
			//Control properties
			this._milionarkonectimer.Enabled = false;
			// Ticks every 100 ms while the end screen is up, recoloring the title button at
			// random; _milionarkonec_close stops it.
			this._milionarkonectimer.Interval = Convert.ToInt32(100);
			this._milionarkonectimer.AddEvents();
			//Control collection
			this.htControls.Add("_milionarkonectimer", this._milionarkonectimer);

			//Control and properties initiation
			this._imagebutton34 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton34.name = "_imagebutton34";
			//Control properties
			this._imagebutton34.Left = Convert.ToInt32( 140 );
			this._imagebutton34.Top = Convert.ToInt32( 180 );
			this._imagebutton34.Width = Convert.ToInt32( 85 );
			this._imagebutton34.Height = Convert.ToInt32( 30 );
			this._imagebutton34.Text = "Ulož";
			//Control properties
			this._imagebutton34.BackColor = Color.FromArgb(-32704 );
			this._imagebutton34.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton34.imageMode = "cCenterImage";
			this._imagebutton34.Transparent = false;			//Control properties
			this._imagebutton34.Enabled = true;
			// The save button, its prompt and the name box all start hidden; _milionarkonec_show
			// shows them only when var_pozice is "15", and hides them again first on every other
			// opening.
			this._imagebutton34.Visible = false;
			//Control properties
this._imagebutton34.Font = new Font(this._imagebutton34.Font.Name, System.Convert.ToSingle(9), this._imagebutton34.Font.Style);
			this._imagebutton34.AddEvents();
			//Control collection
			this._milionarkonec.Controls.Add(this._imagebutton34);
			this.htControls.Add("_imagebutton34", this._imagebutton34);

			//Control and properties initiation
			this._imagebutton33 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton33.name = "_imagebutton33";
			//Control properties
			this._imagebutton33.Left = Convert.ToInt32( 20 );
			this._imagebutton33.Top = Convert.ToInt32( 165 );
			this._imagebutton33.Width = Convert.ToInt32( 110 );
			this._imagebutton33.Height = Convert.ToInt32( 20 );
			this._imagebutton33.Text = "Zadej své jméno:";
			//Control properties
			this._imagebutton33.BackColor = Color.FromArgb(-2830136 );
			this._imagebutton33.ForeColor = Color.FromArgb(-256 );
			this._imagebutton33.imageMode = "cCenterImage";
			this._imagebutton33.Transparent = true;			//Control properties
			this._imagebutton33.Enabled = true;
			this._imagebutton33.Visible = false;
			//Control properties
this._imagebutton33.Font = new Font(this._imagebutton33.Font.Name, System.Convert.ToSingle(9), this._imagebutton33.Font.Style);
			this._imagebutton33.AddEvents();
			//Control collection
			this._milionarkonec.Controls.Add(this._imagebutton33);
			this.htControls.Add("_imagebutton33", this._imagebutton33);
		
						this._textbox2 = new EnhancedControls.CEnhancedTextBox(this);
			//Control name
			this._textbox2.name = "_textbox2";
			//Control properties
			this._textbox2.Left = Convert.ToInt32( 20 );
			this._textbox2.Top = Convert.ToInt32( 185 );
			this._textbox2.Width = Convert.ToInt32( 115 );
			this._textbox2.Height = Convert.ToInt32( 22 );
			this._textbox2.Text = "";
			//Control properties
			this._textbox2.BackColor = Color.FromArgb(-256 );
			this._textbox2.ForeColor = Color.FromArgb(-16777216 );
			//Control properties
			this._textbox2.Enabled = true;
			this._textbox2.Visible = false;
			//Control properties
this._textbox2.Font = new Font(this._textbox2.Font.Name, System.Convert.ToSingle(9), this._textbox2.Font.Style);this._textbox2.multiline = false;			this._textbox2.AddEvents();
			//Control collection
			this._milionarkonec.Controls.Add(this._textbox2);
			this.htControls.Add("_textbox2", this._textbox2);


			//Control and properties initiation
			this._imagebutton32 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton32.name = "_imagebutton32";
			//Control properties
			this._imagebutton32.Left = Convert.ToInt32( 65 );
			this._imagebutton32.Top = Convert.ToInt32( 0 );
			this._imagebutton32.Width = Convert.ToInt32( 95 );
			this._imagebutton32.Height = Convert.ToInt32( 20 );
			this._imagebutton32.Text = "Milionáři";
			//Control properties
			this._imagebutton32.BackColor = Color.FromArgb(-2830136 );
			this._imagebutton32.ForeColor = Color.FromArgb(-256 );
			this._imagebutton32.imageMode = "cCenterImage";
			this._imagebutton32.Transparent = true;			//Control properties
			this._imagebutton32.Enabled = true;
			this._imagebutton32.Visible = true;
			//Control properties
this._imagebutton32.Font = new Font(this._imagebutton32.Font.Name, System.Convert.ToSingle(9), this._imagebutton32.Font.Style);
			this._imagebutton32.AddEvents();
			//Control collection
			this._milionarkonec.Controls.Add(this._imagebutton32);
			this.htControls.Add("_imagebutton32", this._imagebutton32);
		
						this._textbox1 = new EnhancedControls.CEnhancedTextBox(this);
			//Control name
			this._textbox1.name = "_textbox1";
			//Control properties
			this._textbox1.Left = Convert.ToInt32( 5 );
			this._textbox1.Top = Convert.ToInt32( 20 );
			this._textbox1.Width = Convert.ToInt32( 230 );
			this._textbox1.Height = Convert.ToInt32( 145 );
			// Multiline box that receives the whole high score file each time the end screen opens
			// and again after a name is saved.
			this._textbox1.Text = "TextBox1";
			//Control properties
			this._textbox1.BackColor = Color.FromArgb(-12582848 );
			this._textbox1.ForeColor = Color.FromArgb(-1 );
			//Control properties
			this._textbox1.Enabled = true;
			this._textbox1.Visible = true;
			//Control properties
this._textbox1.Font = new Font(this._textbox1.Font.Name, System.Convert.ToSingle(8), this._textbox1.Font.Style);this._textbox1.multiline = true;			this._textbox1.AddEvents();
			//Control collection
			this._milionarkonec.Controls.Add(this._textbox1);
			this.htControls.Add("_textbox1", this._textbox1);


			//Control and properties initiation
			this._imagebutton31 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton31.name = "_imagebutton31";
			//Control properties
			this._imagebutton31.Left = Convert.ToInt32( 0 );
			this._imagebutton31.Top = Convert.ToInt32( 215 );
			this._imagebutton31.Width = Convert.ToInt32( 240 );
			this._imagebutton31.Height = Convert.ToInt32( 25 );
			this._imagebutton31.Text = "Konec hry";
			//Control properties
			this._imagebutton31.BackColor = Color.FromArgb(-2830136 );
			this._imagebutton31.ForeColor = Color.FromArgb(-256 );
			this._imagebutton31.imageMode = "cCenterImage";
			this._imagebutton31.Transparent = true;			//Control properties
			this._imagebutton31.Enabled = true;
			this._imagebutton31.Visible = true;
			//Control properties
this._imagebutton31.Font = new Font(this._imagebutton31.Font.Name, System.Convert.ToSingle(12), this._imagebutton31.Font.Style);
			this._imagebutton31.AddEvents();
			//Control collection
			this._milionarkonec.Controls.Add(this._imagebutton31);
			this.htControls.Add("_imagebutton31", this._imagebutton31);

			//Control and properties initiation
			this._imagebutton29 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton29.name = "_imagebutton29";
			//Control properties
			this._imagebutton29.Left = Convert.ToInt32( 0 );
			this._imagebutton29.Top = Convert.ToInt32( 235 );
			this._imagebutton29.Width = Convert.ToInt32( 240 );
			this._imagebutton29.Height = Convert.ToInt32( 25 );
			// _milionarkonec_show replaces this text with the payout line; clicking the button
			// closes the end screen, as _imagebutton31 does.
			this._imagebutton29.Text = "ImageButton29";
			//Control properties
			this._imagebutton29.BackColor = Color.FromArgb(-2830136 );
			this._imagebutton29.ForeColor = Color.FromArgb(-256 );
			this._imagebutton29.imageMode = "cCenterImage";
			this._imagebutton29.Transparent = true;			//Control properties
			this._imagebutton29.Enabled = true;
			this._imagebutton29.Visible = true;
			//Control properties
this._imagebutton29.Font = new Font(this._imagebutton29.Font.Name, System.Convert.ToSingle(12), this._imagebutton29.Font.Style);
			this._imagebutton29.AddEvents();
			//Control collection
			this._milionarkonec.Controls.Add(this._imagebutton29);
			this.htControls.Add("_imagebutton29", this._imagebutton29);

			this._form1 = new EnhancedControls.CEnhancedForm(this);
			this._form1.name = "_form1";
			this._form1.Text = "Milionář";
			this._form1.BackColor = Color.FromArgb(-2302756 );
			this._form1.graphics.FillRectangle(new SolidBrush(this._form1.BackColor) ,0 , 0, this._form1.Width, this._form1.Height);this._form1.MyBitmap = Other.GetBitmapFromString("title.jpg");
			this._form1.AddEvents();
			//Control collection
			this.htControls.Add("_form1", this._form1);
			//Control and properties initiation
			this._zvukmenu = new EnhancedControls.CEnhancedTimer(this);
			//Control name
			this._zvukmenu.name = "_zvukmenu";
			//Control properties
			this._zvukmenu.Enabled = false;
			// Interval of 29 seconds between restarts of menu.wav.
			this._zvukmenu.Interval = Convert.ToInt32(29000);
			this._zvukmenu.AddEvents();
			//Control collection
			this.htControls.Add("_zvukmenu", this._zvukmenu);

			//Control and properties initiation
			this._imagebutton6 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton6.name = "_imagebutton6";
			//Control properties
			this._imagebutton6.Left = Convert.ToInt32( 0 );
			this._imagebutton6.Top = Convert.ToInt32( -5 );
			this._imagebutton6.Width = Convert.ToInt32( 240 );
			this._imagebutton6.Height = Convert.ToInt32( 20 );
			this._imagebutton6.Text = "ImageButton6";
			//Control properties
			this._imagebutton6.BackColor = Color.FromArgb(-1052689 );
			this._imagebutton6.ForeColor = Color.FromArgb(-789517 );
			this._imagebutton6.imageMode = "cCenterImage";
			this._imagebutton6.Transparent = true;			//Control properties
			this._imagebutton6.Enabled = true;
			this._imagebutton6.Visible = true;
			//Control properties
this._imagebutton6.Font = new Font(this._imagebutton6.Font.Name, System.Convert.ToSingle(7), this._imagebutton6.Font.Style);
			this._imagebutton6.AddEvents();
			//Control collection
			this._form1.Controls.Add(this._imagebutton6);
			this.htControls.Add("_imagebutton6", this._imagebutton6);

			//Control and properties initiation
			this._timer1 = new EnhancedControls.CEnhancedTimer(this);
			//Control name
			this._timer1.name = "_timer1";
			//Control properties
			this._timer1.Enabled = false;
			// Ticks every 100 ms while the menu is up, recoloring the menu buttons and refreshing
			// the clock text in _imagebutton6.
			this._timer1.Interval = Convert.ToInt32(100);
			this._timer1.AddEvents();
			//Control collection
			this.htControls.Add("_timer1", this._timer1);

			//Control and properties initiation
			this._imagebutton5 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton5.name = "_imagebutton5";
			//Control properties
			this._imagebutton5.Left = Convert.ToInt32( 0 );
			this._imagebutton5.Top = Convert.ToInt32( 250 );
			this._imagebutton5.Width = Convert.ToInt32( 240 );
			this._imagebutton5.Height = Convert.ToInt32( 20 );
			this._imagebutton5.Text = "ImageButton5";
			//Control properties
			this._imagebutton5.BackColor = Color.FromArgb(-8323073 );
			this._imagebutton5.ForeColor = Color.FromArgb(-1 );
			this._imagebutton5.imageMode = "cCenterImage";
			this._imagebutton5.Transparent = true;			//Control properties
			this._imagebutton5.Enabled = true;
			this._imagebutton5.Visible = true;
			//Control properties
this._imagebutton5.Font = new Font(this._imagebutton5.Font.Name, System.Convert.ToSingle(9), this._imagebutton5.Font.Style);
			this._imagebutton5.AddEvents();
			//Control collection
			this._form1.Controls.Add(this._imagebutton5);
			this.htControls.Add("_imagebutton5", this._imagebutton5);

			//Control and properties initiation
			this._imagebutton4 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton4.name = "_imagebutton4";
			//Control properties
			this._imagebutton4.Left = Convert.ToInt32( 50 );
			this._imagebutton4.Top = Convert.ToInt32( 165 );
			this._imagebutton4.Width = Convert.ToInt32( 145 );
			this._imagebutton4.Height = Convert.ToInt32( 50 );
			// _form1_show replaces the texts of _imagebutton1, _imagebutton3, _imagebutton4 and
			// _imagebutton5 each time the menu opens.
			this._imagebutton4.Text = "ImageButton1";
			//Control properties
			this._imagebutton4.BackColor = Color.FromArgb(-2830136 );
			this._imagebutton4.ForeColor = Color.FromArgb(-1 );
			this._imagebutton4.imageMode = "cCenterImage";
			this._imagebutton4.Transparent = true;			//Control properties
			this._imagebutton4.Enabled = true;
			this._imagebutton4.Visible = true;
			//Control properties
this._imagebutton4.Font = new Font(this._imagebutton4.Font.Name, System.Convert.ToSingle(14), this._imagebutton4.Font.Style);
			this._imagebutton4.AddEvents();
			//Control collection
			this._form1.Controls.Add(this._imagebutton4);
			this.htControls.Add("_imagebutton4", this._imagebutton4);

			//Control and properties initiation
			this._imagebutton3 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton3.name = "_imagebutton3";
			//Control properties
			this._imagebutton3.Left = Convert.ToInt32( 50 );
			this._imagebutton3.Top = Convert.ToInt32( 90 );
			this._imagebutton3.Width = Convert.ToInt32( 145 );
			this._imagebutton3.Height = Convert.ToInt32( 50 );
			this._imagebutton3.Text = "ImageButton1";
			//Control properties
			this._imagebutton3.BackColor = Color.FromArgb(-2830136 );
			this._imagebutton3.ForeColor = Color.FromArgb(-1 );
			this._imagebutton3.imageMode = "cCenterImage";
			this._imagebutton3.Transparent = true;			//Control properties
			this._imagebutton3.Enabled = true;
			this._imagebutton3.Visible = true;
			//Control properties
this._imagebutton3.Font = new Font(this._imagebutton3.Font.Name, System.Convert.ToSingle(14), this._imagebutton3.Font.Style);
			this._imagebutton3.AddEvents();
			//Control collection
			this._form1.Controls.Add(this._imagebutton3);
			this.htControls.Add("_imagebutton3", this._imagebutton3);

			//Control and properties initiation
			this._imagebutton1 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton1.name = "_imagebutton1";
			//Control properties
			this._imagebutton1.Left = Convert.ToInt32( 50 );
			this._imagebutton1.Top = Convert.ToInt32( 20 );
			this._imagebutton1.Width = Convert.ToInt32( 145 );
			this._imagebutton1.Height = Convert.ToInt32( 50 );
			this._imagebutton1.Text = "ImageButton1";
			//Control properties
			this._imagebutton1.BackColor = Color.FromArgb(-2830136 );
			this._imagebutton1.ForeColor = Color.FromArgb(-1 );
			this._imagebutton1.imageMode = "cCenterImage";
			this._imagebutton1.Transparent = true;			//Control properties
			this._imagebutton1.Enabled = true;
			this._imagebutton1.Visible = true;
			//Control properties
this._imagebutton1.Font = new Font(this._imagebutton1.Font.Name, System.Convert.ToSingle(14), this._imagebutton1.Font.Style);
			this._imagebutton1.AddEvents();
			//Control collection
			this._form1.Controls.Add(this._imagebutton1);
			this.htControls.Add("_imagebutton1", this._imagebutton1);

			//Control and properties initiation
			this._mnukonec = new EnhancedControls.CEnhancedMenu(this);
			//Control name
			this._mnukonec.name = "_mnukonec";
			//Control properties
			this._mnukonec.Text = "Konec";
			this._mnukonec.Enabled = true;
			//Control properties
			this._mnukonec.Checked = false;
			//Control properties
			this._mnukonec.AddToObject("_form1");

			// The menu item was attached to "_form1" by name just above; _form1 was added to
			// htControls earlier in this method, before both menu items.
			this._mnukonec.AddEvents();
			//Control collection
			this.htControls.Add("_mnukonec", this._mnukonec);

			//Control and properties initiation
			this._mnuabout = new EnhancedControls.CEnhancedMenu(this);
			//Control name
			this._mnuabout.name = "_mnuabout";
			//Control properties
			this._mnuabout.Text = "O Aplikaci";
			this._mnuabout.Enabled = true;
			//Control properties
			this._mnuabout.Checked = false;
			//Control properties
			this._mnuabout.AddToObject("_form1");

			this._mnuabout.AddEvents();
			//Control collection
			this.htControls.Add("_mnuabout", this._mnuabout);

			// The intro form is the first one opened; _app_start shows it and its timer steps
			// through the splash texts and pictures.
			this._intro = new EnhancedControls.CEnhancedForm(this);
			this._intro.name = "_intro";
			this._intro.Text = "Brisabex";
			this._intro.BackColor = Color.FromArgb(-16777216 );
			this._intro.graphics.FillRectangle(new SolidBrush(this._intro.BackColor) ,0 , 0, this._intro.Width, this._intro.Height);this._intro.AddEvents();
			//Control collection
			this.htControls.Add("_intro", this._intro);
			//Control and properties initiation
			this._itext = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._itext.name = "_itext";
			//Control properties
			this._itext.Left = Convert.ToInt32( 0 );
			this._itext.Top = Convert.ToInt32( 240 );
			this._itext.Width = Convert.ToInt32( 240 );
			this._itext.Height = Convert.ToInt32( 30 );
			this._itext.Text = "";
			//Control properties
			this._itext.BackColor = Color.FromArgb(-16777216 );
			this._itext.ForeColor = Color.FromArgb(-1 );
			this._itext.imageMode = "cCenterImage";
			this._itext.Transparent = false;			//Control properties
			this._itext.Enabled = true;
			this._itext.Visible = true;
			//Control properties
this._itext.Font = new Font(this._itext.Font.Name, System.Convert.ToSingle(11), this._itext.Font.Style);
			this._itext.AddEvents();
			//Control collection
			this._intro.Controls.Add(this._itext);
			this.htControls.Add("_itext", this._itext);

			//Control and properties initiation
			this._introtimer = new EnhancedControls.CEnhancedTimer(this);
			//Control name
			this._introtimer.name = "_introtimer";
			//Control properties
			this._introtimer.Enabled = false;
			// One step of the splash sequence per second; _intro_show starts it.
			this._introtimer.Interval = Convert.ToInt32(1000);
			this._introtimer.AddEvents();
			//Control collection
			this.htControls.Add("_introtimer", this._introtimer);

			//Control and properties initiation
			this._image1 = new EnhancedControls.CEnhancedImage(this);
			//Control name
			this._image1.name = "_image1";
			//Control properties
			this._image1.Left = Convert.ToInt32( 10 );
			this._image1.Top = Convert.ToInt32( 15 );
			this._image1.Width = Convert.ToInt32( 220 );
			this._image1.Height = Convert.ToInt32( 225 );
			//Control properties
			this._image1.BackColor = Color.FromArgb(-16777216 );
			//Control properties
			this._image1.Enabled = true;
			this._image1.Visible = true;
			//Control properties
			this._image1.MyImageMode = "cStretchImage";			this._image1.MyBitmap = Other.GetBitmapFromString("");

			this._image1.AddEvents();
			//Control collection
			this._intro.Controls.Add(this._image1);
			this.htControls.Add("_image1", this._image1);

			this._form2 = new EnhancedControls.CEnhancedForm(this);
			this._form2.name = "_form2";
			this._form2.Text = "Milionář";
			this._form2.BackColor = Color.FromArgb(-2302756 );
			this._form2.graphics.FillRectangle(new SolidBrush(this._form2.BackColor) ,0 , 0, this._form2.Width, this._form2.Height);this._form2.MyBitmap = Other.GetBitmapFromString("gamescreen.jpg");
			this._form2.AddEvents();
			//Control collection
			this.htControls.Add("_form2", this._form2);

			//Control and properties initiation
			this._napovedapublikum = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._napovedapublikum.name = "_napovedapublikum";
			//Control properties
			this._napovedapublikum.Left = Convert.ToInt32( 180 );
			this._napovedapublikum.Top = Convert.ToInt32( 135 );
			this._napovedapublikum.Width = Convert.ToInt32( 55 );
			this._napovedapublikum.Height = Convert.ToInt32( 40 );
			this._napovedapublikum.Text = "";
			//Control properties
			this._napovedapublikum.BackColor = Color.FromArgb(-2830136 );
			this._napovedapublikum.ForeColor = Color.FromArgb(-16777216 );
			this._napovedapublikum.imageMode = "cStretchImage";
			this._napovedapublikum.Transparent = false;			//Control properties
			this._napovedapublikum.Enabled = true;
			this._napovedapublikum.Visible = true;
			//Control properties

			this._napovedapublikum.MyBitmap = Other.GetBitmapFromString("people.jpg");

			this._napovedapublikum.Font = new Font(this._napovedapublikum.Font.Name, System.Convert.ToSingle(9), this._napovedapublikum.Font.Style);

			this._napovedapublikum.AddEvents();
			//Control collection
			this._form2.Controls.Add(this._napovedapublikum);
			this.htControls.Add("_napovedapublikum", this._napovedapublikum);

			//Control and properties initiation
			this._teltimer = new EnhancedControls.CEnhancedTimer(this);
			//Control name
			this._teltimer.name = "_teltimer";
			//Control properties
			this._teltimer.Enabled = false;
			// _napovedatelefon_click sets an interval of 8 to 14 seconds before each start, so
			// this 5000 is not the call length.
			this._teltimer.Interval = Convert.ToInt32(5000);
			this._teltimer.AddEvents();
			//Control collection
			this.htControls.Add("_teltimer", this._teltimer);

			//Control and properties initiation
			this._teleftimer = new EnhancedControls.CEnhancedTimer(this);
			//Control name
			this._teleftimer.name = "_teleftimer";
			//Control properties
			this._teleftimer.Enabled = false;
			// Ticks every 100 ms during the phone hint, hiding one answer at a time to make the
			// buttons flicker.
			this._teleftimer.Interval = Convert.ToInt32(100);
			this._teleftimer.AddEvents();
			//Control collection
			this.htControls.Add("_teleftimer", this._teleftimer);

			//Control and properties initiation
			this._napovedatelefon = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._napovedatelefon.name = "_napovedatelefon";
			//Control properties
			this._napovedatelefon.Left = Convert.ToInt32( 60 );
			this._napovedatelefon.Top = Convert.ToInt32( 135 );
			this._napovedatelefon.Width = Convert.ToInt32( 50 );
			this._napovedatelefon.Height = Convert.ToInt32( 40 );
			this._napovedatelefon.Text = "";
			//Control properties
			this._napovedatelefon.BackColor = Color.FromArgb(-2830136 );
			this._napovedatelefon.ForeColor = Color.FromArgb(-16777216 );
			this._napovedatelefon.imageMode = "cStretchImage";
			this._napovedatelefon.Transparent = false;			//Control properties
			this._napovedatelefon.Enabled = true;
			this._napovedatelefon.Visible = true;
			//Control properties

			this._napovedatelefon.MyBitmap = Other.GetBitmapFromString("phone.jpg");

			this._napovedatelefon.Font = new Font(this._napovedatelefon.Font.Name, System.Convert.ToSingle(9), this._napovedatelefon.Font.Style);

			this._napovedatelefon.AddEvents();
			//Control collection
			this._form2.Controls.Add(this._napovedatelefon);
			this.htControls.Add("_napovedatelefon", this._napovedatelefon);

			//Control and properties initiation
			this._napoveda1 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._napoveda1.name = "_napoveda1";
			//Control properties
			this._napoveda1.Left = Convert.ToInt32( 5 );
			this._napoveda1.Top = Convert.ToInt32( 135 );
			this._napoveda1.Width = Convert.ToInt32( 50 );
			this._napoveda1.Height = Convert.ToInt32( 40 );
			this._napoveda1.Text = "";
			//Control properties
			this._napoveda1.BackColor = Color.FromArgb(-2830136 );
			this._napoveda1.ForeColor = Color.FromArgb(-16777216 );
			this._napoveda1.imageMode = "cStretchImage";
			this._napoveda1.Transparent = false;			//Control properties
			this._napoveda1.Enabled = true;
			this._napoveda1.Visible = true;
			//Control properties

			this._napoveda1.MyBitmap = Other.GetBitmapFromString("5050.jpg");

			this._napoveda1.Font = new Font(this._napoveda1.Font.Name, System.Convert.ToSingle(9), this._napoveda1.Font.Style);

			this._napoveda1.AddEvents();
			//Control collection
			this._form2.Controls.Add(this._napoveda1);
			this.htControls.Add("_napoveda1", this._napoveda1);

			//Control and properties initiation
			this._zvukrep = new EnhancedControls.CEnhancedTimer(this);
			//Control name
			this._zvukrep.name = "_zvukrep";
			//Control properties
			this._zvukrep.Enabled = false;
			// _zvuktimer_tick sets this interval from var_zvukdelay before enabling it, e.g. 13000
			// ms for the first band.
			this._zvukrep.Interval = Convert.ToInt32(1000);
			this._zvukrep.AddEvents();
			//Control collection
			this.htControls.Add("_zvukrep", this._zvukrep);

			//Control and properties initiation
			this._zvuktimer = new EnhancedControls.CEnhancedTimer(this);
			//Control name
			this._zvuktimer.name = "_zvuktimer";
			//Control properties
			this._zvuktimer.Enabled = false;
			// Delay of 3 seconds between a question opening, or a hint ending, and the start of
			// the background sound loop.
			this._zvuktimer.Interval = Convert.ToInt32(3000);
			this._zvuktimer.AddEvents();
			//Control collection
			this.htControls.Add("_zvuktimer", this._zvuktimer);

			//Control and properties initiation
			this._imagebutton12 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton12.name = "_imagebutton12";
			//Control properties
			this._imagebutton12.Left = Convert.ToInt32( 128 );
			this._imagebutton12.Top = Convert.ToInt32( 152 );
			this._imagebutton12.Width = Convert.ToInt32( 30 );
			this._imagebutton12.Height = Convert.ToInt32( 30 );
			// Shows the remaining seconds of var_cas; _timer2_tick rewrites it each second.
			this._imagebutton12.Text = " ";
			//Control properties
			this._imagebutton12.BackColor = Color.FromArgb(-2830136 );
			this._imagebutton12.ForeColor = Color.FromArgb(-1 );
			this._imagebutton12.imageMode = "cCenterImage";
			this._imagebutton12.Transparent = true;			//Control properties
			this._imagebutton12.Enabled = true;
			this._imagebutton12.Visible = true;
			//Control properties
this._imagebutton12.Font = new Font(this._imagebutton12.Font.Name, System.Convert.ToSingle(14), this._imagebutton12.Font.Style);
			this._imagebutton12.AddEvents();
			//Control collection
			this._form2.Controls.Add(this._imagebutton12);
			this.htControls.Add("_imagebutton12", this._imagebutton12);

			//Control and properties initiation
			this._timer2 = new EnhancedControls.CEnhancedTimer(this);
			//Control name
			this._timer2.name = "_timer2";
			//Control properties
			this._timer2.Enabled = false;
			this._timer2.Interval = Convert.ToInt32(1000);
			this._timer2.AddEvents();
			//Control collection
			this.htControls.Add("_timer2", this._timer2);

			//Control and properties initiation
			this._imagebutton11 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton11.name = "_imagebutton11";
			//Control properties
			this._imagebutton11.Left = Convert.ToInt32( 120 );
			this._imagebutton11.Top = Convert.ToInt32( 220 );
			this._imagebutton11.Width = Convert.ToInt32( 120 );
			this._imagebutton11.Height = Convert.ToInt32( 35 );
			this._imagebutton11.Text = "ImageButton8";
			//Control properties
			this._imagebutton11.BackColor = Color.FromArgb(-2830136 );
			this._imagebutton11.ForeColor = Color.FromArgb(-1 );
			this._imagebutton11.imageMode = "cStretchImage";
			this._imagebutton11.Transparent = false;			//Control properties
			this._imagebutton11.Enabled = true;
			this._imagebutton11.Visible = true;
			//Control properties

			this._imagebutton11.MyBitmap = Other.GetBitmapFromString("buttongame.jpg");

			this._imagebutton11.Font = new Font(this._imagebutton11.Font.Name, System.Convert.ToSingle(9), this._imagebutton11.Font.Style);

			this._imagebutton11.AddEvents();
			//Control collection
			this._form2.Controls.Add(this._imagebutton11);
			this.htControls.Add("_imagebutton11", this._imagebutton11);

			//Control and properties initiation
			this._imagebutton10 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton10.name = "_imagebutton10";
			//Control properties
			this._imagebutton10.Left = Convert.ToInt32( 0 );
			this._imagebutton10.Top = Convert.ToInt32( 220 );
			this._imagebutton10.Width = Convert.ToInt32( 120 );
			this._imagebutton10.Height = Convert.ToInt32( 35 );
			this._imagebutton10.Text = "ImageButton8";
			//Control properties
			this._imagebutton10.BackColor = Color.FromArgb(-2830136 );
			this._imagebutton10.ForeColor = Color.FromArgb(-1 );
			this._imagebutton10.imageMode = "cStretchImage";
			this._imagebutton10.Transparent = false;			//Control properties
			this._imagebutton10.Enabled = true;
			this._imagebutton10.Visible = true;
			//Control properties

			this._imagebutton10.MyBitmap = Other.GetBitmapFromString("buttongame.jpg");

			this._imagebutton10.Font = new Font(this._imagebutton10.Font.Name, System.Convert.ToSingle(9), this._imagebutton10.Font.Style);

			this._imagebutton10.AddEvents();
			//Control collection
			this._form2.Controls.Add(this._imagebutton10);
			this.htControls.Add("_imagebutton10", this._imagebutton10);

			//Control and properties initiation
			this._imagebutton9 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton9.name = "_imagebutton9";
			//Control properties
			this._imagebutton9.Left = Convert.ToInt32( 120 );
			this._imagebutton9.Top = Convert.ToInt32( 185 );
			this._imagebutton9.Width = Convert.ToInt32( 120 );
			this._imagebutton9.Height = Convert.ToInt32( 35 );
			this._imagebutton9.Text = "ImageButton8";
			//Control properties
			this._imagebutton9.BackColor = Color.FromArgb(-2830136 );
			this._imagebutton9.ForeColor = Color.FromArgb(-1 );
			this._imagebutton9.imageMode = "cStretchImage";
			this._imagebutton9.Transparent = false;			//Control properties
			this._imagebutton9.Enabled = true;
			this._imagebutton9.Visible = true;
			//Control properties

			this._imagebutton9.MyBitmap = Other.GetBitmapFromString("buttongame.jpg");

			this._imagebutton9.Font = new Font(this._imagebutton9.Font.Name, System.Convert.ToSingle(9), this._imagebutton9.Font.Style);

			this._imagebutton9.AddEvents();
			//Control collection
			this._form2.Controls.Add(this._imagebutton9);
			this.htControls.Add("_imagebutton9", this._imagebutton9);

			//Control and properties initiation
			this._imagebutton8 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton8.name = "_imagebutton8";
			//Control properties
			this._imagebutton8.Left = Convert.ToInt32( 0 );
			// The answer buttons form a 2 by 2 grid: _imagebutton8 and _imagebutton9 on the upper
			// row, _imagebutton10 and _imagebutton11 below, matching positions a, b, c and d.
			this._imagebutton8.Top = Convert.ToInt32( 185 );
			this._imagebutton8.Width = Convert.ToInt32( 120 );
			this._imagebutton8.Height = Convert.ToInt32( 35 );
			this._imagebutton8.Text = "ImageButton8";
			//Control properties
			this._imagebutton8.BackColor = Color.FromArgb(-2830136 );
			this._imagebutton8.ForeColor = Color.FromArgb(-1 );
			this._imagebutton8.imageMode = "cStretchImage";
			this._imagebutton8.Transparent = false;			//Control properties
			this._imagebutton8.Enabled = true;
			this._imagebutton8.Visible = true;
			//Control properties

			this._imagebutton8.MyBitmap = Other.GetBitmapFromString("buttongame.jpg");

			this._imagebutton8.Font = new Font(this._imagebutton8.Font.Name, System.Convert.ToSingle(9), this._imagebutton8.Font.Style);

			this._imagebutton8.AddEvents();
			//Control collection
			this._form2.Controls.Add(this._imagebutton8);
			this.htControls.Add("_imagebutton8", this._imagebutton8);

			//Control and properties initiation
			this._label1 = new EnhancedControls.CEnhancedLabel(this);
			//Control name
			this._label1.name = "_label1";
			//Control properties
			this._label1.Left = Convert.ToInt32( 10 );
			this._label1.Top = Convert.ToInt32( 10 );
			this._label1.Width = Convert.ToInt32( 220 );
			// _form2_show changes this font size for every question, from 14 down to 12 or 10 for
			// longer texts.
			this._label1.Height = Convert.ToInt32( 120 );
			this._label1.Text = "Label1";
			//Control properties
			this._label1.BackColor = Color.FromArgb(-16777216 );
			this._label1.ForeColor = Color.FromArgb(-1 );
			//Control properties
			this._label1.Enabled = true;
			this._label1.Visible = true;
			//Control properties
this._label1.Font = new Font(this._label1.Font.Name, System.Convert.ToSingle(14), this._label1.Font.Style);
			//Control collection
			this._form2.Controls.Add(this._label1);
			this.htControls.Add("_label1", this._label1);

			this._milionar = new EnhancedControls.CEnhancedForm(this);
			this._milionar.name = "_milionar";
			this._milionar.Text = "Milionář";
			this._milionar.BackColor = Color.FromArgb(-2302756 );
			this._milionar.graphics.FillRectangle(new SolidBrush(this._milionar.BackColor) ,0 , 0, this._milionar.Width, this._milionar.Height);this._milionar.MyBitmap = Other.GetBitmapFromString("gamescoreboard.jpg");
			this._milionar.AddEvents();
			//Control collection
			this.htControls.Add("_milionar", this._milionar);

			//Control and properties initiation
			this._imagebutton28 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton28.name = "_imagebutton28";
			//Control properties
			this._imagebutton28.Left = Convert.ToInt32( 65 );
			this._imagebutton28.Top = Convert.ToInt32( 30 );
			this._imagebutton28.Width = Convert.ToInt32( 125 );
			this._imagebutton28.Height = Convert.ToInt32( 20 );
			// Rung amounts as display text, from "10 000 000" at the top down to "1000" on
			// _imagebutton14; _milionar_show lights the rung for the current position.
			this._imagebutton28.Text = "10 000 000";
			//Control properties
			this._imagebutton28.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton28.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton28.imageMode = "cCenterImage";
			this._imagebutton28.Transparent = true;			//Control properties
			this._imagebutton28.Enabled = true;
			this._imagebutton28.Visible = true;
			//Control properties
this._imagebutton28.Font = new Font(this._imagebutton28.Font.Name, System.Convert.ToSingle(16), this._imagebutton28.Font.Style);
			this._imagebutton28.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton28);
			this.htControls.Add("_imagebutton28", this._imagebutton28);

			//Control and properties initiation
			this._imagebutton27 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton27.name = "_imagebutton27";
			//Control properties
			this._imagebutton27.Left = Convert.ToInt32( 120 );
			this._imagebutton27.Top = Convert.ToInt32( 85 );
			this._imagebutton27.Width = Convert.ToInt32( 100 );
			this._imagebutton27.Height = Convert.ToInt32( 20 );
			this._imagebutton27.Text = "5 000 000";
			//Control properties
			this._imagebutton27.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton27.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton27.imageMode = "cCenterImage";
			this._imagebutton27.Transparent = true;			//Control properties
			this._imagebutton27.Enabled = true;
			this._imagebutton27.Visible = true;
			//Control properties
this._imagebutton27.Font = new Font(this._imagebutton27.Font.Name, System.Convert.ToSingle(14), this._imagebutton27.Font.Style);
			this._imagebutton27.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton27);
			this.htControls.Add("_imagebutton27", this._imagebutton27);

			//Control and properties initiation
			this._imagebutton26 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton26.name = "_imagebutton26";
			//Control properties
			this._imagebutton26.Left = Convert.ToInt32( 120 );
			this._imagebutton26.Top = Convert.ToInt32( 105 );
			this._imagebutton26.Width = Convert.ToInt32( 100 );
			this._imagebutton26.Height = Convert.ToInt32( 20 );
			this._imagebutton26.Text = "2 500 000";
			//Control properties
			this._imagebutton26.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton26.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton26.imageMode = "cCenterImage";
			this._imagebutton26.Transparent = true;			//Control properties
			this._imagebutton26.Enabled = true;
			this._imagebutton26.Visible = true;
			//Control properties
this._imagebutton26.Font = new Font(this._imagebutton26.Font.Name, System.Convert.ToSingle(14), this._imagebutton26.Font.Style);
			this._imagebutton26.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton26);
			this.htControls.Add("_imagebutton26", this._imagebutton26);

			//Control and properties initiation
			this._imagebutton25 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton25.name = "_imagebutton25";
			//Control properties
			this._imagebutton25.Left = Convert.ToInt32( 120 );
			this._imagebutton25.Top = Convert.ToInt32( 125 );
			this._imagebutton25.Width = Convert.ToInt32( 100 );
			this._imagebutton25.Height = Convert.ToInt32( 20 );
			this._imagebutton25.Text = "1 250 000";
			//Control properties
			this._imagebutton25.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton25.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton25.imageMode = "cCenterImage";
			this._imagebutton25.Transparent = true;			//Control properties
			this._imagebutton25.Enabled = true;
			this._imagebutton25.Visible = true;
			//Control properties
this._imagebutton25.Font = new Font(this._imagebutton25.Font.Name, System.Convert.ToSingle(14), this._imagebutton25.Font.Style);
			this._imagebutton25.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton25);
			this.htControls.Add("_imagebutton25", this._imagebutton25);

			//Control and properties initiation
			this._imagebutton24 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton24.name = "_imagebutton24";
			//Control properties
			this._imagebutton24.Left = Convert.ToInt32( 128 );
			this._imagebutton24.Top = Convert.ToInt32( 145 );
			this._imagebutton24.Width = Convert.ToInt32( 85 );
			this._imagebutton24.Height = Convert.ToInt32( 20 );
			this._imagebutton24.Text = "640 000";
			//Control properties
			this._imagebutton24.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton24.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton24.imageMode = "cCenterImage";
			this._imagebutton24.Transparent = true;			//Control properties
			this._imagebutton24.Enabled = true;
			this._imagebutton24.Visible = true;
			//Control properties
this._imagebutton24.Font = new Font(this._imagebutton24.Font.Name, System.Convert.ToSingle(13), this._imagebutton24.Font.Style);
			this._imagebutton24.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton24);
			this.htControls.Add("_imagebutton24", this._imagebutton24);

			//Control and properties initiation
			this._imagebutton23 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton23.name = "_imagebutton23";
			//Control properties
			this._imagebutton23.Left = Convert.ToInt32( 125 );
			this._imagebutton23.Top = Convert.ToInt32( 165 );
			this._imagebutton23.Width = Convert.ToInt32( 85 );
			this._imagebutton23.Height = Convert.ToInt32( 20 );
			this._imagebutton23.Text = "320 000";
			//Control properties
			this._imagebutton23.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton23.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton23.imageMode = "cCenterImage";
			this._imagebutton23.Transparent = true;			//Control properties
			this._imagebutton23.Enabled = true;
			this._imagebutton23.Visible = true;
			//Control properties
this._imagebutton23.Font = new Font(this._imagebutton23.Font.Name, System.Convert.ToSingle(12), this._imagebutton23.Font.Style);
			this._imagebutton23.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton23);
			this.htControls.Add("_imagebutton23", this._imagebutton23);

			//Control and properties initiation
			this._imagebutton22 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton22.name = "_imagebutton22";
			//Control properties
			this._imagebutton22.Left = Convert.ToInt32( 125 );
			this._imagebutton22.Top = Convert.ToInt32( 185 );
			this._imagebutton22.Width = Convert.ToInt32( 85 );
			this._imagebutton22.Height = Convert.ToInt32( 20 );
			this._imagebutton22.Text = "160 000";
			//Control properties
			this._imagebutton22.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton22.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton22.imageMode = "cCenterImage";
			this._imagebutton22.Transparent = true;			//Control properties
			this._imagebutton22.Enabled = true;
			this._imagebutton22.Visible = true;
			//Control properties
this._imagebutton22.Font = new Font(this._imagebutton22.Font.Name, System.Convert.ToSingle(12), this._imagebutton22.Font.Style);
			this._imagebutton22.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton22);
			this.htControls.Add("_imagebutton22", this._imagebutton22);

			//Control and properties initiation
			this._imagebutton21 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton21.name = "_imagebutton21";
			//Control properties
			this._imagebutton21.Left = Convert.ToInt32( 20 );
			this._imagebutton21.Top = Convert.ToInt32( 85 );
			this._imagebutton21.Width = Convert.ToInt32( 85 );
			this._imagebutton21.Height = Convert.ToInt32( 20 );
			this._imagebutton21.Text = "80 000";
			//Control properties
			this._imagebutton21.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton21.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton21.imageMode = "cCenterImage";
			this._imagebutton21.Transparent = true;			//Control properties
			this._imagebutton21.Enabled = true;
			this._imagebutton21.Visible = true;
			//Control properties
this._imagebutton21.Font = new Font(this._imagebutton21.Font.Name, System.Convert.ToSingle(10), this._imagebutton21.Font.Style);
			this._imagebutton21.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton21);
			this.htControls.Add("_imagebutton21", this._imagebutton21);

			//Control and properties initiation
			this._imagebutton20 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton20.name = "_imagebutton20";
			//Control properties
			this._imagebutton20.Left = Convert.ToInt32( 20 );
			this._imagebutton20.Top = Convert.ToInt32( 100 );
			this._imagebutton20.Width = Convert.ToInt32( 85 );
			this._imagebutton20.Height = Convert.ToInt32( 20 );
			this._imagebutton20.Text = "40 000";
			//Control properties
			this._imagebutton20.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton20.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton20.imageMode = "cCenterImage";
			this._imagebutton20.Transparent = true;			//Control properties
			this._imagebutton20.Enabled = true;
			this._imagebutton20.Visible = true;
			//Control properties
this._imagebutton20.Font = new Font(this._imagebutton20.Font.Name, System.Convert.ToSingle(10), this._imagebutton20.Font.Style);
			this._imagebutton20.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton20);
			this.htControls.Add("_imagebutton20", this._imagebutton20);

			//Control and properties initiation
			this._imagebutton19 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton19.name = "_imagebutton19";
			//Control properties
			this._imagebutton19.Left = Convert.ToInt32( 20 );
			this._imagebutton19.Top = Convert.ToInt32( 115 );
			this._imagebutton19.Width = Convert.ToInt32( 85 );
			this._imagebutton19.Height = Convert.ToInt32( 20 );
			this._imagebutton19.Text = "20 000";
			//Control properties
			this._imagebutton19.BackColor = Color.FromArgb(-16777216 );
			this._imagebutton19.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton19.imageMode = "cCenterImage";
			this._imagebutton19.Transparent = true;			//Control properties
			this._imagebutton19.Enabled = true;
			this._imagebutton19.Visible = true;
			//Control properties
this._imagebutton19.Font = new Font(this._imagebutton19.Font.Name, System.Convert.ToSingle(10), this._imagebutton19.Font.Style);
			this._imagebutton19.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton19);
			this.htControls.Add("_imagebutton19", this._imagebutton19);

			//Control and properties initiation
			this._imagebutton18 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton18.name = "_imagebutton18";
			//Control properties
			this._imagebutton18.Left = Convert.ToInt32( 20 );
			this._imagebutton18.Top = Convert.ToInt32( 130 );
			this._imagebutton18.Width = Convert.ToInt32( 85 );
			this._imagebutton18.Height = Convert.ToInt32( 20 );
			this._imagebutton18.Text = "10 000";
			//Control properties
			this._imagebutton18.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton18.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton18.imageMode = "cCenterImage";
			this._imagebutton18.Transparent = true;			//Control properties
			this._imagebutton18.Enabled = true;
			this._imagebutton18.Visible = true;
			//Control properties
this._imagebutton18.Font = new Font(this._imagebutton18.Font.Name, System.Convert.ToSingle(10), this._imagebutton18.Font.Style);
			this._imagebutton18.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton18);
			this.htControls.Add("_imagebutton18", this._imagebutton18);

			//Control and properties initiation
			this._imagebutton17 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton17.name = "_imagebutton17";
			//Control properties
			this._imagebutton17.Left = Convert.ToInt32( 20 );
			this._imagebutton17.Top = Convert.ToInt32( 145 );
			this._imagebutton17.Width = Convert.ToInt32( 85 );
			this._imagebutton17.Height = Convert.ToInt32( 20 );
			this._imagebutton17.Text = "5000";
			//Control properties
			this._imagebutton17.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton17.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton17.imageMode = "cCenterImage";
			this._imagebutton17.Transparent = true;			//Control properties
			this._imagebutton17.Enabled = true;
			this._imagebutton17.Visible = true;
			//Control properties
this._imagebutton17.Font = new Font(this._imagebutton17.Font.Name, System.Convert.ToSingle(8), this._imagebutton17.Font.Style);
			this._imagebutton17.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton17);
			this.htControls.Add("_imagebutton17", this._imagebutton17);

			//Control and properties initiation
			this._imagebutton16 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton16.name = "_imagebutton16";
			//Control properties
			this._imagebutton16.Left = Convert.ToInt32( 20 );
			this._imagebutton16.Top = Convert.ToInt32( 160 );
			this._imagebutton16.Width = Convert.ToInt32( 85 );
			this._imagebutton16.Height = Convert.ToInt32( 20 );
			this._imagebutton16.Text = "3000";
			//Control properties
			this._imagebutton16.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton16.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton16.imageMode = "cCenterImage";
			this._imagebutton16.Transparent = true;			//Control properties
			this._imagebutton16.Enabled = true;
			this._imagebutton16.Visible = true;
			//Control properties
this._imagebutton16.Font = new Font(this._imagebutton16.Font.Name, System.Convert.ToSingle(8), this._imagebutton16.Font.Style);
			this._imagebutton16.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton16);
			this.htControls.Add("_imagebutton16", this._imagebutton16);

			//Control and properties initiation
			this._imagebutton15 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton15.name = "_imagebutton15";
			//Control properties
			this._imagebutton15.Left = Convert.ToInt32( 20 );
			this._imagebutton15.Top = Convert.ToInt32( 175 );
			this._imagebutton15.Width = Convert.ToInt32( 85 );
			this._imagebutton15.Height = Convert.ToInt32( 20 );
			this._imagebutton15.Text = "2000";
			//Control properties
			this._imagebutton15.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton15.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton15.imageMode = "cCenterImage";
			this._imagebutton15.Transparent = true;			//Control properties
			this._imagebutton15.Enabled = true;
			this._imagebutton15.Visible = true;
			//Control properties
this._imagebutton15.Font = new Font(this._imagebutton15.Font.Name, System.Convert.ToSingle(8), this._imagebutton15.Font.Style);
			this._imagebutton15.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton15);
			this.htControls.Add("_imagebutton15", this._imagebutton15);

			//Control and properties initiation
			this._imagebutton14 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton14.name = "_imagebutton14";
			//Control properties
			this._imagebutton14.Left = Convert.ToInt32( 20 );
			this._imagebutton14.Top = Convert.ToInt32( 190 );
			this._imagebutton14.Width = Convert.ToInt32( 85 );
			this._imagebutton14.Height = Convert.ToInt32( 20 );
			this._imagebutton14.Text = "1000";
			//Control properties
			this._imagebutton14.BackColor = Color.FromArgb(-4144960 );
			this._imagebutton14.ForeColor = Color.FromArgb(-16777216 );
			this._imagebutton14.imageMode = "cCenterImage";
			this._imagebutton14.Transparent = true;			//Control properties
			this._imagebutton14.Enabled = true;
			this._imagebutton14.Visible = true;
			//Control properties
this._imagebutton14.Font = new Font(this._imagebutton14.Font.Name, System.Convert.ToSingle(8), this._imagebutton14.Font.Style);
			this._imagebutton14.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton14);
			this.htControls.Add("_imagebutton14", this._imagebutton14);
		
						this._timer3 = new EnhancedControls.CEnhancedTimer(this);
			//Control name
			this._timer3.name = "_timer3";
			//Control properties
			this._timer3.Enabled = false;
			// _milionar_show replaces this interval with var_delay * 5000 before each start.
			this._timer3.Interval = Convert.ToInt32(1000);
			this._timer3.AddEvents();
			//Control collection
			this.htControls.Add("_timer3", this._timer3);

			//Control and properties initiation
			this._imagebutton13 = new EnhancedControls.CEnhancedImageButton(this);
			//Control name
			this._imagebutton13.name = "_imagebutton13";
			//Control properties
			this._imagebutton13.Left = Convert.ToInt32( 0 );
			// Message line of the prize ladder: success with the amount won, or the text of the
			// correct answer after a miss.
			this._imagebutton13.Top = Convert.ToInt32( 215 );
			this._imagebutton13.Width = Convert.ToInt32( 240 );
			this._imagebutton13.Height = Convert.ToInt32( 50 );
			this._imagebutton13.Text = "ImageButton13";
			//Control properties
			this._imagebutton13.BackColor = Color.FromArgb(-256 );
			this._imagebutton13.ForeColor = Color.FromArgb(-256 );
			this._imagebutton13.imageMode = "cCenterImage";
			this._imagebutton13.Transparent = true;			//Control properties
			this._imagebutton13.Enabled = true;
			this._imagebutton13.Visible = true;
			//Control properties
this._imagebutton13.Font = new Font(this._imagebutton13.Font.Name, System.Convert.ToSingle(11), this._imagebutton13.Font.Style);
			this._imagebutton13.AddEvents();
			//Control collection
			this._milionar.Controls.Add(this._imagebutton13);
			this.htControls.Add("_imagebutton13", this._imagebutton13);
		}//End Sub

		/// <summary>
		/// Runs when the menu closes: stops the menu clock and music, calls Sound with the folder
		/// path alone, and closes the intro and about screens.
		/// </summary>
		private string _form1_close()
		{
			try{
			// Convert.ToBoolean on "false".ToLower(cul) is simply false, and the same pattern with
			// "true" is true; every handler uses this form to switch timers and visibility.
			_zvukmenu.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_timer1.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( ""  ) ));
			_intro.close();
			_form7.close();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_form1_close");return "";}
		}//End Sub

		/// <summary>
		/// Shows the prize ladder after the suspense screen. It stops the question sounds, arms
		/// _timer3 to leave after var_delay * 5000 ms, resets all fifteen rungs to (0,0,0) and
		/// lights the rung for var_pozice. After a right answer it plays a band sound and shows the
		/// amount; after a wrong one it plays one of two sounds and names the correct answer.
		/// </summary>
		private string _milionar_show()
		{
			// These locals hide the fields of the same name, so this handler never touches the
			// stored answer texts a and b.
			string  var_a = "";

			string  var_b = "";
			try{
			_zvuktimer.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvukrep.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvukmenu.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			// With var_delay "1" the interval is 1 * 5000 = 5000 ms.
			_timer3.Interval = Convert.ToInt32((var_delay == "" ? 0 : double.Parse( var_delay , cul )) * 5000);
			_timer3.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton14.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton15.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton16.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton17.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton18.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton19.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton20.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton21.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton22.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton23.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton24.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton25.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton26.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton27.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			_imagebutton28.ForeColor =  Color.FromArgb( 0 , 0 , 0 )  ;
			bool var_f = false;

			// Switch idiom used throughout the file: the loop body runs once for any non-empty
			// value, matched or not. Only an empty subject with no match goes round again as "0",
			// so var_pozice "" is handled like "0" and gives 1000. A subject that "0" does not
			// match either, such as a letter, ends on the second pass.
			string tmp_33fc = var_pozice;
			while (true){
			if(tmp_33fc == "0")
			{
			// var_pozice has not been advanced yet when the ladder shows, so after the first right
			// answer it is still "0" and the rung lit is the 1000 one.
			var_kc = "1000";
			_imagebutton14.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "1")
			{
			var_kc = "2000";
			_imagebutton15.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "2")
			{
			var_kc = "3000";
			_imagebutton16.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "3")
			{
			var_kc = "5000";
			_imagebutton17.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "4")
			{
			var_kc = "10000";
			// Rung 18 (10 000) is drawn in (255,255,0) for positions 4 to 8, and rung 23 (320 000)
			// for positions 9 to 13, alongside the current rung in white; at positions 4 and 9 the
			// current rung is that one. These are the two guaranteed amounts the end screen pays.
			_imagebutton18.ForeColor =  Color.FromArgb( 255 , 255 , 0 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "5")
			{
			var_kc = "20000";
			_imagebutton19.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			_imagebutton18.ForeColor =  Color.FromArgb( 255 , 255 , 0 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "6")
			{
			var_kc = "40000";
			_imagebutton20.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			_imagebutton18.ForeColor =  Color.FromArgb( 255 , 255 , 0 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "7")
			{
			var_kc = "80000";
			_imagebutton21.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			_imagebutton18.ForeColor =  Color.FromArgb( 255 , 255 , 0 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "8")
			{
			var_kc = "160000";
			_imagebutton22.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			_imagebutton18.ForeColor =  Color.FromArgb( 255 , 255 , 0 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "9")
			{
			var_kc = "320000";
			_imagebutton23.ForeColor =  Color.FromArgb( 255 , 255 , 0 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "10")
			{
			var_kc = "640000";
			_imagebutton23.ForeColor =  Color.FromArgb( 255 , 255 , 0 )  ;
			_imagebutton24.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "11")
			{
			var_kc = "1250000";
			_imagebutton23.ForeColor =  Color.FromArgb( 255 , 255 , 0 )  ;
			_imagebutton25.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "12")
			{
			var_kc = "2500000";
			_imagebutton23.ForeColor =  Color.FromArgb( 255 , 255 , 0 )  ;
			_imagebutton26.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "13")
			{
			var_kc = "5000000";
			_imagebutton23.ForeColor =  Color.FromArgb( 255 , 255 , 0 )  ;
			_imagebutton27.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			var_f = true;
			}
			else if(tmp_33fc == "14")
			{
			var_kc = "10000000";
			_imagebutton28.ForeColor =  Color.FromArgb( 255 , 255 , 0 )  ;
			var_f = true;
			}
				if(var_f || tmp_33fc != "")
				{
					break;
				}
			tmp_33fc = "0";
			}
			_imagebutton13.Text =  ""  ;
			// var_vyhra "1" means the answer clicked on the question screen was right; an empty
			// value compares like "0" and takes the wrong-answer branch below.
			bool var_g = CompareEqual(var_vyhra,"1") ;
			if(var_g)
			{
			bool var_h = false;

			string tmp_33fe = var_pozice;
			while (true){
			// Positions 0 to 4, 5 to 9 and 10 to 15 each have their own success sound, the same
			// three bands _zvuktimer_tick uses for background sound.
			if(tmp_33fe == "0" || tmp_33fe == "1" || tmp_33fe == "2" || tmp_33fe == "3" || tmp_33fe == "4")
			{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "r1.wav"  ) ));
			var_h = true;
			}
			else if(tmp_33fe == "5" || tmp_33fe == "6" || tmp_33fe == "7" || tmp_33fe == "8" || tmp_33fe == "9")
			{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "r2.wav"  ) ));
			var_h = true;
			}
			else if(tmp_33fe == "10" || tmp_33fe == "11" || tmp_33fe == "12" || tmp_33fe == "13" || tmp_33fe == "14" || tmp_33fe == "15")
			{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "r3.wav"  ) ));
			var_h = true;
			}
				if(var_h || tmp_33fe != "")
				{
					break;
				}
			tmp_33fe = "0";
			}
			// A '\n' followed by '\r' splits the message over two lines; var_kc is the amount set
			// by the rung switch above.
			_imagebutton13.Text =  (  "Spravná odpověď!"  + '\n'.ToString(cul) + '\r'.ToString(cul) + "Získáváte "  + var_kc + " Kč"  )  ;
			}
			var_a = "0";
			var_g = CompareEqual(var_vyhra,"0") ;
			if(var_g)
			{
			// Next(1, 6) yields 1 to 5: values 1 to 3 play w1.wav and 4 or 5 play w2.wav, so the
			// "6" case is never drawn.
			var_a = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("1"),Convert.ToInt32("5")+1))).ToString(cul) ;
			bool var_i = false;

			string tmp_33ff = var_a;
			while (true){
			if(tmp_33ff == "1" || tmp_33ff == "2" || tmp_33ff == "3")
			{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "w1.wav"  ) ));
			var_i = true;
			}
			else if(tmp_33ff == "4" || tmp_33ff == "5" || tmp_33ff == "6")
			{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "w2.wav"  ) ));
			var_i = true;
			}
				if(var_i || tmp_33ff != "")
				{
					break;
				}
			tmp_33ff = "0";
			}
			var_b = "";
			bool var_j = false;

			string tmp_3400 = var_spravne;
			while (true){
			if(tmp_3400 == "a")
			{
			// The correct answer is read back from the button at the shuffled slot named in
			// var_spravne, so the text matches what the player saw on the question screen.
			var_b = _imagebutton8.Text;
			var_j = true;
			}
			else if(tmp_3400 == "b")
			{
			var_b = _imagebutton9.Text;
			var_j = true;
			}
			else if(tmp_3400 == "c")
			{
			var_b = _imagebutton10.Text;
			var_j = true;
			}
			else if(tmp_3400 == "d")
			{
			var_b = _imagebutton11.Text;
			var_j = true;
			}
				if(var_j || tmp_3400 != "")
				{
					break;
				}
			tmp_3400 = "0";
			}
			_imagebutton13.Text =  (  "Toto je špatná odpověd...."  + '\n'.ToString(cul) + '\r'.ToString(cul) + "Spravně bylo: "  + var_b + "..."  )  ;
			}
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_milionar_show");return "";}
		}//End Sub

		/// <summary>
		/// Prepares the menu: plays menu.wav, labels the buttons, starts the clock and music
		/// timers, stops the question timers, and clears var_byla so the next game may draw any
		/// question.
		/// </summary>
		private string _form1_show()
		{
			try{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "menu.wav"  ) ));
			_imagebutton1.Text =  "Nová hra"  ;
			_imagebutton3.Text =  "Hiscores"  ;
			_imagebutton4.Text =  "Konec"  ;
			_imagebutton5.Text =  "Milionář 1.0 (C)2009 Jan Evletro"  ;
			_timer1.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_zvukmenu.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_timer2.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvuktimer.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvukrep.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_b = "0";
			// Counts with a double var_i and mirrors it into the field var_b as text, and the body
			// indexes with var_b, so the passes clear slots 0 to 16, all 17 of var_byla. Because
			// var_b is a shared field, it ends here as "17".
			for (double var_i = (var_b == "" ? 0 : double.Parse( var_b , cul )); var_i <= 16; var_i = var_i + 1, var_b = var_i.ToString(cul))
			{
			  var_byla[ (int)(var_b == "" ? 0 : double.Parse( var_b , cul )) ] = "0";
			};//End For
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_form1_show");return "";}
		}//End Sub

		/// <summary>
		/// Registered in htSubs but performs no work when the intro closes.
		/// </summary>
		private string _intro_close()
		{
			try{
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_intro_close");return "";}
		}//End Sub

		/// <summary>
		/// Advances to the next rung after a right answer and reopens the question screen. A wrong
		/// answer keeps the position, which the end screen pays from. var_cas and var_vyhra are
		/// reset so the next question starts with a full clock and no win.
		/// </summary>
		private string _milionar_close()
		{
			try{
			_timer3.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_cas = "60";
			// Adds 1 only when CompareEqual(var_vyhra, "1") holds: "3" after a win becomes "4",
			// while after a loss it stays "3". An empty var_pozice parses as 0.
			var_pozice = ((var_pozice == "" ? 0 : double.Parse( var_pozice , cul )) + (CompareEqual(var_vyhra,"1") ? 1 : 0)).ToString(cul) ;
			var_vyhra = "0";
			_form2.show();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_milionar_close");return "";}
		}//End Sub

		/// <summary>
		/// Saves the typed name with the current date and time as one line at the end of
		/// Hiscore.ami, hides the entry controls, then reads the whole file back into _textbox1 so
		/// the new line shows at once.
		/// </summary>
		private string _imagebutton34_click()
		{
			// All six are locals that hide the fields of the same name, so saving a score leaves
			// the question answers untouched.
			string  var_a = "";

			string  var_b = "";

			string  var_c = "";

			string  var_d = "";

			string  var_e = "";

			string  var_f = "";
			try{
			var_name = _textbox2.Text;
			// An empty box stores a fixed fallback name instead of an empty line.
			bool var_g = (_textbox2.Text == "") ;
			if(var_g)
			{
			var_name = "neznámý";
			}
			// Names longer than 15 characters are cut to their first 15: the loop copies indexes 0
			// to 14 one character at a time, so a 20-character name keeps characters 0 to 14 and
			// drops the last five.
			var_g = (_textbox2.Text.Length > Convert.ToInt32("15")) ;
			if(var_g)
			{
			var_f = "";
			var_name = "";
			var_d = "0";
			for (double var_i = (var_d == "" ? 0 : double.Parse( var_d , cul )); var_i <= 14; var_i = var_i + 1, var_d = var_i.ToString(cul))
			{
			  var_f = ( _textbox2.Text[ (int)(var_d == "" ? 0 : double.Parse( var_d , cul )) ] ).ToString(cul) ;
			  var_name = var_name + var_f;
			};//End For
			}
			// Opens the high score file under the key "con1" and writes the name, the word "dne",
			// and the date and time in the MM/dd/yyyy and HH:mm formats with cul.
			htStreams.Add("con1", new CStreamWriter(System.IO.Path.Combine( b4pdir , ( "Hiscore.ami"  ) ), true, System.Text.Encoding.UTF8));
			((System.IO.StreamWriter)htStreams[ "con1" ]).WriteLine(var_name + " dne " + ( System.DateTime.Now ).ToString( dateFormat , cul ) + " " + ( System.DateTime.Now ).ToString( timeFormat , cul ) );
			// The writer is closed and its key removed before the reader below opens the same file
			// under "cn1".
			var_g = htStreams.Contains("con1") ;
			if(var_g)
			{
			((IStream)htStreams["con1"]).Close();
			htStreams.Remove("con1");
			GC.Collect();
			}
			_imagebutton34.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton33.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_textbox2.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_e = "";
			var_a = "";
			var_c = "";
			htStreams.Add("cn1", new CStreamReader(System.IO.Path.Combine( b4pdir , ( "Hiscore.ami"  ) ), System.Text.Encoding.UTF8));
			// Reads to the end, turning a null line into the "@eof@" marker. Each line is appended
			// after a CRLF, and the marker adds one last empty entry, so a file with lines X and Y
			// gives CRLF X CRLF Y CRLF. A line whose text is exactly "@eof@" also ends the loop.
			while (true)
			{
			string tmp_3407 = ( (System.IO.StreamReader)htStreams["cn1"] ).ReadLine();
			var_b = tmp_3407;
			var_a = tmp_3407==null?"@eof@":var_b;
			var_c = var_a;
			var_g = CompareEqual(var_a,"@eof@") ;
			if(var_g)
			{
			var_c = "";
			}
			var_e = var_e + '\r'.ToString(cul) + '\n'.ToString(cul) + var_c;
			var_g = CompareEqual(var_a,"@eof@") ;
			if(var_g) break;
			};//End While
			_textbox1.Text = var_e;
			var_g = htStreams.Contains("cn1") ;
			if(var_g)
			{
			((IStream)htStreams["cn1"]).Close();
			htStreams.Remove("cn1");
			GC.Collect();
			}
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_imagebutton34_click");return "";}
		}//End Sub

		/// <summary>
		/// Plays intro.wav and starts _introtimer, whose ticks drive the whole splash sequence;
		/// var_coldstart becomes "1" here.
		/// </summary>
		private string _intro_show()
		{
			try{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "intro.wav"  ) ));
			_introtimer.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			var_coldstart = "1";
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_intro_show");return "";}
		}//End Sub

		/// <summary>
		/// Recolors the menu every 100 ms. The footer button gets channels from 0 to 254, while the
		/// three main buttons get channels from 200 to 254 so they stay light; _imagebutton6 shows
		/// the time and the date with a run of spaces between them.
		/// </summary>
		private string _timer1_tick()
		{
			try{
			_imagebutton5.ForeColor =  Color.FromArgb( (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("0"),Convert.ToInt32("255")))) ,  (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("0"),Convert.ToInt32("255")))) ,  (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("0"),Convert.ToInt32("255")))) )  ;
			_imagebutton1.ForeColor =  Color.FromArgb( (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("200"),Convert.ToInt32("255")))) ,  (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("200"),Convert.ToInt32("255")))) ,  (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("200"),Convert.ToInt32("255")))) )  ;
			_imagebutton3.ForeColor =  Color.FromArgb( (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("200"),Convert.ToInt32("255")))) ,  (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("200"),Convert.ToInt32("255")))) ,  (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("200"),Convert.ToInt32("255")))) )  ;
			_imagebutton4.ForeColor =  Color.FromArgb( (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("200"),Convert.ToInt32("255")))) ,  (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("200"),Convert.ToInt32("255")))) ,  (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("200"),Convert.ToInt32("255")))) )  ;
			_imagebutton6.Text =  ( System.DateTime.Now ).ToString( timeFormat , cul ) + "                "  + ( System.DateTime.Now ).ToString( dateFormat , cul ) + ""  ;
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_timer1_tick");return "";}
		}//End Sub

		/// <summary>
		/// Restarts menu.wav every 29 seconds while _zvukmenu runs.
		/// </summary>
		private string _zvukmenu_tick()
		{
			try{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "menu.wav"  ) ));
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_zvukmenu_tick");return "";}
		}//End Sub

		/// <summary>
		/// Starts a new game: stops the menu flicker, resets the position, the win flag, the amount
		/// and the three hint flags, makes every hint button visible and enabled again and opens
		/// the question screen. var_byla was cleared by _form1_show when the menu appeared.
		/// </summary>
		private string _imagebutton1_click()
		{
			try{
			_timer1.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_pozice = "0";
			var_vyhra = "0";
			var_kc = "0";
			var_napoveda = "0";
			var_napovedatel = "0";
			var_napovedapub = "0";
			_napovedapublikum.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_napovedapublikum.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_napovedatelefon.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_napovedatelefon.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_napoveda1.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_napoveda1.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_napovedatelefon.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_napovedatelefon.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_form2.show();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_imagebutton1_click");return "";}
		}//End Sub

		/// <summary>
		/// Removes two wrong answers. The question sounds and countdown pause, a draw picks one of
		/// three removal patterns, and for each correct letter the pattern blanks and disables two
		/// other buttons; checked case by case, the correct button is never among them. The hint is
		/// then marked used and hidden, and the sounds and countdown resume, with var_cas not
		/// reset.
		/// </summary>
		private string _napoveda1_click()
		{
			string  var_a = "";
			try{
			_zvukrep.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvuktimer.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_timer2.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "5050.wav"  ) ));
			var_a = "0";
			// Next(1, 10) yields 1 to 9; 1 to 3, 4 to 6 and 7 to 9 each select a pattern, and the
			// "10" case is never drawn. Example: a draw of 5 with var_spravne "b" clears
			// _imagebutton8 and _imagebutton10, leaving b and d.
			var_a = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("1"),Convert.ToInt32("10")))).ToString(cul) ;
			bool var_b = false;

			string tmp_3425 = var_a;
			while (true){
			if(tmp_3425 == "1" || tmp_3425 == "2" || tmp_3425 == "3")
			{
			bool var_c = false;

			string tmp_3426 = var_spravne;
			while (true){
			if(tmp_3426 == "a")
			{
			_imagebutton9.Text =  ""  ;
			_imagebutton10.Text =  ""  ;
			_imagebutton9.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton10.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_c = true;
			}
			else if(tmp_3426 == "b")
			{
			_imagebutton8.Text =  ""  ;
			_imagebutton11.Text =  ""  ;
			_imagebutton8.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton11.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_c = true;
			}
			else if(tmp_3426 == "c")
			{
			_imagebutton8.Text =  ""  ;
			_imagebutton9.Text =  ""  ;
			_imagebutton8.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton9.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_c = true;
			}
			else if(tmp_3426 == "d")
			{
			_imagebutton9.Text =  ""  ;
			_imagebutton10.Text =  ""  ;
			_imagebutton9.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton10.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_c = true;
			}
				if(var_c || tmp_3426 != "")
				{
					break;
				}
			tmp_3426 = "0";
			}
			var_b = true;
			}
			else if(tmp_3425 == "4" || tmp_3425 == "5" || tmp_3425 == "6")
			{
			bool var_d = false;

			string tmp_3427 = var_spravne;
			while (true){
			if(tmp_3427 == "a")
			{
			_imagebutton10.Text =  ""  ;
			_imagebutton11.Text =  ""  ;
			_imagebutton10.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton11.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_d = true;
			}
			else if(tmp_3427 == "b")
			{
			_imagebutton8.Text =  ""  ;
			_imagebutton10.Text =  ""  ;
			_imagebutton8.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton10.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_d = true;
			}
			else if(tmp_3427 == "c")
			{
			_imagebutton8.Text =  ""  ;
			_imagebutton11.Text =  ""  ;
			_imagebutton8.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton11.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_d = true;
			}
			else if(tmp_3427 == "d")
			{
			_imagebutton8.Text =  ""  ;
			_imagebutton9.Text =  ""  ;
			_imagebutton8.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton9.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_d = true;
			}
				if(var_d || tmp_3427 != "")
				{
					break;
				}
			tmp_3427 = "0";
			}
			var_b = true;
			}
			else if(tmp_3425 == "7" || tmp_3425 == "8" || tmp_3425 == "9" || tmp_3425 == "10")
			{
			bool var_e = false;

			string tmp_3428 = var_spravne;
			while (true){
			if(tmp_3428 == "a")
			{
			_imagebutton9.Text =  ""  ;
			_imagebutton10.Text =  ""  ;
			_imagebutton9.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton10.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_e = true;
			}
			else if(tmp_3428 == "b")
			{
			_imagebutton10.Text =  ""  ;
			_imagebutton11.Text =  ""  ;
			_imagebutton10.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton11.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_e = true;
			}
			else if(tmp_3428 == "c")
			{
			_imagebutton9.Text =  ""  ;
			_imagebutton11.Text =  ""  ;
			_imagebutton9.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton11.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_e = true;
			}
			else if(tmp_3428 == "d")
			{
			_imagebutton8.Text =  ""  ;
			_imagebutton10.Text =  ""  ;
			_imagebutton8.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton10.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_e = true;
			}
				if(var_e || tmp_3428 != "")
				{
					break;
				}
			tmp_3428 = "0";
			}
			var_b = true;
			}
				if(var_b || tmp_3425 != "")
				{
					break;
				}
			tmp_3425 = "0";
			}
			var_napoveda = "1";
			_napoveda1.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_napoveda1.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			// Re-enabling _zvuktimer restarts its 3-second delay, after which _zvuktimer_tick
			// starts the band loop again.
			_zvukrep.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_zvuktimer.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_timer2.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_napoveda1_click");return "";}
		}//End Sub

		/// <summary>
		/// Replays the question background file chosen by _zvuktimer_tick, at the interval it set.
		/// </summary>
		private string _zvukrep_tick()
		{
			try{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( var_zvuks  ) ));
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_zvukrep_tick");return "";}
		}//End Sub

		/// <summary>
		/// Runs once, 3 seconds after being enabled: it plays the background file for the current
		/// band, stores the file in var_zvuks and its repeat time in var_zvukdelay, starts _zvukrep
		/// and then disables itself. Example: var_pozice "7" picks ot2.wav and sets _zvukrep to 30
		/// * 1000 = 30000 ms.
		/// </summary>
		private string _zvuktimer_tick()
		{
			try{
			bool var_b = false;

			string tmp_342b = var_pozice;
			while (true){
			if(tmp_342b == "0" || tmp_342b == "1" || tmp_342b == "2" || tmp_342b == "3" || tmp_342b == "4")
			{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "ot1.wav"  ) ));
			var_zvukdelay = "13";
			var_zvuks = "ot1.wav";
			var_b = true;
			}
			else if(tmp_342b == "5" || tmp_342b == "6" || tmp_342b == "7" || tmp_342b == "8" || tmp_342b == "9")
			{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "ot2.wav"  ) ));
			var_zvukdelay = "30";
			var_zvuks = "ot2.wav";
			var_b = true;
			}
			else if(tmp_342b == "10" || tmp_342b == "11" || tmp_342b == "12" || tmp_342b == "13" || tmp_342b == "14" || tmp_342b == "15")
			{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "ot3.wav"  ) ));
			var_zvukdelay = "7";
			var_zvuks = "ot3.wav";
			var_b = true;
			}
				if(var_b || tmp_342b != "")
				{
					break;
				}
			tmp_342b = "0";
			}
			// Example: var_zvukdelay "7" for positions 10 to 15 gives 7000 ms between replays.
			_zvukrep.Interval = Convert.ToInt32((var_zvukdelay == "" ? 0 : double.Parse( var_zvukdelay , cul )) * 1000);
			_zvukrep.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_zvuktimer.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_zvuktimer_tick");return "";}
		}//End Sub

		/// <summary>
		/// Answer click for the top-left button, position "a": marks a win when var_spravne is "a",
		/// stores the button text for the suspense screen and opens it. var_vyhra is reset first,
		/// so an earlier win never carries over.
		/// </summary>
		private string _imagebutton8_click()
		{
			try{
			var_vyhra = "0";
			var_napinani = _imagebutton8.Text;
			if(CompareEqual(var_spravne,"a"))
			{
			var_vyhra = "1";
			}
			_napinani.show();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_imagebutton8_click");return "";}
		}//End Sub

		/// <summary>
		/// Same as _imagebutton8_click for position "b"; _imagebutton10_click and
		/// _imagebutton11_click do the same for "c" and "d".
		/// </summary>
		private string _imagebutton9_click()
		{
			try{
			var_vyhra = "0";
			if(CompareEqual(var_spravne,"b"))
			{
			var_vyhra = "1";
			}
			var_napinani = _imagebutton9.Text;
			_napinani.show();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_imagebutton9_click");return "";}
		}//End Sub

		private string _imagebutton10_click()
		{
			try{
			var_vyhra = "0";
			if(CompareEqual(var_spravne,"c"))
			{
			var_vyhra = "1";
			}
			var_napinani = _imagebutton10.Text;
			_napinani.show();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_imagebutton10_click");return "";}
		}//End Sub

		private string _imagebutton11_click()
		{
			try{
			var_vyhra = "0";
			if(CompareEqual(var_spravne,"d"))
			{
			var_vyhra = "1";
			}
			var_napinani = _imagebutton11.Text;
			_napinani.show();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_imagebutton11_click");return "";}
		}//End Sub

		/// <summary>
		/// Suspense screen: stops the question sounds and the countdown, shows the chosen answer,
		/// picks a wait time and music from the position, and arms _timer4, whose tick closes this
		/// screen and leads on to the prize ladder.
		/// </summary>
		private string _napinani_show()
		{
			try{
			_zvukrep.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvuktimer.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_timer2.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton30.Text = var_napinani;
			bool var_b = false;

			string tmp_343c = var_pozice;
			while (true){
			if(tmp_343c == "0" || tmp_343c == "1" || tmp_343c == "2" || tmp_343c == "3" || tmp_343c == "4")
			{
			// Early positions wait 1 second with no music; var_nhudba "" makes the check below
			// skip the Sound call.
			var_ncas = "1";
			var_nhudba = "";
			var_b = true;
			}
			else if(tmp_343c == "5" || tmp_343c == "6" || tmp_343c == "7" || tmp_343c == "8" || tmp_343c == "9")
			{
			// Next(4, 8) gives 4 to 7 seconds; the later bands draw 5 to 8, 9 to 13 and 12 to 16
			// seconds, and position 15 waits a fixed 19.
			var_ncas = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("4"),Convert.ToInt32("8")))).ToString(cul) ;
			var_nhudba = "napinani.wav";
			var_b = true;
			}
			else if(tmp_343c == "10" || tmp_343c == "11")
			{
			var_ncas = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("5"),Convert.ToInt32("9")))).ToString(cul) ;
			var_nhudba = "napinani2.wav";
			var_b = true;
			}
			else if(tmp_343c == "12" || tmp_343c == "13")
			{
			var_ncas = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("9"),Convert.ToInt32("14")))).ToString(cul) ;
			var_nhudba = "napinani2.wav";
			var_b = true;
			}
			else if(tmp_343c == "14")
			{
			var_ncas = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("12"),Convert.ToInt32("17")))).ToString(cul) ;
			var_nhudba = "napinani2.wav";
			var_b = true;
			}
			else if(tmp_343c == "15")
			{
			var_ncas = "19";
			var_nhudba = "napinani2.wav";
			var_b = true;
			}
				if(var_b || tmp_343c != "")
				{
					break;
				}
			tmp_343c = "0";
			}
			bool var_c = !( CompareEqual(var_nhudba,"")  ) ;
			if(var_c)
			{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( var_nhudba  ) ));
			}
			// Example: var_ncas "6" sets 6000 ms before _timer4 fires.
			_timer4.Interval = Convert.ToInt32((var_ncas == "" ? 0 : double.Parse( var_ncas , cul )) * 1000);
			_timer4.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_napinani_show");return "";}
		}//End Sub

		/// <summary>
		/// Opens the end screen as a high score viewer: with var_pozice "0" the payout reads 0 and
		/// the name entry stays hidden.
		/// </summary>
		private string _imagebutton3_click()
		{
			try{
			var_pozice = "0";
			_milionarkonec.show();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_imagebutton3_click");return "";}
		}//End Sub

		/// <summary>
		/// Audience hint: pauses the question sounds and countdown, draws four percentages, appends
		/// one to each answer's text and then restarts the timers. The largest share var_c is 60 to
		/// 89; each smaller share is drawn from what is left, with its upper bound reduced to leave
		/// room for the shares after it.
		/// </summary>
		private string _napovedapublikum_click()
		{
			// Locals that hide the answer fields; here they carry the shares and what is left
			// over, not answer texts.
			string  var_a = "";

			string  var_b = "";

			string  var_c = "";

			string  var_d = "";

			string  var_e = "";

			string  var_f = "";
			try{
			_zvukrep.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvuktimer.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_timer2.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "5050.wav"  ) ));
			var_c = "0";
			var_e = "0";
			var_d = "0";
			var_a = "0";
			var_b = "0";
			// Example: var_c 70 leaves var_b 30, so var_e is drawn from 1 to 24; with var_e 10,
			// var_b is 20 and var_d comes from 1 to 17; with var_d 5, var_b is 15 and var_a comes
			// from 1 to 13. Even with var_c 89 every upper bound stays above the lower bound of 1,
			// so no draw gets an empty range.
			var_c = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("60"),Convert.ToInt32("90")))).ToString(cul) ;
			var_b = ( (100) - ( (var_c == "" ? 0 : double.Parse( var_c , cul )) ) ).ToString(cul) ;
			var_e = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("1"),Convert.ToInt32((var_b == "" ? 0 : double.Parse( var_b , cul )) - 5)))).ToString(cul) ;
			var_b = ( (100) - ( (var_c == "" ? 0 : double.Parse( var_c , cul )) ) - ( (var_e == "" ? 0 : double.Parse( var_e , cul )) ) ).ToString(cul) ;
			var_d = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("1"),Convert.ToInt32((var_b == "" ? 0 : double.Parse( var_b , cul )) - 2)))).ToString(cul) ;
			var_b = ( (100) - ( (var_c == "" ? 0 : double.Parse( var_c , cul )) ) - ( (var_e == "" ? 0 : double.Parse( var_e , cul )) ) - ( (var_d == "" ? 0 : double.Parse( var_d , cul )) ) ).ToString(cul) ;
			var_a = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("1"),Convert.ToInt32((var_b == "" ? 0 : double.Parse( var_b , cul )) - 1)))).ToString(cul) ;
			var_f = "0";
			// Draws 1..9. Values 1..6 use the first layout of shares, which gives var_c to the
			// correct answer. Values 7..9 use the second, which gives var_c to a wrong answer.
			var_f = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("1"),Convert.ToInt32("10")))).ToString(cul) ;
			bool var_g = false;

			string tmp_343e = var_f;
			while (true){
			if(tmp_343e == "1" || tmp_343e == "2" || tmp_343e == "3" || tmp_343e == "4" || tmp_343e == "5" || tmp_343e == "6")
			{
			bool var_h = false;

			string tmp_343f = var_spravne;
			while (true){
			if(tmp_343f == "a")
			{
			// In the first layout var_c goes to the correct button, and the other three shares
			// fill the remaining buttons left to right in the order var_e, var_d, var_a.
			_imagebutton8.Text =  _imagebutton8.Text + " "  + var_c + "%"  ;
			_imagebutton9.Text =  _imagebutton9.Text + " "  + var_e + "%"  ;
			_imagebutton10.Text =  _imagebutton10.Text + " "  + var_d + "%"  ;
			_imagebutton11.Text =  _imagebutton11.Text + " "  + var_a + "%"  ;
			var_h = true;
			}
			else if(tmp_343f == "b")
			{
			_imagebutton8.Text =  _imagebutton8.Text + " "  + var_e + "%"  ;
			_imagebutton9.Text =  _imagebutton9.Text + " "  + var_c + "%"  ;
			_imagebutton10.Text =  _imagebutton10.Text + " "  + var_d + "%"  ;
			_imagebutton11.Text =  _imagebutton11.Text + " "  + var_a + "%"  ;
			var_h = true;
			}
			else if(tmp_343f == "c")
			{
			_imagebutton8.Text =  _imagebutton8.Text + " "  + var_e + "%"  ;
			_imagebutton9.Text =  _imagebutton9.Text + " "  + var_d + "%"  ;
			_imagebutton10.Text =  _imagebutton10.Text + " "  + var_c + "%"  ;
			_imagebutton11.Text =  _imagebutton11.Text + " "  + var_a + "%"  ;
			var_h = true;
			}
			else if(tmp_343f == "d")
			{
			_imagebutton8.Text =  _imagebutton8.Text + " "  + var_e + "%"  ;
			_imagebutton9.Text =  _imagebutton9.Text + " "  + var_d + "%"  ;
			_imagebutton10.Text =  _imagebutton10.Text + " "  + var_a + "%"  ;
			_imagebutton11.Text =  _imagebutton11.Text + " "  + var_c + "%"  ;
			var_h = true;
			}
				if(var_h || tmp_343f != "")
				{
					break;
				}
			tmp_343f = "0";
			}
			var_g = true;
			}
			else if(tmp_343e == "7" || tmp_343e == "8" || tmp_343e == "9" || tmp_343e == "10")
			{
			bool var_i = false;

			string tmp_3440 = var_spravne;
			while (true){
			if(tmp_3440 == "a")
			{
			// Here var_c lands on a wrong button: for "a" it goes to b, for "c" to d, and for "b"
			// and "d" to a.
			_imagebutton8.Text =  _imagebutton8.Text + " "  + var_d + "%"  ;
			_imagebutton9.Text =  _imagebutton9.Text + " "  + var_c + "%"  ;
			_imagebutton10.Text =  _imagebutton10.Text + " "  + var_a + "%"  ;
			_imagebutton11.Text =  _imagebutton11.Text + " "  + var_e + "%"  ;
			var_i = true;
			}
			else if(tmp_3440 == "b")
			{
			_imagebutton8.Text =  _imagebutton8.Text + " "  + var_c + "%"  ;
			_imagebutton9.Text =  _imagebutton9.Text + " "  + var_e + "%"  ;
			_imagebutton10.Text =  _imagebutton10.Text + " "  + var_d + "%"  ;
			_imagebutton11.Text =  _imagebutton11.Text + " "  + var_a + "%"  ;
			var_i = true;
			}
			else if(tmp_3440 == "c")
			{
			_imagebutton8.Text =  _imagebutton8.Text + " "  + var_e + "%"  ;
			_imagebutton9.Text =  _imagebutton9.Text + " "  + var_d + "%"  ;
			_imagebutton10.Text =  _imagebutton10.Text + " "  + var_a + "%"  ;
			_imagebutton11.Text =  _imagebutton11.Text + " "  + var_c + "%"  ;
			var_i = true;
			}
			else if(tmp_3440 == "d")
			{
			_imagebutton8.Text =  _imagebutton8.Text + " "  + var_c + "%"  ;
			_imagebutton9.Text =  _imagebutton9.Text + " "  + var_e + "%"  ;
			_imagebutton10.Text =  _imagebutton10.Text + " "  + var_d + "%"  ;
			_imagebutton11.Text =  _imagebutton11.Text + " "  + var_a + "%"  ;
			var_i = true;
			}
				if(var_i || tmp_3440 != "")
				{
					break;
				}
			tmp_3440 = "0";
			}
			var_g = true;
			}
				if(var_g || tmp_343e != "")
				{
					break;
				}
			tmp_343e = "0";
			}
			// Marks the hint used and hides it; _form2_show keeps it hidden for the rest of the
			// game.
			var_napovedapub = "1";
			_napovedapublikum.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_napovedapublikum.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvukrep.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_zvuktimer.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_timer2.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_napovedapublikum_click");return "";}
		}//End Sub

		/// <summary>
		/// Phone hint: marks it used, hides its button, starts the 100 ms flicker and a one-shot
		/// _teltimer of Next(8, 15) * 1000, that is 8 to 14 seconds, pauses the question sounds and
		/// countdown, and plays tel.wav.
		/// </summary>
		private string _napovedatelefon_click()
		{
			try{
			var_napovedatel = "1";
			_napovedatelefon.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_teleftimer.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_teltimer.Interval = Convert.ToInt32(System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("8"),Convert.ToInt32("15")))) * 1000);
			_teltimer.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_zvukrep.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvuktimer.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_timer2.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "tel.wav"  ) ));
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_napovedatelefon_click");return "";}
		}//End Sub

		/// <summary>
		/// During the call, hides one answer button at random every 100 ms and shows the other
		/// three, so the buttons flicker. Next(1, 5) yields 1 to 4, one value per button, and the
		/// "0" match is never drawn.
		/// </summary>
		private string _teleftimer_tick()
		{
			string  var_a = "";
			try{
			var_a = "0";
			var_a = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("1"),Convert.ToInt32("5")))).ToString(cul) ;
			bool var_b = false;

			string tmp_3449 = var_a;
			while (true){
			if(tmp_3449 == "0" || tmp_3449 == "1")
			{
			_imagebutton8.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton9.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton10.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton11.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			var_b = true;
			}
			else if(tmp_3449 == "2")
			{
			_imagebutton8.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton9.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton10.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton11.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			var_b = true;
			}
			else if(tmp_3449 == "3")
			{
			_imagebutton8.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton9.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton10.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton11.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			var_b = true;
			}
			else if(tmp_3449 == "4")
			{
			_imagebutton8.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton9.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton10.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton11.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_b = true;
			}
				if(var_b || tmp_3449 != "")
				{
					break;
				}
			tmp_3449 = "0";
			}
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_teleftimer_tick");return "";}
		}//End Sub

		/// <summary>
		/// Ends the call: plays telend.wav, stops the flicker, resumes the sounds and countdown,
		/// makes all four answers visible and greys three of them to (100,100,100), leaving one as
		/// it was as the suggested answer. It then disables itself, so it fires once per use.
		/// </summary>
		private string _teltimer_tick()
		{
			string  var_a = "";
			try{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "telend.wav"  ) ));
			_teleftimer.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvukrep.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_zvuktimer.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_timer2.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton8.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton9.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton10.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton11.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			var_a = "0";
			// Draws 1 to 9: values 1 to 6 leave the correct button ungreyed, while 7 to 9 leave a
			// wrong one, with "a" leaving b, "b" and "d" leaving c, and "c" leaving a.
			var_a = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("1"),Convert.ToInt32("10")))).ToString(cul) ;
			bool var_b = false;

			string tmp_344d = var_a;
			while (true){
			if(tmp_344d == "0" || tmp_344d == "1" || tmp_344d == "2" || tmp_344d == "3" || tmp_344d == "4" || tmp_344d == "5" || tmp_344d == "6")
			{
			bool var_c = false;

			string tmp_344e = var_spravne;
			while (true){
			if(tmp_344e == "a")
			{
			_imagebutton9.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton10.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton11.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			var_c = true;
			}
			else if(tmp_344e == "b")
			{
			_imagebutton8.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton10.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton11.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			var_c = true;
			}
			else if(tmp_344e == "c")
			{
			_imagebutton8.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton9.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton11.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			var_c = true;
			}
			else if(tmp_344e == "d")
			{
			_imagebutton8.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton9.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton10.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			var_c = true;
			}
				if(var_c || tmp_344e != "")
				{
					break;
				}
			tmp_344e = "0";
			}
			var_b = true;
			}
			else if(tmp_344d == "7" || tmp_344d == "8" || tmp_344d == "9" || tmp_344d == "10")
			{
			bool var_d = false;

			string tmp_344f = var_spravne;
			while (true){
			if(tmp_344f == "a")
			{
			_imagebutton8.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton10.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton11.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			var_d = true;
			}
			else if(tmp_344f == "b")
			{
			_imagebutton9.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton8.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton11.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			var_d = true;
			}
			else if(tmp_344f == "c")
			{
			_imagebutton9.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton10.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton11.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			var_d = true;
			}
			else if(tmp_344f == "d")
			{
			_imagebutton9.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton8.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			_imagebutton11.ForeColor =  Color.FromArgb( 100 , 100 , 100 )  ;
			var_d = true;
			}
				if(var_d || tmp_344f != "")
				{
					break;
				}
			tmp_344f = "0";
			}
			var_b = true;
			}
				if(var_b || tmp_344d != "")
				{
					break;
				}
			tmp_344d = "0";
			}
			_teleftimer.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_teltimer.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_teltimer_tick");return "";}
		}//End Sub

		/// <summary>
		/// Quit button: stops the menu flicker and closes _form1, whose close handler stops the
		/// rest; _mnukonec_click does the same from the menu.
		/// </summary>
		private string _imagebutton4_click()
		{
			try{
			_timer1.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_form1.close();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_imagebutton4_click");return "";}
		}//End Sub

		/// <summary>
		/// Closes the end screen; _milionarkonec_close then returns to the menu.
		/// </summary>
		private string _imagebutton29_click()
		{
			try{
			_milionarkonec.close();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_imagebutton29_click");return "";}
		}//End Sub

		/// <summary>
		/// Leaves the suspense screen: _timer4 is stopped first so it cannot tick again, then the
		/// prize ladder opens.
		/// </summary>
		private string _napinani_close()
		{
			try{
			_timer4.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_milionar.show();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_napinani_close");return "";}
		}//End Sub

		/// <summary>
		/// Fires once the suspense delay has passed and closes _napinani, whose close handler opens
		/// the prize ladder.
		/// </summary>
		private string _timer4_tick()
		{
			try{
			_napinani.close();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_timer4_tick");return "";}
		}//End Sub

		/// <summary>
		/// Runs once the prize screen has been shown for its delay. The end screen opens on a wrong
		/// answer or at position 14. Closing _milionar then fires _milionar_close, which advances
		/// the position after a right answer and opens the next question.
		/// </summary>
		private string _timer3_tick()
		{
			try{
			// CompareEqual treats an empty var_vyhra as "0", so an unset result counts as a loss
			// here.
			bool var_b = CompareEqual(var_vyhra,"0") ;
			if(var_b)
			{
			_milionarkonec.show();
			}
			var_b = CompareEqual(var_pozice,"14") ;
			if(var_b)
			{
			_milionarkonec.show();
			}
			_milionar.close();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_timer3_tick");return "";}
		}//End Sub

		/// <summary>
		/// Recolors the end screen title every 100 ms with channels from 0 to 254.
		/// </summary>
		private string _milionarkonectimer_tick()
		{
			try{
			_imagebutton32.ForeColor =  Color.FromArgb( (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("0"),Convert.ToInt32("255")))) ,  (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("0"),Convert.ToInt32("255")))) ,  (int)System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("0"),Convert.ToInt32("255")))) )  ;
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_milionarkonectimer_tick");return "";}
		}//End Sub

		/// <summary>
		/// Stops the title flicker and returns to the menu, whose show handler clears var_byla and
		/// restarts the menu timers.
		/// </summary>
		private string _milionarkonec_close()
		{
			try{
			_milionarkonectimer.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_form1.show();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_milionarkonec_close");return "";}
		}//End Sub

		private string _form7_close()
		{
			try{
			// Stops the about screen's sound. The menu clock and music timers were not paused while
			// it was open, so they go on, and the music returns at the next _zvukmenu tick.
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( ""  ) ));
			_timer1.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_zvukmenu.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_form7_close");return "";}
		}//End Sub

		/// <summary>
		/// About screen: loads i1.jpg into _image2, plays intro.wav and fills _label2 with lines
		/// joined by a LF followed by a CR.
		/// </summary>
		private string _form7_show()
		{
			string  var_a = "";
			try{
			_image2.MyBitmap = Other.GetBitmapFromString( "i1.jpg" );
			var_a = "";
			var_a = '\n'.ToString(cul) + '\r'.ToString(cul);
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "intro.wav"  ) ));
			_label2.Text =  "Milionář" + var_a + "(C)2009 Jan Evletro" + var_a + "Windows Mobile Downloads" + var_a + "www.downloads.example" + var_a + "author@mail.example" + var_a + "V 1.0.0"  ;
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_form7_show");return "";}
		}//End Sub

		/// <summary>
		/// End screen: closes the ladder and question screens, stops every game timer, hides the
		/// name entry, works out the guaranteed payout from var_pozice and loads the high score
		/// list. It then plays r4.wav and offers name entry at position 15, or plays endno.wav
		/// otherwise, and starts the title flicker.
		/// </summary>
		private string _milionarkonec_show()
		{
			string  var_a = "";

			string  var_b = "";

			string  var_c = "";

			string  var_d = "";

			string  var_e = "";
			try{
			// Both game screens are closed and every timer that could open a screen or play a
			// sound is stopped before the payout is worked out.
			_milionar.close();
			_form2.close();
			_timer2.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_timer3.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvuktimer.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvukrep.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_timer4.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton33.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_imagebutton34.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_textbox2.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_b = "0";
			bool var_g = false;

			// Guaranteed winnings by reached position: 0..3 pay 0, 4..8 pay 10 000, 9..14 pay 320
			// 000 and 15 pays 10 000 000.
			string tmp_3453 = var_pozice;
			while (true){
			// Example: a wrong answer at var_pozice "6" leaves the position unchanged, so the
			// payout is 10 000; a timeout at "10" pays 320 000.
			if(tmp_3453 == "0" || tmp_3453 == "1" || tmp_3453 == "2" || tmp_3453 == "3")
			{
			var_b = "0";
			var_g = true;
			}
			else if(tmp_3453 == "4" || tmp_3453 == "5" || tmp_3453 == "6" || tmp_3453 == "7" || tmp_3453 == "8")
			{
			var_b = "10000";
			var_g = true;
			}
			else if(tmp_3453 == "9" || tmp_3453 == "10" || tmp_3453 == "11" || tmp_3453 == "12" || tmp_3453 == "13" || tmp_3453 == "14")
			{
			var_b = "320000";
			var_g = true;
			}
			else if(tmp_3453 == "15")
			{
			var_b = "10000000";
			var_g = true;
			}
				if(var_g || tmp_3453 != "")
				{
					break;
				}
			tmp_3453 = "0";
			}
			var_e = "";
			var_a = "";
			var_c = "";
			// Reads Hiscore.ami under the key "cn1" with the same loop as _imagebutton34_click, so
			// the list starts with an empty line and ends with one.
			htStreams.Add("cn1", new CStreamReader(System.IO.Path.Combine( b4pdir , ( "Hiscore.ami"  ) ), System.Text.Encoding.UTF8));
			bool var_h = false;
			while (true)
			{
			string tmp_3454 = ( (System.IO.StreamReader)htStreams["cn1"] ).ReadLine();
			var_d = tmp_3454;
			var_a = tmp_3454==null?"@eof@":var_d;
			var_c = var_a;
			var_h = CompareEqual(var_a,"@eof@") ;
			if(var_h)
			{
			var_c = "";
			}
			var_e = var_e + '\r'.ToString(cul) + '\n'.ToString(cul) + var_c;
			var_h = CompareEqual(var_a,"@eof@") ;
			if(var_h) break;
			};//End While
			_textbox1.Text = var_e;
			var_h = htStreams.Contains("cn1") ;
			if(var_h)
			{
			((IStream)htStreams["cn1"]).Close();
			htStreams.Remove("cn1");
			GC.Collect();
			}
			// The payout line uses var_b from the switch above, e.g. 10000 for positions 4 to 8.
			_imagebutton29.Text =  (  "Vaše výhra "  + var_b + " Kč"  )  ;
			var_h = CompareEqual(var_pozice,"15") ;
			if(var_h)
			{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "r4.wav"  ) ));
			_imagebutton33.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton34.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_textbox2.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			// Raises the soft keyboard so the name can be typed into _textbox2.
			inputPanel.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			}
			else{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "endno.wav"  ) ));
			}
			_milionarkonectimer.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_milionarkonec_show");return "";}
		}//End Sub

		private string _imagebutton31_click()
		{
			try{
			_milionarkonec.close();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_imagebutton31_click");return "";}
		}//End Sub

		/// <summary>
		/// Menu item version of the quit button: stops the menu flicker and closes _form1.
		/// </summary>
		private string _mnukonec_click()
		{
			try{
			_timer1.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_form1.close();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_mnukonec_click");return "";}
		}//End Sub

		/// <summary>
		/// Opens the about screen without pausing the menu timers.
		/// </summary>
		private string _mnuabout_click()
		{
			try{
			_form7.show();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_mnuabout_click");return "";}
		}//End Sub

		/// <summary>
		/// Counts var_cas down by one each second and shows it on _imagebutton12, so "60" becomes
		/// "59". At 0 or below the end screen opens with var_pozice unchanged, and
		/// _milionarkonec_show stops this timer.
		/// </summary>
		private string _timer2_tick()
		{
			try{
			var_cas = ((var_cas == "" ? 0 : double.Parse( var_cas , cul )) - 1).ToString(cul) ;
			_imagebutton12.Text =  var_cas + ""  ;
			bool var_b = ((var_cas == "" ? 0 : double.Parse( var_cas , cul )) <= 0) ;
			if(var_b)
			{
			_milionarkonec.show();
			}
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_timer2_tick");return "";}
		}//End Sub

		/// <summary>
		/// Steps the splash sequence: var_intro goes "1", "2" and so on, one per second, and each
		/// listed value swaps the picture or the caption. Values without a case, such as "1", "4"
		/// or anything past "22", change nothing. At "22", about 22 seconds after the start, Sound
		/// gets the folder path alone and the menu opens.
		/// </summary>
		private string _introtimer_tick()
		{
			try{
			var_intro = ((var_intro == "" ? 0 : double.Parse( var_intro , cul )) + 1).ToString(cul) ;
			bool var_b = false;

			string tmp_3458 = var_intro;
			while (true){
			if(tmp_3458 == "2")
			{
			_image1.MyBitmap = Other.GetBitmapFromString( "i1.jpg" );
			var_b = true;
			}
			else if(tmp_3458 == "3")
			{
			_itext.Text =  "Windows Mobile Downloads"  ;
			var_b = true;
			}
			else if(tmp_3458 == "5")
			{
			_itext.Text =  "www.downloads.example"  ;
			var_b = true;
			}
			else if(tmp_3458 == "8")
			{
			_itext.Text =  "uvádějí spolu s"  ;
			var_b = true;
			}
			else if(tmp_3458 == "9")
			{
			_image1.MyBitmap = Other.GetBitmapFromString( "i2.jpg" );
			_itext.Text =  "BrisaBex software"  ;
			var_b = true;
			}
			else if(tmp_3458 == "12")
			{
			_itext.Text =  ""  ;
			var_b = true;
			}
			else if(tmp_3458 == "13")
			{
			_image1.MyBitmap = Other.GetBitmapFromString( "i3.jpg" );
			var_b = true;
			}
			else if(tmp_3458 == "15")
			{
			_image1.MyBitmap = Other.GetBitmapFromString( "i4.jpg" );
			var_b = true;
			}
			else if(tmp_3458 == "16")
			{
			_itext.Text =  "(C) 2009 Jan Evletro"  ;
			var_b = true;
			}
			else if(tmp_3458 == "19")
			{
			_itext.Text =  "author@mail.example"  ;
			var_b = true;
			}
			else if(tmp_3458 == "21")
			{
			_itext.Text =  "Freeware"  ;
			var_b = true;
			}
			else if(tmp_3458 == "22")
			{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( ""  ) ));
			_form1.show();
			var_b = true;
			}
				if(var_b || tmp_3458 != "")
				{
					break;
				}
			tmp_3458 = "0";
			}
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_introtimer_tick");return "";}
		}//End Sub

		/// <summary>
		/// Builds a question screen. It stops the menu music, plays a lights sound, arms the
		/// 3-second delay before the background loop, shows or hides the hints by their flags and
		/// resets the answer buttons. It then draws an unused question number for the current band,
		/// reads its record, sizes the question font, shuffles the answers and starts the 60-second
		/// countdown.
		/// </summary>
		private string _form2_show()
		{
			// Only var_e to var_o are local; var_a to var_d and var_b below are the shared answer
			// fields.
			string  var_e = "";

			string  var_f = "";

			string  var_k = "";

			string  var_l = "";

			string  var_n = "";

			string  var_o = "";
			try{
			_zvukmenu.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_e = "0";
			// Next(1, 5) yields 1 to 4: values 1 to 3 play lights.wav and 4 plays lights2.wav.
			var_e = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("1"),Convert.ToInt32("5")))).ToString(cul) ;
			_zvuktimer.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			bool var_r = false;

			string tmp_345c = var_e;
			while (true){
			if(tmp_345c == "1" || tmp_345c == "2" || tmp_345c == "3")
			{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "lights.wav"  ) ));
			var_r = true;
			}
			else if(tmp_345c == "4" || tmp_345c == "5")
			{
			this.Other.Sound( System.IO.Path.Combine( b4pdir , ( "lights2.wav"  ) ));
			var_r = true;
			}
				if(var_r || tmp_345c != "")
				{
					break;
				}
			tmp_345c = "0";
			}
			bool var_s = false;

			// A used hint stays hidden for the rest of the game; only _imagebutton1_click resets
			// the flags.
			string tmp_345d = var_napoveda;
			while (true){
			if(tmp_345d == "0")
			{
			_napoveda1.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_napoveda1.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			var_s = true;
			}
			else if(tmp_345d == "1")
			{
			_napoveda1.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_napoveda1.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_s = true;
			}
				if(var_s || tmp_345d != "")
				{
					break;
				}
			tmp_345d = "0";
			}
			bool var_t = false;

			string tmp_345e = var_napovedatel;
			while (true){
			if(tmp_345e == "0")
			{
			_napovedatelefon.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_napovedatelefon.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			var_t = true;
			}
			else if(tmp_345e == "1")
			{
			_napovedatelefon.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_napovedatelefon.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_t = true;
			}
				if(var_t || tmp_345e != "")
				{
					break;
				}
			tmp_345e = "0";
			}
			bool var_u = false;

			string tmp_345f = var_napovedapub;
			while (true){
			if(tmp_345f == "0")
			{
			_napovedapublikum.Visible =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_napovedapublikum.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			var_u = true;
			}
			else if(tmp_345f == "1")
			{
			_napovedapublikum.Visible =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_napovedapublikum.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			var_u = true;
			}
				if(var_u || tmp_345f != "")
				{
					break;
				}
			tmp_345f = "0";
			}
			var_k = "0";
			var_pocet = "0";
			var_vyhra = "0";
			var_ncas = "0.7";
			var_f = "";
			// All four answers are re-enabled and set to (255,255,255), which undoes the previous
			// question's removal hint and phone greying.
			_imagebutton8.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton9.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton10.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton11.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_imagebutton8.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			_imagebutton9.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			_imagebutton10.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			_imagebutton11.ForeColor =  Color.FromArgb( 255 , 255 , 255 )  ;
			bool var_v = false;

			string tmp_3460 = var_pozice;
			while (true){
			// Positions 0 to 4 read lehke.ami, 5 to 10 stredni.ami and 11 to 15 tezke.ami, and
			// var_k takes the matching count as the draw bound.
			if(tmp_3460 == "0" || tmp_3460 == "1" || tmp_3460 == "2" || tmp_3460 == "3" || tmp_3460 == "4")
			{
			var_k = var_lehke;
			var_f = "lehke.ami";
			var_v = true;
			}
			else if(tmp_3460 == "5" || tmp_3460 == "6" || tmp_3460 == "7" || tmp_3460 == "8" || tmp_3460 == "9" || tmp_3460 == "10")
			{
			var_k = var_stredni;
			var_f = "stredni.ami";
			var_ncas = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("2"),Convert.ToInt32("3")))).ToString(cul) ;
			var_v = true;
			}
			else if(tmp_3460 == "11" || tmp_3460 == "12" || tmp_3460 == "13" || tmp_3460 == "14" || tmp_3460 == "15")
			{
			var_k = var_tezke;
			var_f = "tezke.ami";
			var_ncas = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("4"),Convert.ToInt32("7")))).ToString(cul) ;
			var_v = true;
			}
				if(var_v || tmp_3460 != "")
				{
					break;
				}
			tmp_3460 = "0";
			}
			// The question file is opened under "con" and read below; the key must be removed
			// again before this handler runs for the next question.
			htStreams.Add("con", new CStreamReader(System.IO.Path.Combine( b4pdir , ( var_f  ) ), System.Text.Encoding.UTF8));
			var_n = "0";
			// Draws a question number from 1 to var_k - 1, e.g. 1 to 178 for the first band's
			// "179".
			var_n = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("1"),Convert.ToInt32((var_k == "" ? 0 : double.Parse( var_k , cul )))))).ToString(cul) ;
			// The loop below uses the field var_b as its text counter, and the record read further
			// down overwrites it with answer b, so this loop must stay before the read.
			var_b = "0";
			// Checks the numbers stored for positions 0 to var_pozice and draws again whenever a
			// slot equals the current number. It runs in one pass, so a new draw is compared only
			// with the slots after the one that matched. A null slot counts as "".
			for (double var_i = (var_b == "" ? 0 : double.Parse( var_b , cul )); var_i <= (var_pozice == "" ? 0 : double.Parse( var_pozice , cul )); var_i = var_i + 1, var_b = var_i.ToString(cul))
			{
			string tmp_3461 = var_byla[ (int)(var_b == "" ? 0 : double.Parse( var_b , cul )) ];
			bool var_w = CompareEqual(tmp_3461==null?"":tmp_3461,var_n) ;
			if(var_w)
			{
			var_n = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("1"),Convert.ToInt32((var_k == "" ? 0 : double.Parse( var_k , cul )))))).ToString(cul) ;
			}
			};//End For
			// Stores the chosen number at the current position so the later questions of this game
			// can steer away from it.
			var_byla[ (int)(var_pozice == "" ? 0 : double.Parse( var_pozice , cul )) ] = var_n;
			var_l = "1";
			// Skips ahead by whole records: each pass reads the seven lines of one record (number,
			// question, answers a to d, correct letter), so after var_n passes the fields hold
			// record var_n. Past the end of the file every line reads as "@eof@".
			for (double var_j = (var_l == "" ? 0 : double.Parse( var_l , cul )); var_j <= (var_n == "" ? 0 : double.Parse( var_n , cul )); var_j = var_j + 1, var_l = var_j.ToString(cul))
			{
			string tmp_3462 = ( (System.IO.StreamReader)htStreams["con"] ).ReadLine();
			var_cislo = tmp_3462==null?"@eof@":tmp_3462;
			string tmp_3463 = ( (System.IO.StreamReader)htStreams["con"] ).ReadLine();
			var_otazka = tmp_3463==null?"@eof@":tmp_3463;
			string tmp_3464 = ( (System.IO.StreamReader)htStreams["con"] ).ReadLine();
			var_a = tmp_3464==null?"@eof@":tmp_3464;
			string tmp_3465 = ( (System.IO.StreamReader)htStreams["con"] ).ReadLine();
			var_b = tmp_3465==null?"@eof@":tmp_3465;
			string tmp_3466 = ( (System.IO.StreamReader)htStreams["con"] ).ReadLine();
			var_c = tmp_3466==null?"@eof@":tmp_3466;
			string tmp_3467 = ( (System.IO.StreamReader)htStreams["con"] ).ReadLine();
			var_d = tmp_3467==null?"@eof@":tmp_3467;
			string tmp_3468 = ( (System.IO.StreamReader)htStreams["con"] ).ReadLine();
			var_spravne = tmp_3468==null?"@eof@":tmp_3468;
			};//End For
			bool var_x = htStreams.Contains("con") ;
			if(var_x)
			{
			((IStream)htStreams["con"]).Close();
			htStreams.Remove("con");
			GC.Collect();
			}
			var_f = "0";
			var_o = "14";
			// Font size from the question length: 14 by default, 12 for 81 to 119 characters, 10
			// for more than 120. A length of exactly 120 matches neither test and keeps 14.
			var_f = var_otazka.Length.ToString(cul) ;
			var_x = ( ((var_f == "" ? 0 : double.Parse( var_f , cul )) > Convert.ToInt32("80")) && ((var_f == "" ? 0 : double.Parse( var_f , cul )) < Convert.ToInt32("120")) ) ;
			if(var_x)
			{
			var_o = "12";
			}
			var_x = ( (var_f == "" ? 0 : double.Parse( var_f , cul )) > Convert.ToInt32("120") ) ;
			if(var_x)
			{
			var_o = "10";
			}
			_label1.Font =  new System.Drawing.Font(_label1.Font.Name,(var_o == "" ? 0 : float.Parse( var_o , cul )),_label1.Font.Style) ;
			var_k = "0";
			// Next(1, 4) picks layout 1 to 3, so the "4" layout is never drawn. var_l starts at 1
			// and gains the offset of the correct answer's new screen slot.
			var_k = System.Math.Floor( ((double) rnd.Next(Convert.ToInt32("1"),Convert.ToInt32("4")))).ToString(cul) ;
			var_l = "0";
			var_l = "1";
			bool var_y = false;

			string tmp_346a = var_k;
			while (true){
			if(tmp_346a == "1")
			{
			// Layout 1 keeps file order, so "b" ends in slot 2, "c" in slot 3 and "d" in slot 4.
			_imagebutton8.Text =  var_a  ;
			_imagebutton9.Text =  var_b  ;
			_imagebutton10.Text =  var_c  ;
			_imagebutton11.Text =  var_d  ;
			var_x = CompareEqual(var_spravne,"b") ;
			if(var_x)
			{
			var_l = ((var_l == "" ? 0 : double.Parse( var_l , cul )) + 1).ToString(cul) ;
			}
			var_x = CompareEqual(var_spravne,"c") ;
			if(var_x)
			{
			var_l = ((var_l == "" ? 0 : double.Parse( var_l , cul )) + 2).ToString(cul) ;
			}
			var_x = CompareEqual(var_spravne,"d") ;
			if(var_x)
			{
			var_l = ((var_l == "" ? 0 : double.Parse( var_l , cul )) + 3).ToString(cul) ;
			}
			var_y = true;
			}
			else if(tmp_346a == "2")
			{
			// Layout 2 reverses the order: a lands in slot 4, b in 3, c in 2, and d stays at 1
			// with no offset added.
			_imagebutton8.Text =  var_d  ;
			_imagebutton9.Text =  var_c  ;
			_imagebutton10.Text =  var_b  ;
			_imagebutton11.Text =  var_a  ;
			var_x = CompareEqual(var_spravne,"a") ;
			if(var_x)
			{
			var_l = ((var_l == "" ? 0 : double.Parse( var_l , cul )) + 3).ToString(cul) ;
			}
			var_x = CompareEqual(var_spravne,"b") ;
			if(var_x)
			{
			var_l = ((var_l == "" ? 0 : double.Parse( var_l , cul )) + 2).ToString(cul) ;
			}
			var_x = CompareEqual(var_spravne,"c") ;
			if(var_x)
			{
			var_l = ((var_l == "" ? 0 : double.Parse( var_l , cul )) + 1).ToString(cul) ;
			}
			var_y = true;
			}
			else if(tmp_346a == "3")
			{
			// Layout 3 shows c, d, a, b: a goes to slot 3, b to 4, d to 2, and c stays at 1.
			_imagebutton8.Text =  var_c  ;
			_imagebutton9.Text =  var_d  ;
			_imagebutton10.Text =  var_a  ;
			_imagebutton11.Text =  var_b  ;
			var_x = CompareEqual(var_spravne,"a") ;
			if(var_x)
			{
			var_l = ((var_l == "" ? 0 : double.Parse( var_l , cul )) + 2).ToString(cul) ;
			}
			var_x = CompareEqual(var_spravne,"b") ;
			if(var_x)
			{
			var_l = ((var_l == "" ? 0 : double.Parse( var_l , cul )) + 3).ToString(cul) ;
			}
			var_x = CompareEqual(var_spravne,"d") ;
			if(var_x)
			{
			var_l = ((var_l == "" ? 0 : double.Parse( var_l , cul )) + 1).ToString(cul) ;
			}
			var_y = true;
			}
			else if(tmp_346a == "4")
			{
			// Layout 4 shows d, a, c, b: a goes to slot 2, b to 4, c to 3, and d stays at 1.
			_imagebutton8.Text =  var_d  ;
			_imagebutton9.Text =  var_a  ;
			_imagebutton10.Text =  var_c  ;
			_imagebutton11.Text =  var_b  ;
			var_x = CompareEqual(var_spravne,"a") ;
			if(var_x)
			{
			var_l = ((var_l == "" ? 0 : double.Parse( var_l , cul )) + 1).ToString(cul) ;
			}
			var_x = CompareEqual(var_spravne,"b") ;
			if(var_x)
			{
			var_l = ((var_l == "" ? 0 : double.Parse( var_l , cul )) + 3).ToString(cul) ;
			}
			var_x = CompareEqual(var_spravne,"c") ;
			if(var_x)
			{
			var_l = ((var_l == "" ? 0 : double.Parse( var_l , cul )) + 2).ToString(cul) ;
			}
			var_y = true;
			}
				if(var_y || tmp_346a != "")
				{
					break;
				}
			tmp_346a = "0";
			}
			bool var_z = false;

			// Turns the slot number back into a letter so the click handlers can compare it with
			// their own position. Example: layout 2 with file answer "b" gives var_l 3, so
			// var_spravne becomes "c", the letter of _imagebutton10.
			string tmp_346c = var_l;
			while (true){
			if(tmp_346c == "1")
			{
			var_spravne = "a";
			var_z = true;
			}
			else if(tmp_346c == "2")
			{
			var_spravne = "b";
			var_z = true;
			}
			else if(tmp_346c == "3")
			{
			var_spravne = "c";
			var_z = true;
			}
			else if(tmp_346c == "4")
			{
			var_spravne = "d";
			var_z = true;
			}
				if(var_z || tmp_346c != "")
				{
					break;
				}
			tmp_346c = "0";
			}
			// Every question starts with a full 60 seconds; hints pause the countdown but never
			// reset it.
			var_cas = "60";
			_timer2.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			// A question mark is appended to the question text read from the file.
			_label1.Text =  var_otazka + "?"  ;
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_form2_show");return "";}
		}//End Sub

		/// <summary>
		/// Leaving the question screen restarts the menu flicker timer and stops the countdown and
		/// both background sound timers.
		/// </summary>
		private string _form2_close()
		{
			try{
			_timer1.Enabled =  Convert.ToBoolean( "true".ToLower(cul)) ;
			_timer2.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvuktimer.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			_zvukrep.Enabled =  Convert.ToBoolean( "false".ToLower(cul)) ;
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_form2_close");return "";}
		}//End Sub

		/// <summary>
		/// Startup step the constructor runs after _globals; it only opens the intro screen, and
		/// the rest of the program follows from that screen's handlers.
		/// </summary>
		private string _app_start()
		{
			try{
			_intro.show();
			return "";
			
			}catch(Exception _ex){ShowError(_ex,"_app_start");return "";}
		}//End Sub
			
	}//End Of Class
}//End of Namespace 

using System.Drawing;
using System.IO;
using System.Media;
using System.Text;
namespace Dbasic
{
	/// <summary>
	/// How the enhanced controls join their own events to a sub.
	/// </summary>
	public interface IEnhancedControl
	{
		void AddRunTimeEvent(string eventName, string subName);
	}

	/// <summary>
	/// A stream that b4p keeps in htStreams and closes through this interface.
	/// </summary>
	public interface IStream
	{
		void Close();
	}

	public class CStreamReader : StreamReader, IStream
	{
		public CStreamReader(string path, Encoding encoding) : base(path, encoding)
		{
		}
	}

	public class CStreamWriter : StreamWriter, IStream
	{
		public CStreamWriter(string path, bool append, Encoding encoding) : base(path, append, encoding)
		{
		}
	}

	public class CCompareNumbers
	{
	}

	/// <summary>
	/// Pictures and sounds from the program's folder.
	/// </summary>
	public class Other
	{
		private b4p b4p;
		private SoundPlayer player;

		public Other(b4p b4p)
		{
			this.b4p = b4p;
		}

		//An empty name gives no picture.
		public Bitmap GetBitmapFromString(string name)
		{
			if(name == "") return null;
			return new Bitmap(Path.Combine(this.b4p.b4pdir, name));
		}

		//Plays a WAV file without waiting, in place of the sound playing. A path that is no file
		//stops the sound; Mono's SoundPlayer would end the process on it.
		public void Sound(string path)
		{
			if(this.player != null) this.player.Stop();
			this.player = null;
			if(File.Exists(path) == true)
			{
				this.player = new SoundPlayer(path);
				this.player.Play();
			}
		}
	}
}

// Stand-in for the game and its script host; the keys come as arguments.
using System;
using System.IO;
using System.Windows.Forms;

namespace GTA
{
	public class Script
	{
		public event EventHandler<KeyEventArgs> KeyDown;
		public SettingsFile Settings = new SettingsFile();

		/// <summary>
		/// Each argument is parsed as a Keys name and sent through KeyDown, in place of real key
		/// presses from the game.
		/// </summary>
		public static void Main(string[] keys)
		{
			var script = new SaveAnywhere();
			foreach (string key in keys)
			{
				script.KeyDown(script, new KeyEventArgs { Key = (Keys)Enum.Parse(typeof(Keys), key) });
			}
		}
	}

	public class SettingsFile
	{
		public string Filename = "SaveAnywhere.ini";
		string text = "";

		public void SetValue(string name, object value)
		{
			text += name + "=" + value + "\n";
		}

		public void Save()
		{
			File.WriteAllText(Filename, text);
		}

		public Keys GetValueKey(string name, Keys defaultValue)
		{
			foreach (string line in File.ReadAllLines(Filename))
			{
				Keys key;
				if (line.StartsWith(name + "=") && Enum.TryParse(line.Substring(name.Length + 1), out key))
				{
					return key;
				}
			}
			return defaultValue;
		}
	}

	public class KeyEventArgs
	{
		public Keys Key;
	}

	public static class Game
	{
		public static void ShowSaveMenu()
		{
			Console.WriteLine("Save menu");
		}
	}
}

using System;
using RichTextLib;

namespace RichTextExample
{
	/// <summary>
	/// Drives the Rich TextBox control. It runs only on Windows, with the control registered and licensed.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			RichTextBox richText = new RichTextBox();
			richText.Change += () => Console.WriteLine("Change");
			((IRichText10)richText).Text = "Hello from the Rich TextBox control";
			Console.WriteLine("\"Rich\" found at " + richText.Find("Rich"));
			richText.SaveFile(args.Length > 0 ? args[0] : "example.rtf", LoadSaveConstants.rtfRTF);
		}
	}
}

/*
 * Runs Form1 as the application's main window on an STA thread.
 */
namespace UUConverter
{
	public static class Module1
	{
		public static int LastFocused;

		[global::System.STAThread]
		public static void Main()
		{
			global::System.Windows.Forms.Application.Run(new global::UUConverter.Form1());
		}
	}
}

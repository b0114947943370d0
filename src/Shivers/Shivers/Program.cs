/*
 * Runs SVM.BAT from the launcher's own folder with no console window and waits for it to finish.
 * If starting it fails, the error is appended to error.log; if the file is missing, a message box
 * is shown.
 */
using System;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

namespace SVMBATLauncher
{
	class Program
	{
		public static String assembPath = new Uri(Assembly.GetExecutingAssembly().CodeBase).AbsolutePath;
		public static String gamePath = Uri.UnescapeDataString(Path.GetDirectoryName(assembPath));
		public static String batPath = gamePath + "\\SVM.BAT";
		public static String scummvmINI = gamePath + "\\scummvm.ini";
		
		static void Main(string[] args)
		{
			
			if (File.Exists(batPath))
			{
				Process process = new Process();
				try
				{
					process.StartInfo.FileName = batPath;
					// CreateNoWindow only takes effect when UseShellExecute is false.
					process.StartInfo.UseShellExecute = false;
					process.StartInfo.CreateNoWindow = true;

					process.Start();
					process.WaitForExit();
				}
				catch (Win32Exception ex)
				{
					// Append mode keeps earlier log entries.
					using (StreamWriter sw = new StreamWriter(gamePath + "\\error.log", true))
					{
						sw.WriteLine("Error: " + DateTime.Now.ToString("MM/dd/yyyy, h:mm:ss tt") + " " + ex.Message);
					}
				}
			}
			else
			{
				MessageBox.Show("SVM.BAT not found. Please reinstall.");
			}
		}
	}
}

/*
 * Static helpers choose the folder that log files are written to and make sure it exists on disk.
 * Three parameterless setters each build a per-day path under Rensania_Config.commonFolder for a
 * different log category, and an overload takes an explicit path. Every setter writes the one
 * shared static logFolder, so the setter that ran last decides what LogFolder returns; before any
 * runs, it returns null.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace GarvoLor
{
	public class LogObject
	{
		// Default constructor
		public LogObject()
		{
		}

		public static void SetDefaultLogFolder()
		{
			try 
			{
				DateTime dateNow = DateTime.Now;
				
                string baseDir = Rensania_Config.baseFolder;
                string commonDir = Rensania_Config.commonFolder;

                // The folder name is the current local date as day, abbreviated month and
                // four-digit year; the month abbreviation follows the current culture, so the same
                // day can give different folder names on differently configured machines.
                string dateNowStr = dateNow.ToString("ddMMMyyyy");

                // logFolder is assigned before the folder is created, so if creation throws, the
                // field still holds this new path.
                logFolder = commonDir + "\\myGarvoLor_files\\log files\\MD33 Data Log Files\\" + dateNowStr;

				DirectoryInfo folderExist = new DirectoryInfo(logFolder);

				if(	!folderExist.Exists)
				{
                    folderExist.Create();
				}
			}
			catch (IOException ioe)
			{
				// Only IOException is caught and shown in a dialog; other exceptions, such as
				// access being denied, propagate to the caller.
				MessageBox.Show(ioe.Message);
			}
		}

        public static void SetShipsLogFolder()
        {
            try
            {
                DateTime dateNow = DateTime.Now;

                string baseDir = Rensania_Config.baseFolder;
                string commonDir = Rensania_Config.commonFolder;

                string dateNowStr = dateNow.ToString("ddMMMyyyy");

                logFolder = commonDir + "\\myGarvoLor_files\\log files\\Ships Log Files\\" + dateNowStr;

                DirectoryInfo folderExist = new DirectoryInfo(logFolder);

                if (!folderExist.Exists)
                {
                    folderExist.Create();
                }
            }
            catch (IOException ioe)
            {
                MessageBox.Show(ioe.Message);
            }
        }

        public static void SetAlarmsLogFolder()
        {
            try
            {
                DateTime dateNow = DateTime.Now;

                string baseDir = Rensania_Config.baseFolder;
                string commonDir = Rensania_Config.commonFolder;
                
                string dateNowStr = dateNow.ToString("ddMMMyyyy");

                logFolder = commonDir + "\\myGarvoLor_files\\log files\\Alarm Log Files\\" + dateNowStr;

                DirectoryInfo folderExist = new DirectoryInfo(logFolder);

                if (!folderExist.Exists)
                {
                    folderExist.Create();
                }
            }
            catch (IOException ioe)
            {
                MessageBox.Show(ioe.Message);
            }
        }

        public static void SetDefaultLogFolder(string folderPath)
		{
			try 
			{
                DirectoryInfo folderExist = new DirectoryInfo(folderPath);

                if (!folderExist.Exists)
                {
                    folderExist.Create();
                }
                // Unlike the dated setters, this one changes the field only after the folder
                // exists, so a failed create leaves the previous path in place.
                logFolder = folderPath;
            }
			catch (IOException ioe)
			{
				MessageBox.Show(ioe.Message);
			}
		}

		public static string LogFolder
		{
			get {return logFolder;}
		}
		protected static string logFolder = null;
				
	}
}

/*
 * Starts whichever of two executables exists in the lib folder beside the launcher, checking the
 * first name before the second, and runs it with no window. Any failure prints its message and
 * waits for a key.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace CallExecutable
{
    class CallExe
    {
        static void Main(string[] args)
        {
            try
            {
                using (Process myProcess = new Process())
                {
                    // The launcher's own folder is the current directory, so the lib paths are taken from there.
                    Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                    // If neither file exists, FileName stays empty, so Start throws and the catch
                    // reports it.
                    if (File.Exists(@".\lib\DPM_Configuration_Editor.exe"))
                        myProcess.StartInfo.FileName = @".\lib\DPM_Configuration_Editor.exe";
                    else if (File.Exists(@".\lib\DPM_Configuration_Editor_SVC.exe"))
                        myProcess.StartInfo.FileName = @".\lib\DPM_Configuration_Editor_SVC.exe";

                    // CreateNoWindow only takes effect when the shell is not used.
                    myProcess.StartInfo.UseShellExecute = false;
                    myProcess.StartInfo.WorkingDirectory = @".\lib";
                    myProcess.StartInfo.CreateNoWindow = true;

                    // The launcher does not wait; disposing the Process object leaves the child
                    // running.
                    myProcess.Start();
                }
            }
            catch (Exception e)
            {
                // Display the exception message.
                Console.WriteLine(e.Message);
                Console.WriteLine("Press any key to exit.");
                Console.ReadKey();
            }
        }
    }
}

/*
 * Keeps four startup values (firmware path, voice path, COM port and a static-link flag) in a
 * settings.ini inside the given directory. The one-argument constructor reads them back by line
 * position, and creates the file with blank values and useStatic=N when it is missing. The other
 * constructors rewrite the file, replacing only the lines whose values they were given. Each
 * rewrite keeps the file's own line order and drops lines that contain none of the four keys,
 * which matters because reading goes by position rather than by key.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace PrideVo
{
    class Startup
    {
        public String firmwarePath = "";
        public String voicePath = "";
        public String comPort = "";
        public String useStaticChecked = "";
        /// <summary>
        /// Every file access joins this folder with "\\settings.ini".
        /// </summary>
        private String curDirectory = "";

        /**
         * Constructors
         * 
         *  (a) - Reads the INI file. (default constructor)
         *  
         *  (b) - Stores combo box selected value in the INI file.
         *          Parm 1: The path of firmware to use
         *          Parm 2: The path fo the voice file to use
         *          
         *  (c) - Updates the INI file with the COM port that is conected. 
         *          Parm 1: COM port string (e.g. COM22)
         */
        public Startup(String curDirectory)
        {
            this.curDirectory = curDirectory;
            // curDirectory must be set before this call, since ReadPaths builds the file path from
            // it.
            ReadPaths();
        }

        public Startup(String port, String curDirectory)
        {
            this.curDirectory = curDirectory;
            // Unlike UpdateINI, this rewrite has no try, so a missing or unreadable settings.ini
            // throws to the caller.
            comPort = port;

            StringBuilder iniContents = new StringBuilder();
            string[] lines = File.ReadAllLines(this.curDirectory + "\\settings.ini");
            // Lines are copied in file order; a line holding none of the keys is dropped, and a
            // line holding two keys is appended twice.
            foreach (string line in lines)
            {
                if (line.Contains("firmwarePath="))
                {
                    iniContents.Append(line + "\r\n");
                }
                if (line.Contains("voicePath="))
                {
                    iniContents.Append(line + "\r\n");
                }
                if (line.Contains("comPort="))
                {
                    iniContents.Append("comPort=" + comPort + "\r\n");
                }
                if (line.Contains("useStatic="))
                {
                    iniContents.Append(line + "\r\n");
                }
            }
            File.WriteAllText(this.curDirectory + "\\settings.ini", iniContents.ToString());
        }

        public Startup(String firmware, String voice, String useStatic, String curDirectory)
        {
            this.curDirectory = curDirectory;

            // A null argument leaves that key alone, while an empty string still rewrites it as
            // blank; each UpdateINI call rereads the file, so the later calls see the earlier
            // writes.
            if (firmware != null)
            {
                firmwarePath = firmware;
                UpdateINI("firmware");
            }

            if (voice != null)
            {
                voicePath = voice;
                UpdateINI("voice");
            }

            if (useStatic != null)
            {
                useStaticChecked = useStatic;
                UpdateINI("static");
            }

        }

        // Reads startup INI file if it exists, if not, create it
        private void ReadPaths()
        {
            try
            {
                // Fields are taken by position: lines one to four must be firmwarePath, voicePath,
                // comPort and useStatic, the order CreateINI writes, because key names are not
                // checked here.
                System.IO.StreamReader iniTextFile = new System.IO.StreamReader(curDirectory + "\\settings.ini");
                // A file with fewer than four lines makes ReadLine return null, so a Substring
                // below throws; the general catch then keeps the fields already assigned and
                // leaves the rest unchanged.
                String firmwarePathStr = iniTextFile.ReadLine();
                String voicePathStr = iniTextFile.ReadLine();
                String comPortStr = iniTextFile.ReadLine();
                String useStaticStr = iniTextFile.ReadLine();
                // Closed before the lines are cut, so a short file does not leave it open.
                iniTextFile.Close();
                // Takes the text after the first '=': "comPort=COM22" has '=' at 7, giving
                // Substring(8, 13 - 8) = "COM22"; a line with no '=' gives IndexOf -1 and is kept
                // whole.
                firmwarePath = firmwarePathStr.Substring(firmwarePathStr.IndexOf('=') + 1, firmwarePathStr.Length - (firmwarePathStr.IndexOf('=') + 1));
                voicePath = voicePathStr.Substring(voicePathStr.IndexOf('=') + 1, voicePathStr.Length - (voicePathStr.IndexOf('=') + 1));
                comPort = comPortStr.Substring(comPortStr.IndexOf('=') + 1, comPortStr.Length - (comPortStr.IndexOf('=') + 1));
                useStaticChecked = useStaticStr.Substring(useStaticStr.IndexOf('=') + 1, useStaticStr.Length - (useStaticStr.IndexOf('=') + 1));
            }
            catch (System.IO.FileNotFoundException)
            {
                // After the file is created the fields are not read again, so they stay at their
                // initial empty values.
                CreateINI();
            }
            catch (System.Exception)
            {
            }

        }

        // Creates the startup INI file, with blank firmware and voice paths
        // This way only first time use must default to folder with code
        private void CreateINI()
        {
            try
            {
                System.IO.StreamWriter iniTextFile = new System.IO.StreamWriter(curDirectory + "\\settings.ini");
                iniTextFile.WriteLine("firmwarePath=");
                iniTextFile.WriteLine("voicePath=");
                iniTextFile.WriteLine("comPort=");
                // Written in the order that ReadPaths reads by position, with useStatic defaulting
                // to N.
                iniTextFile.WriteLine("useStatic=" + "N");
                iniTextFile.Close();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Any option other than "firmware", "voice" or "static" writes nothing, and a key whose
        /// line is missing from the file is not added back.
        /// </summary>
        private void UpdateINI(String option)
        {
            try
            {
                StringBuilder iniContents = new StringBuilder();
                string[] lines = File.ReadAllLines(curDirectory + "\\settings.ini");
                // Write new firmware path values to ini file
                if (option == "firmware")
                {
                    // Copies every other keyed line unchanged and replaces only the firmware line,
                    // keeping the original line order.
                    foreach (string line in lines)
                    {
                        if (line.Contains("firmwarePath="))
                        {
                            iniContents.Append("firmwarePath=" + firmwarePath + "\r\n");
                        }
                        if (line.Contains("voicePath="))
                        {
                            iniContents.Append(line + "\r\n");
                        }
                        if (line.Contains("comPort="))
                        {
                            iniContents.Append(line + "\r\n");
                        }
                        if (line.Contains("useStatic="))
                        {
                            iniContents.Append(line + "\r\n");
                        }
                    }
                    // The whole file is replaced in one write, and exceptions here are swallowed
                    // by the outer catch, leaving the earlier contents when the write fails.
                    File.WriteAllText(curDirectory + "\\settings.ini", iniContents.ToString());

                } // Write new voice path to ini file
                else if (option == "voice")
                {
                    foreach (string line in lines)
                    {
                        if (line.Contains("firmwarePath="))
                        {
                            iniContents.Append(line + "\r\n");
                        }
                        if (line.Contains("voicePath="))
                        {
                            iniContents.Append("voicePath=" + voicePath + "\r\n");
                        }
                        if (line.Contains("comPort="))
                        {
                            iniContents.Append(line + "\r\n");
                        }
                        if (line.Contains("useStatic="))
                        {
                            iniContents.Append(line + "\r\n");
                        }
                    }
                    File.WriteAllText(curDirectory + "\\settings.ini", iniContents.ToString());
                }
                // Write new static link checked path values to ini file
                else if (option == "static")
                {

                    foreach (string line in lines)
                    {
                        if (line.Contains("firmwarePath="))
                        {
                            iniContents.Append(line + "\r\n");
                        }
                        if (line.Contains("voicePath="))
                        {
                            iniContents.Append(line + "\r\n");
                        }
                        if (line.Contains("comPort="))
                        {
                            iniContents.Append(line + "\r\n");
                        }
                        if (line.Contains("useStatic="))
                        {
                            iniContents.Append("useStatic=" + useStaticChecked + "\r\n");
                        }
                    }
                    File.WriteAllText(curDirectory + "\\settings.ini", iniContents.ToString());
                }
            }
            catch (System.Exception)
            {
            }
        }


    }
}

/*
 * YouTube Schedule Uploader
 * 
 * Contains methods for checking if the XML file already exists, for
 * writing to it, saving the XML.
 */

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;


namespace YouTubeSchedule
{
    /// <summary>
    /// Class that contains some of the XML Parsing stuff, makeing sure that
    /// XML resources exist correctly, and returns where XML resources are
    /// located.
    /// </summary>
    
    public static class XMLParse
    {
        /// <summary>
        /// Location and file of the XML File
        /// </summary>
        public static string XMLFile = frmMain.XMLLocation;

        /// <summary>
        /// Creates the XML file, if it doesn't already exist.
        /// </summary>
        /// <returns>Returns true if created, false if the file exists.</returns>
        public static bool CreateXMLDocument()
        {
            bool returnBool; //Sets a boolean variable in which to return later!

            //Sets up the actual XML saving/creation!
            if (!File.Exists(XMLFile))
            {
                // Disposing the writer at the end of this block flushes the document to disk. The
                // log entry is written before any content is saved.
                using (XmlWriter xw = XmlWriter.Create(XMLFile, frmMain.writerSettings)) //Uses the writerSettings for the text formatting.
                {
                    ErrorLogging.LogError("XML file created, starting save.", ErrorLogging.ErrorSeverityRating.IMPORTANT);
                    
                    xw.WriteStartDocument();
                    xw.WriteStartElement("Videos");
                    xw.WriteEndElement();
                    xw.WriteEndDocument();

                    returnBool = true; //Changes return bool variable!
                }
            }
            else 
            {
                return false; //File exists!
            }

            return returnBool; //Correct return!
        }
    }

    /// <summary>
    /// Handles all the error logging, for testing the program.
    /// </summary>

    public static class ErrorLogging
    {
        /// <summary>
        /// /Error Level Ratings
        /// </summary>
        public enum ErrorSeverityRating
        {
            FINEST, //0
            FINER, //1
            INFO, //2
            IMPORTANT, //3
            SEVERE, //4
            FATAL //5, like OMG
        }

        /// <summary>
        /// Variables needed for the Logging class
        /// </summary>

        public static string ErrorLocation; //Where's the error file?
        public static string ErrorFile; //What is the error file?
        public static string ErrorPath; //What is the complete path of the error file?
        public static string LogFormat //What is the format for the error logs? Built each time, so every entry carries its own time.
        {
            get
            {
                DateTime Now = DateTime.Now;
                /*Format as follows:
                 * Day/Month/Year Hour:Min:Second ==> [X] Error
                */
                return Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " ==> ";
            }
        }
        public static string ErrorTime; //What's the error file time?

        /// <summary>
        /// Static class that sets all variables in the logging class!
        /// </summary>

        static ErrorLogging()
        {
            // CodeBase is a file URI, so the directory taken from it keeps the URI prefix.
            // ErrorPath is built from it but never used here; every method writes ErrorFile, which
            // is relative to the current working directory.
            ErrorLocation = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase); //Where is the error file? Based on the executing assemblies' location.
            ErrorFile = "errors.log"; //Mkae a new error file!
            ErrorPath = ErrorLocation + "\\" + ErrorFile; //Sets the local path!
        }
        
        /// <summary>
        /// Creates the error file if it doesn't exist.
        /// </summary>
        /// <returns></returns>
        public static bool CreateErrorFile()
        {
            // This checks the bare ErrorFile name, so it finds the file relative to the working
            // directory, the same place the writers use.
            if (!File.Exists(ErrorFile))
            {
                using (StreamWriter sw = new StreamWriter(ErrorFile))
                {
                    sw.WriteLine("Created: " + DateTime.Now.ToUniversalTime()); //Prefixes the document w/ info.
                }
                return true;
            }
            return false; //Didn't have to create it
        }
        
        /// <summary>
        /// Clears the error file! Note that is overwrites and should refrain from using.
        /// </summary>
        public static void ClearErrorFile()
        {
            // Opening the file without append truncates it to zero length, so the empty Write is
            // not what clears it.
            using (StreamWriter sw = new StreamWriter(ErrorFile)) //Overwrites file
            {
                sw.Write(""); //Write nothing!
            }
        }

        /// <summary>
        /// Attempts to delete the error file.
        /// </summary>
        public static void DeleteErrorFile()
        {
            try
            {
                File.Delete(ErrorFile); //Attempts to delete the file.
            }
            catch (Exception ex)
            {
                MessageBox.Show("More information can be found in the Error Log file in the root directory of the application.", "Error");
                // Logging the failure recreates the file through CreateErrorFile if the delete did
                // remove it.
                LogError("There was an exception in trying to delete the error file, how ironic: " + ex.ToString(), ErrorLogging.ErrorSeverityRating.SEVERE);
            }
        }

        /// <summary>
        /// Adds a String to the error log.
        /// </summary>
        /// <param name="error">String to add.</param>
        /// <param name="sev">Severity level to add.</param>
        public static void LogError(string error, ErrorSeverityRating sev)
        {
            CreateErrorFile(); //Create if possible
            // Entries below frmMain.MinimumSeverity are dropped, and the log file is still created
            // even when nothing is written.
            if (sev >= frmMain.MinimumSeverity) //The severity level is high enough to save to log!
            {
                using (StreamWriter sw = new StreamWriter(ErrorFile, true)) //Init the write
                {
                    sw.WriteLine(LogFormat + "[" + sev.ToString() + "] " + error); //Add Error
                    sw.Flush(); //Write it!
                    sw.Close(); //Close it
                }
            }
        }

        /// <summary>
        /// This overload always writes at INFO and skips the MinimumSeverity check, so its lines
        /// appear whatever the configured minimum is.
        /// </summary>
        public static void LogError(string error) //Overloaded item to auto default to INFO
        {
            CreateErrorFile(); //Create if possible
            using (StreamWriter sw = new StreamWriter(ErrorFile, true)) //Init the write
            {
                sw.WriteLine(LogFormat + "[" + ErrorSeverityRating.INFO.ToString() + "] " + error); //Add Error
                sw.Flush(); //Write it!
                sw.Close(); //Close it
            }
        }
    }
    /// <summary>
    /// Hard disk management using native (external) methods in kernel32.dll
    /// have to call NativeMethods.GetFileInformationByHandle with the hard link (if NTFS)...
    /// refer to http://msdn.microsoft.com/en-us/library/windows/desktop/aa364952(v=vs.85).aspx
    /// </summary>
    public class NativeMethods
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct _FILE_INTERNAL_INFORMATION
        {
            /// <summary>
            /// This matches the single 64-bit index field of the native FILE_INTERNAL_INFORMATION,
            /// so its layout must stay sequential.
            /// </summary>
            public ulong IndexNumber;
        }

        public enum FILE_INFORMATION_CLASS
        {
            /// <summary>
            /// http://msdn.microsoft.com/en-us/library/ff464510.aspx
            /// </summary>
            FileDirectoryInformation = 1, //1, //    FILE_DIRECTORY_INFORMATION
            FileFullDirectoryInformation, // 2, //    FILE_FULL_DIR_INFORMATION
            FileBothDirectoryInformation, // 3, //    FILE_BOTH_DIR_INFORMATION
            FileBasicInformation, // 4, //    FILE_BASIC_INFORMATION
            FileStandardInformation, // 5, //    FILE_STANDARD_INFORMATION
            /// <summary>
            /// The members count up from 1, so their values must keep the native numbering; this
            /// one has to stay 6.
            /// </summary>
            FileInternalInformation, // 6 //    FILE_INTERNAL_INFORMATION
        }

        public struct IO_STATUS_BLOCK
        {
            uint status;
            ulong information;
        }

        public struct BY_HANDLE_FILE_INFORMATION
        {
            public uint FileAttributes;
            public System.Runtime.InteropServices.ComTypes.FILETIME CreationTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastAccessTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastWriteTime;
            public uint VolumeSerialNumber;
            public uint FileSizeHigh;
            public uint FileSizeLow;
            public uint NumberOfLinks;
            public uint FileIndexHigh;
            public uint FileIndexLow;
        }

        [DllImport("ntdll.dll", SetLastError = true)]
        public static extern IntPtr NtQueryInformationFile(IntPtr fileHandle, ref IO_STATUS_BLOCK IoStatusBlock, IntPtr pInfoBlock, uint length, FILE_INFORMATION_CLASS fileInformation);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool GetFileInformationByHandle(IntPtr hFile, out BY_HANDLE_FILE_INFORMATION lpFileInformation);

        /// <summary>
        /// By "magic."
        /// </summary>
        /// <param name="s">The file in which to return the hard disk unique file ID/FileNode/Inode.</param>
        /// <returns></returns>
        public ulong ApproachB(string s)
        {
            NativeMethods.BY_HANDLE_FILE_INFORMATION objectFileInfo = new BY_HANDLE_FILE_INFORMATION();
            FileInfo f = new FileInfo(s);
            FileStream objectstream = null;
            ulong rthreturn = 0;
            try
            {
                // FileShare.ReadWrite lets the file be opened while another process still has it
                // open for writing.
                objectstream = f.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {

                // The stream is null when Open threw; in that case the native call is skipped.
                if (objectstream is System.IO.FileStream)
                {
                    NativeMethods.GetFileInformationByHandle(objectstream.Handle, out objectFileInfo);

                    objectstream.Close();
                    // The 64-bit file index is FileIndexHigh in the upper 32 bits plus
                    // FileIndexLow in the lower 32; for example high 1 and low 5 give 4294967301.
                    // If the file could not be opened the method returns 0, and the result of
                    // GetFileInformationByHandle is not checked.
                    rthreturn = (((ulong)objectFileInfo.FileIndexHigh << 32) + ((ulong)objectFileInfo.FileIndexLow));
                }
            }
            return (rthreturn);
        }

    }

    /// <summary>
    /// An enumerable iterator that allows for XML streaming.
    /// </summary>
    public static class SharedMethods
    {
        /// <summary>
        /// An enumerable iterator that allows for XML streaming.
        /// </summary>
        /// <param name="inputUrl">An input path to the XML file.</param>
        /// <param name="elementName">An element name for search.</param>
        /// <returns>IEnumerable<XElement></returns>
        public static IEnumerable<XElement> SimpleStreamAxis(string inputUrl, string elementName)
        {
            //This XML reader is used "if" an URL is supplied. It will find all XML elements, and return them
            //by "yield" (enumerable iterator) and select only those that match with "elementName."
            using (XmlReader reader = XmlReader.Create(inputUrl))
            {
                reader.MoveToContent();
                reader.Read();
                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == elementName)
                        {
                            // XNode.ReadFrom consumes the whole element and leaves the reader on
                            // the node after it, so that node is looked at next without a Read.
                            XElement el = XNode.ReadFrom(reader) as XElement;
                            if (el != null)
                            {
                                yield return el;
                            }
                            continue;
                        }
                    }
                    reader.Read();
                }
            }
        }

        public static IEnumerable<System.IO.FileInfo> GetFilesByExtensions(this System.IO.DirectoryInfo dir, params string[] extensions)
        {
            if (extensions == null)
                throw new ArgumentNullException("extensions");
            IEnumerable<System.IO.FileInfo> files = dir.EnumerateFiles();
            // The match is against FileInfo.Extension, which includes the leading dot and is
            // compared case-sensitively, so ".MP4" does not match ".mp4". The files are enumerated
            // lazily, when the result is iterated.
            return files.Where(f => extensions.Contains(f.Extension));
        }

        public static string MakeExtensionsFieldSafe(TextBox t)
        {
            StringBuilder returnStr = new StringBuilder();
            foreach (char c in t.Text)
            {
                // Only ASCII digits (48 to 57), A to Z (65 to 90), a to z (97 to 122) and ';' are
                // kept. Dots, spaces and other characters are dropped, so "mp4; .avi" becomes
                // "mp4;avi".
                if ((c > 47 && c < 58) || (c > 64 && c < 91) || (c > 96 && c < 123) || c == ';')
                {
                    returnStr.Append(c); //append number, upper or lower case letter.
                }
            }
            // The caller is expected to assign the returned text back to the box. Moving the caret
            // to the end here uses the current, unfiltered length.
            t.SelectionStart = t.TextLength; //Put cursor @ end is user presses period.
            t.SelectionLength = 0;
            return returnStr.ToString();
        }

        public static string MakeExtensionsFieldSafe(ToolStripTextBox t)
        {
            StringBuilder returnStr = new StringBuilder();
            foreach (char c in t.Text)
            {
                if ((c > 47 && c < 58) || (c > 64 && c < 91) || (c > 96 && c < 123) || c == ';')
                {
                    returnStr.Append(c); //append number, upper or lower case letter.
                }
            }
            t.SelectionStart = t.TextLength; //Put cursor @ end is user presses period.
            t.SelectionLength = 0;
            return returnStr.ToString();
        }

        public static string MakeIntegerSafe(TextBox t)
        {
            StringBuilder returnStr = new StringBuilder();
            // An empty box yields "1". A box holding only non-digits yields an empty string, which
            // the caller has to handle before parsing.
            if (t.TextLength == 0)
            {
                returnStr.Append("1"); //Start w/ 1 if there's an empty box.
            }
            else
            {
                foreach (char c in t.Text)
                {
                    // Only the digits 0 to 9 are kept, so a sign or a decimal point is removed;
                    // "-3.5" becomes "35".
                    if (c > 47 && c < 58)
                    {
                        returnStr.Append(c); //append number only!
                    }
                }
            }
            t.SelectionStart = t.TextLength; //Put cursor @ end is user presses period.
            t.SelectionLength = 0;
            return returnStr.ToString();
        }

        public static string MakeIntegerSafe(ToolStripTextBox t)
        {
            StringBuilder returnStr = new StringBuilder();
            if (t.TextLength == 0)
            {
                returnStr.Append("1"); //Start with a 1!
            }
            else
            {
                foreach (char c in t.Text)
                {
                    if (c > 47 && c < 58)
                    {
                        returnStr.Append(c); //append number only!
                    }
                }
            }
            t.SelectionStart = t.TextLength; //Put cursor @ end is user presses period.
            t.SelectionLength = 0;
            return returnStr.ToString();
        }
    }

    /// <summary>
    /// Provides an extension method for Strings.
    /// </summary>
    public static class ExtensionMethods
    {
        public static string Replace(this string s, char[] separators, string newVal)
        {
            string[] temp;

            // Runs of separators collapse and empty pieces are dropped, so "a,,b," with ',' and
            // "-" becomes "a-b".
            temp = s.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            return String.Join(newVal, temp);
        }
    }

    /// <summary>
    /// A class that stores some video information, easily serialized in XML.
    /// </summary>
    public class VideoInfo
    {
        /// <summary>
        /// Read/Write: An ID for the video
        /// </summary>
        public UInt32 ID { get; set; }

        /// <summary>
        /// Read/Write: The title of the video.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Read/Write: The date/time when the video will be uploaded.
        /// </summary>
        public DateTime Time { get; set; }

        /// <summary>
        /// Read/Write: The place, the directory location of the video.
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Read/Write: A unique ID for each video, based on Filenode/Inodes.
        /// </summary>
        public UInt64 UniqueID { get; set; }

        /// <summary>
        /// Read/Write: The video extension, gotten from the info to add later to the
        /// invalid list. 'Cause the files aren't in the location in the first place,
        /// they're in their specific folders.
        /// </summary>
        public string Extension { get; set; }
    }
}

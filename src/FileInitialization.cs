using System.IO;

namespace CONTROL_MOTOR_START
{
    public class FileInitialization
    {
        /// <summary>
        /// These hold only the working values of the current call. Each method sets them before
        /// reading them.
        /// </summary>
        private string TextFile;
        private int StartIndex;
        private int EndIndex;
        private StreamWriter writer;

        /// <summary>
        /// Reads the whole file on every call and returns the text between the first "key=" and the
        /// next ";". The match is a plain substring search, so a key that ends another key (for
        /// example "ey1" inside "Key1=") also matches. An empty result means one of four things:
        /// the file is missing or unreadable, the key is absent, the value is empty, or no ";"
        /// follows the key.
        /// </summary>
        public string IniRead(string TextStart, string PathIniOptions)
        {
            try
            {
                TextFile = File.ReadAllText(PathIniOptions);
                TextStart += "=";
                if (TextFile.IndexOf(TextStart, 0) == -1)
                    return string.Empty;
                StartIndex = TextFile.IndexOf(TextStart, 0) + TextStart.Length;
                // If no ";" follows, EndIndex is -1 and the length is negative, so Substring
                // throws and the catch returns empty. Example: for "Key1=123;Key2=7;" and key
                // "Key2", StartIndex = 9 + 5 = 14 and EndIndex = 15, giving "7".
                EndIndex = TextFile.IndexOf(";", StartIndex);
                return TextFile.Substring(StartIndex, EndIndex - StartIndex);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Overwrites the file (append is false) with the full builder text. Returns false on any
        /// failure, and in that case no partial result is reported.
        /// </summary>
        public bool IniCreate(System.Text.StringBuilder TextCreate, string PathIniOptions)
        {
            try
            {
                StreamWriter streamWriter = new StreamWriter(PathIniOptions, false);
                streamWriter.Write(TextCreate);
                streamWriter.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// TextStart is matched exactly as given. Unlike IniRead, no "=" is appended, so the caller
        /// passes the full prefix, for example "Key1=". The old value up to the next ";" is swapped
        /// for TextInsert, and the whole file is then rewritten. Returns false if the prefix is
        /// absent or anything throws, including a missing ";".
        /// </summary>
        public bool IniWrite(string FilePath, string TextStart, string TextInsert)
        {
            try
            {
                TextFile = File.ReadAllText(FilePath);
                if (TextFile.IndexOf(TextStart, 0) == -1)
                    return false;
                StartIndex = TextFile.IndexOf(TextStart, 0) + TextStart.Length;
                EndIndex = TextFile.IndexOf(";", StartIndex);
                // Example: "Key1=123;" with prefix "Key1=" and TextInsert "45" becomes "Key1=45;".
                // Only the first occurrence of the prefix is changed.
                TextFile = TextFile.Remove(StartIndex, EndIndex - StartIndex);
                TextFile = TextFile.Insert(StartIndex, TextInsert);
                writer = new StreamWriter(FilePath);
                writer.Write(TextFile);
                writer.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}

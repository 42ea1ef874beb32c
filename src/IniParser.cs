using System;
using System.IO;
using IniParser;
using IniParser.Model;

namespace ZenvaRel
{
    class IniParser
    {
        private string path;
        private global::IniParser.FileIniDataParser parser;
        private global::IniParser.Model.IniData data;

        /// <summary>
        /// Initialize the IniParser class and reads the ini 
        /// file in the specified file path.
        /// </summary>
        /// <param name="path">INI file path string.</param>
        public IniParser(string path)
        {
            this.path = path;
            parser = new global::IniParser.FileIniDataParser();

            //Load and read the file if it exists
            if (File.Exists(path))
            {
                // data stays null when the file is missing, and the readers then return their
                // defaults until Write or Reset creates it.
                data = parser.ReadFile(path);
            }
        }

        //==========================
        // KEY CHECKER

        /// <summary>
        /// Check wether the specified ket exists in 
        /// the specified section
        /// </summary>
        public bool ContainsKey(string section, string key)
        {
            if (data == null)
            {
                return false;
            }

            return data[section].ContainsKey(key);
        }

        //===============================
        // ALL VALUE READERS

        /// <summary>
        /// Reads the integer value of the specified key in 
        /// the specified section from the loaded ini file
        /// </summary>
        public int ReadInt(string section, string key, int nvl)
        {
            string input = Read(section, key);
            if(input == null)
            {
                return nvl;
            }

            // Throws FormatException when the stored text is not a whole number.
            return Convert.ToInt32(input);
        }

        /// <summary>
        /// Reads the string value of the specified key in 
        /// the specified section from the loaded ini file
        /// </summary>
        public string Read(string section, string key, string nvl)
        {
            string input = Read(section, key);
            if (input == null)
            {
                return nvl;
            }

            return input;
        }

        /// <summary>
        /// Reads the integer value of the specified key in 
        /// the specified section from the loaded ini file
        /// </summary>
        public decimal Read(string section, string key, int nvl)
        {
            // An int default picks this decimal overload, not ReadInt, because the default's type
            // chooses the overload.
            string input = Read(section, key);
            if (input == null)
            {
                return nvl;
            }

            // Parsed with the current culture, so the file's decimal separator must match it.
            return Convert.ToDecimal(input);
        }

        /// <summary>
        /// Reads the number value of the specified key in 
        /// the specified section from the loaded ini file
        /// </summary>
        public decimal Read(string section, string key, double nvl)
        {
            string input = Read(section, key);
            if (input == null)
            {
                return Convert.ToDecimal(nvl);
            }

            return Convert.ToDecimal(input);
        }

        /// <summary>
        /// Reads the bool value of the specified key in
        /// the specified section from the loaded ini file
        /// </summary>
        public bool Read(string section, string key, bool nvl)
        {
            string input = Read(section, key);

            if (input == null)
            {
                return nvl;
            }

            // Only "true" or "false" in any case is accepted; text such as "1" throws
            // FormatException.
            return Convert.ToBoolean(input);
        }

        private string Read(string section, string key)
        {
            if (data != null)
            {
                return data[section][key];
            }
            return null;
        }

        //================================
        // ALL VALUE WRITER

        /// <summary>
        /// Write the specified value to the specified settings
        /// in the ini file in the specified section
        /// </summary>
        public void Write<T>(string section, string key, T value)
        {

            if (data == null)
            {
                // Starts empty data when no file was loaded, so a later Save creates the file.
                data = new IniData();
            }

            // Values are stored as their ToString text; a null value throws
            // NullReferenceException.
            data[section][key] = value.ToString();
        }

        //=================================
        // INI FILE


        /// <summary>
        /// Saves any modifications made to the memory-stored 
        /// INI back to the file
        /// </summary>
        public void Save()
        {
            if (!Directory.Exists(Path.GetDirectoryName(path)))
            {
                // The parent folder must exist before the file can be written.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            }

            parser.WriteFile(path, data, null);
        }

        public void Reset()
        {
            // Clears only the in-memory data; the file changes only on Save.
            data = new IniData();
        }
    }


}

/*
 * Runs the PasCheck executable that lives in a per-product folder under common application data.
 * Arguments are passed on the command line, and the answer is read back from commandline.txt.
 * CopyPasCheckFile refreshes that folder from a source folder only when the file listings differ.
 * ExecuteProcess encrypts every argument after the first. It waits for the process to exit,
 * decrypts each output line and deletes the output file. All members share the paths held by one
 * PathEnv.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using SolreVio.Core.Wpf;
using SolreVio.Extensions;

namespace SolreVio.RegisterService.PasCheckWapper
{
    internal class Wapper
    {

        private string _commandlineFile;
        private string _pasCheckExe;
        private PathEnv _pathEnv;
        public string PasCheckAppPath { get{ return _pathEnv.PasCheckAppPath; } }
        public string PasCheckCachePath { get { return _pathEnv.PasCheckCachePath; } }
        /// <summary>
        /// A new PathEnv has null paths, and Directory.Exists(null) returns false. So the
        /// constructor always runs CreateCheckPath, which sets both paths and creates the folders
        /// before the two file paths are built from them.
        /// </summary>
        public Wapper(string productName)
        {
            _pathEnv = new PathEnv(productName);
            if (!Directory.Exists(_pathEnv.PasCheckAppPath))
            {
                _pathEnv.CreateCheckPath();
            }

            _pasCheckExe = Path.Combine(_pathEnv.PasCheckAppPath, "SolreVio.PasCheck.exe");

            _commandlineFile = Path.Combine(_pathEnv.PasCheckAppPath, "commandline.txt");
        }

        public void CopyPasCheckFile(string soureAppPath)
        {
            if (_pathEnv.PasCheckAppPath == null)
            {
                _pathEnv.CreateCheckPath();
            }

            string toPath = _pathEnv.PasCheckAppPath;

            // The copy is skipped when source and destination already match by name and length, in
            // listing order.
            if (CheckRegisterReleationFiles(soureAppPath, toPath))
            {
                CopyFolder(soureAppPath, toPath);
            }
        }

        private bool CopyFolder(string sourcePath, string destPath)
        {
            return FileSystem.CopyFolder(sourcePath, destPath);
        }

        /// <summary>
        /// Returns true when the listings differ. The destination's .ini and .key files are removed
        /// from its list first, so those files alone never trigger a copy. SequenceEqual compares
        /// position by position, so the same files enumerated in a different order also count as a
        /// difference.
        /// </summary>
        private bool CheckRegisterReleationFiles(string srcDirPath, string desDirPath)
        {
            DirectoryInfo src = new DirectoryInfo(srcDirPath);
            FileInfo[] filesSource = src.GetFiles("*",SearchOption.AllDirectories);      
            
            DirectoryInfo des = new DirectoryInfo(desDirPath);
            List<FileInfo> filesDest = des.GetFiles("*", SearchOption.AllDirectories).ToList();
            filesDest.RemoveAll(t => t.Extension.Equals(".ini")||t.Extension.Equals(".key"));

            FileCompare myFileCompare = new FileCompare();
            return !filesSource.SequenceEqual(filesDest, myFileCompare);
        }

        /// <summary>
        /// Blocks until PasCheck exits, and throws FileNotFoundException when the executable is
        /// absent. If no commandline.txt appears, an empty array is returned. The file is deleted
        /// after reading so that a later call cannot pick up stale output.
        /// </summary>
        public string[] ExecuteProcess(string[] arguments)
        {
            string[] result = new string[0];
            string strArguments = CombineArguments(arguments);

            string FileName = _pasCheckExe;
            if (File.Exists(FileName))
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = FileName;
                startInfo.Arguments = strArguments;
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                var _process = Process.Start(startInfo);
                _process?.WaitForExit();
            }
            else
            {
                throw new FileNotFoundException(FileName + " not exist.");
            }

            if (File.Exists(_commandlineFile))
            {
                result = File.ReadAllLines(_commandlineFile);
                DecryptResult(result);
                DeleteCommandlineFile();
            }
            return result;
        }

        /// <summary>
        /// Joins the arguments with single spaces, leaving the first as is and passing the rest
        /// through DesEncrypt. For example, ["5"] gives "5", and ["1", "X"] gives "1 " followed by
        /// the encrypted "X". A null array gives an empty string.
        /// </summary>
        private string CombineArguments(string[] arguments)
        {
            string ret = string.Empty;
            if (arguments == null)
            {
                return ret;
            }

            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < arguments.Count(); i++)
            {
                if (i != 0)
                {
                    builder.Append(" ");
                }
                builder.Append(i == 0 ? arguments[i] : arguments[i].DesEncrypt());
            }
            ret = builder.ToString();
            return ret;
        }

        /// <summary>
        /// Decrypts the array in place, so the caller's array holds plain text afterwards.
        /// </summary>
        private void DecryptResult(string[] lines)
        {
            if(lines != null && lines.Count() > 0)
            {
                for(int i = 0; i < lines.Length; i++)
                {
                    lines[i] = lines[i].DesDecrypt();
                }
            }
        }

        private void DeleteCommandlineFile()
        {
            if (File.Exists(_commandlineFile))
            {
                File.Delete(_commandlineFile);
            }

        }

    }
}

/*
 * Derives and creates the per-product folders used by PasCheck. The cache folder is named by the
 * Base64 of the UTF-8 product name under common application data, and the PasCheck folder sits
 * inside it. The paths stay null until CreateCheckPath runs. Failures while setting access rules
 * or attributes are written to the console and not thrown.
 */
using SolreVio.Extensions;
using System;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Text;

namespace SolreVio.RegisterService.PasCheckWapper
{
    internal class PathEnv
    {
        private string _ProgramData;
        private string _productName;
        private string _pasCheckCachePath;
        private string _pasCheckAppPath;

        public string PasCheckCachePath { get { return _pasCheckCachePath; } }
        public string PasCheckAppPath { get { return _pasCheckAppPath; } }

        public PathEnv(string productName)
        {
            _productName = productName;
            _ProgramData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        }

        /// <summary>
        /// For example, the product name "Ab" encodes to "QWI=", giving the cache folder QWI= and
        /// the app folder QWI=\PasCheck. Both folders are created before SetDirectorySecurity runs,
        /// because it does nothing for a folder that does not exist.
        /// </summary>
        public void CreateCheckPath()
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(_productName);
            string base64 = Convert.ToBase64String(bytes);

            _pasCheckCachePath = Path.Combine(_ProgramData, base64);
            _pasCheckAppPath = Path.Combine(_pasCheckCachePath, "PasCheck");

            if (!Directory.Exists(_pasCheckCachePath))
            {
                Directory.CreateDirectory(_pasCheckCachePath);
            }
            if (!Directory.Exists(_pasCheckAppPath))
            {
                Directory.CreateDirectory(_pasCheckAppPath);
            }

            SetDirectorySecurity(_pasCheckCachePath);


            try
            {
                DirectoryInfo di = new DirectoryInfo(_pasCheckCachePath);
                // The assignment replaces every other attribute flag with Hidden alone, and the
                // check skips it when Hidden is already the only flag.
                if(di.Attributes != FileAttributes.Hidden)
                {
                    di.Attributes = FileAttributes.Hidden;
                }
            }catch(Exception e)
            {
                Console.WriteLine("set " + _pasCheckCachePath + " attribute fail." + e.Message);
            }
        }

        /// <summary>
        /// Adds an allow rule granting Everyone full control, with container and object
        /// inheritance, so subfolders and files under the cache folder can inherit it.
        /// </summary>
        private void SetDirectorySecurity(string dirPath)
        {
            DirectoryInfo directory = new DirectoryInfo(dirPath);
            if (directory.Exists)
            {
                try
                {
                    var directorySecurity = directory.GetAccessControl(AccessControlSections.All);
                    var inheritanceFlags = InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit;
                    FileSystemAccessRule rule = new FileSystemAccessRule("Everyone", FileSystemRights.FullControl, inheritanceFlags, PropagationFlags.None, AccessControlType.Allow);

                    bool modified;
                    directorySecurity.ModifyAccessRule(AccessControlModification.Add, rule, out modified);
                    directory.SetAccessControl(directorySecurity);
                }catch(Exception e)
                {
                    Console.WriteLine("set " + dirPath + " security fail."+e.Message);
                }
                
            }
        }

    }
}

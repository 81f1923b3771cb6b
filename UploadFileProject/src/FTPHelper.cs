/*
 * Uploads XML log files from a cache subfolder to an FTP server, and deletes each local copy once
 * it is uploaded or is found to hold no Log element. The constructor reads three appSettings
 * values and fixes the local folder. UpDataFile handles files whose name contains the current-log
 * marker, and CheckLogFile handles every other .xml file, so the two can run at once without
 * touching the same file. Each upload goes through UpFile, which makes sure an hourly UTC folder
 * exists on the server. It then streams the file there under a name built from a machine
 * fingerprint (getCode) plus a fresh GUID.
 */
using System;
using System.Configuration;
using System.Management;
using System.Net;
using System.IO;
using VideoEditor.Bll.Common;
using System.Xml;

namespace UploadFileProject
{
    public class FTPHelper
    {
        /// <summary>
        /// Relative suffix until the constructor prefixes it with the cache path; after that it is
        /// the absolute folder scanned by both passes. Paths below are built by plain concatenation
        /// of this folder and a file name, which works because the suffix ends with a separator.
        /// </summary>
        private string logSavePath = "\\UserOperateDatelog\\";
        private string FTPAddress;
        private string FTPUsername;
        private string FTPPwd;
        /// <summary>
        /// Name fragment that splits the folder into two disjoint sets: files containing it belong
        /// to UpDataFile, and all other .xml files belong to CheckLogFile.
        /// </summary>
        private string writeLogFileName = "UserOperateDatelogXML_Now";

        public FTPHelper(string cachePath)
        {
            // Settings come from the running executable's own config file. A missing key makes the
            // indexer return null, the .Value access then throws, and construction fails.
            var configuration2 = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var FTPAddressTemp = configuration2.AppSettings.Settings["FTPAddress"].Value;
            var FTPUsernameTemp = configuration2.AppSettings.Settings["FTPUsername"].Value;
            var FTPPwdTemp = configuration2.AppSettings.Settings["FTPPwd"].Value;
            // Each stored value passes through FTPUtl.DesDecrypt, and the results are reused by
            // every later FTP request in this instance.
            FTPAddress = FTPUtl.DesDecrypt(FTPAddressTemp);
            FTPUsername = FTPUtl.DesDecrypt(FTPUsernameTemp);
            FTPPwd = FTPUtl.DesDecrypt(FTPPwdTemp);
            // Example: cachePath "C:\cache" gives "C:\cache\UserOperateDatelog\".
            logSavePath = cachePath + logSavePath;
        }
        /// <summary>
        /// Returns true if at least one file was uploaded and then deleted in this pass; files
        /// deleted for having no data don't count.
        /// </summary>
        public bool UpDataFile()
        {
            bool anyUploaded = false;
            var dir = new DirectoryInfo(logSavePath);

            // GetFiles sits outside the try, so a missing folder throws out of the method instead
            // of being logged.
            var enumerateFiles = dir.GetFiles("*.xml");
            foreach (var fileInfo in enumerateFiles)
            {
                if (fileInfo.Name.Contains(writeLogFileName))
                {
                    try
                    {
                        SingletonBase<SolreVioLoger>.Instance.Log(LogType.Debug, ">>>>>>Start checking data: " + logSavePath + fileInfo.Name + " is exist");

                        var dataIsExist = CheckFileData(logSavePath + fileInfo.Name);
                        if (dataIsExist)
                        {
                            SingletonBase<SolreVioLoger>.Instance.Log(LogType.Debug, ">>>>>>Start uploading data" + logSavePath + fileInfo.Name);

                            // The remote name ignores the local one: it is the getCode
                            // fingerprint, an underscore, a new GUID and ".xml", so repeated
                            // uploads from the same machine don't overwrite each other.
                            if (UpFile(logSavePath + fileInfo.Name, $"{getCode()}_{Guid.NewGuid().ToString()}.xml"))
                            {
                                
                                // The file is deleted only after UpFile returns true. On false it
                                // stays for a later run, and the loop moves on to the next file.
                                File.Delete(logSavePath + fileInfo.Name);

                                SingletonBase<SolreVioLoger>.Instance.Log(LogType.Debug, ">>>>>>Upload data: " + logSavePath + fileInfo.Name + " Success,File deleted");

                                anyUploaded = true;
                            }
                        }
                        else
                        {
                            
                            // A file with no Log element is deleted without uploading; one that
                            // fails to load throws above and is kept.
                            File.Delete(logSavePath + fileInfo.Name);

                            SingletonBase<SolreVioLoger>.Instance.Log(LogType.Debug, ">>>>>>" + logSavePath + fileInfo.Name + " No data, deleted file");
                        }
                    }
                    catch (Exception ex)
                    {
                        SingletonBase<SolreVioLoger>.Instance.Log(LogType.Error, $"User data file upload failed:{ex}");
                        
                        // Any exception, such as unreadable XML or a failed delete, ends the whole
                        // pass and leaves the remaining files for the next run. CheckLogFile
                        // instead continues with the next file.
                        break;
                    }
                }
            }
            return anyUploaded;
        }

        /// <summary>
        /// Runs the same check, upload and delete steps as UpDataFile for the complementary set of
        /// files. It does no progress logging and returns nothing, and an error only skips the
        /// failing file.
        /// </summary>
        public void CheckLogFile()
        {
            var dir = new DirectoryInfo(logSavePath);
            var enumerateFiles = dir.GetFiles("*.xml");
            foreach (FileInfo fileInfo in enumerateFiles)
            {
                if (!fileInfo.Name.Contains(writeLogFileName))
                {
                    try
                    {
                        var dataIsExist = CheckFileData(logSavePath + fileInfo.Name);
                        if (dataIsExist)
                        {
                            if (UpFile(logSavePath + fileInfo.Name, $"{getCode()}_{Guid.NewGuid().ToString()}.xml"))
                            {
                                File.Delete(logSavePath + fileInfo.Name);
                            }
                        }
                        else
                        {
                            File.Delete(logSavePath + fileInfo.Name);
                        }
                    }
                    catch (Exception ex)
                    {
                        SingletonBase<SolreVioLoger>.Instance.Log(LogType.Error, $"User data file upload failed:{ex}");
                    }
                }
            }
        }


        /// <summary>
        /// Returns true only when the file loads as XML and has at least one Log element anywhere
        /// under the root; a load or parse error is thrown, so callers keep the file.
        /// </summary>
        public bool CheckFileData(string path)
        {
            bool hasLogData = false;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                var nodeList = doc.DocumentElement.GetElementsByTagName("Log");

                if (nodeList.Count > 0)
                {
                    hasLogData = true;
                }
                else
                {
                    hasLogData = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return hasLogData;
        }

        /// <summary>
        /// File upload
        /// </summary>
        /// <param name="LocalPath">local path</param>
        /// <param name="FileName">FTP path</param>
        /// <returns>result</returns>
        public bool UpFile(string LocalPath, string FileName)
        {
            // A missing local file returns false without logging, so the caller skips the delete.
            if (File.Exists(LocalPath))
            {
                try
                {
                    //Construct the Fileinfo object from the uploaded file information
                    FileInfo fileInf = new FileInfo(LocalPath);

                    // The remote folder name comes from the current UTC hour in the form
                    // "yyyy-MM-dd HH", so all uploads within one hour share one server folder.
                    var dirTemp = DateTime.UtcNow.ToString("yyyy-MM-dd HH");

                    // IsDirectoryExist lists the server root on every upload. Its network errors
                    // throw into the catch below and make this method return false.
                    if (!IsDirectoryExist(dirTemp))
                    {
                        // A failed create is only logged and the upload is still attempted; any
                        // resulting upload error lands in the catch below.
                        if (!MakeFTPDir(FTPAddress, dirTemp, FTPUsername, FTPPwd))
                        {
                            SingletonBase<SolreVioLoger>.Instance.Log(LogType.Debug, $"create ftp directory fail.[{dirTemp}]");
                        }
                    }

                    var ftpPathTemp = FTPAddress + dirTemp + "/" + FileName;

                    SingletonBase<SolreVioLoger>.Instance.Log(LogType.Debug, ">>>>FTPPath:" + ftpPathTemp);

                    //Construct FtpWebRequest object, starting from ftp RequestUri, the rest of the same
                    FtpWebRequest _ftpRequest = (FtpWebRequest)WebRequest.Create(new Uri(ftpPathTemp));
                    //Logged in using binary way to prevent corrupted files  
                    _ftpRequest.UseBinary = true;
                    //set ftp username and password
                    _ftpRequest.Credentials = new NetworkCredential(FTPUsername, FTPPwd);
                    //close the connection after the command completes
                    _ftpRequest.KeepAlive = false;
                    //Specify the file transfer command for ftp
                    _ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
                    //Specify the length of the data to transfer
                    _ftpRequest.ContentLength = fileInf.Length;
                    //buffer size
                    int buffLength = 2048;
                    byte[] buff = new byte[buffLength];
                    //the data length that uploads every time 
                    int contentLen;
                    //open a file stream (LocalPath Path) FileStream object
                    using (FileStream fs = fileInf.OpenRead())
                    {
                        //Write data into Stream object
                        using (Stream strR = _ftpRequest.GetRequestStream())
                        {
                            // Copies the file in 2048-byte chunks until Read returns 0. For
                            // example, a 5000-byte file is sent as 2048, 2048 and 904 bytes.
                            contentLen = fs.Read(buff, 0, buffLength);
                            while (contentLen != 0)
                            {
                                strR.Write(buff, 0, contentLen);
                                contentLen = fs.Read(buff, 0, buffLength);
                            }
                        }
                    }
                    // Returns true once the request stream has been fully written and closed; no
                    // FtpWebResponse is requested first.
                    return true;
                }
                catch (Exception ex)
                {
                    SingletonBase<SolreVioLoger>.Instance.Log(LogType.Error, $"User data file upload failed:{ex}");
                    return false;
                }
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Create directory
        /// </summary>
        /// <param name="ftpAddress">FTP server address</param>
        /// <param name="pathToCreate">directory path to create</param>
        /// <param name="login">user name</param>
        /// <param name="password">password</param>
        /// <returns></returns>
        private bool MakeFTPDir(string ftpAddress, string pathToCreate, string login, string password)
        {

            // The hourly folder name contains no '/', so in UpFile's use this loop sends a single
            // MKD for ftpAddress plus "/" plus the name. A deeper path creates one level per
            // segment.
            string[] subDirs = pathToCreate.Split('/');

            string currentDir = ftpAddress;

            foreach (string subDir in subDirs)
            {
                try
                {
                    currentDir = currentDir + "/" + subDir;

                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(currentDir);
                    request.Method = WebRequestMethods.Ftp.MakeDirectory;
                    request.UseBinary = true;
                    request.Credentials = new NetworkCredential(login, password);
                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                    response.GetResponseStream().Close();
                    response.Close();
                }
                catch (WebException wex)
                {
                    FtpWebResponse response = (FtpWebResponse)wex.Response;
                    // Status ActionNotTakenFileUnavailable ends the method with false, and any
                    // other FTP error status ends it with true. In both cases the later segments
                    // are not tried.
                    if (response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable) //Directory already exist
                        return false;
                    else return true;
                }
                catch (Exception)
                {
                    // Errors that are not WebExceptions also end the loop, with false.
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// Determine whether the directory exists in the specified FTP
        /// Return true directory exists
        /// </summary>
        /// <param name="dirName">You need to judge the directory</param>
        /// <returns></returns>
        private bool IsDirectoryExist(string dirName)
        {
            bool isDirExist = false;
            string folders = ListFtpDirectories(FTPAddress);
            // The NLST listing is split into lines. A null or empty listing leaves the result
            // false.
            string[] valuefolder = folders?.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            if (valuefolder != null && valuefolder.Length > 0)
            {
                // The match is by substring, so any listed entry that contains dirName counts as
                // existing.
                isDirExist = Array.Exists(valuefolder, t => t.Contains(dirName));
            }
            return isDirExist;
        }

        /// <summary>
        /// Gets the list of subdirectories under the specified directory
        /// </summary>
        /// <param name="ftpAddresss">server directory</param>
        /// <returns></returns>
        private string ListFtpDirectories(string ftpAddresss)
        {
            // Sends NLST to the given address and returns the raw listing text. Request or network
            // errors are thrown to the caller.
            FtpWebRequest _ftpRequest = (FtpWebRequest)WebRequest.Create(ftpAddresss);
            _ftpRequest.Method = WebRequestMethods.Ftp.ListDirectory;
            _ftpRequest.UseBinary = true;
            _ftpRequest.Credentials = new NetworkCredential(FTPUsername, FTPPwd);//设置用户名密码
            FtpWebResponse response = (FtpWebResponse)_ftpRequest.GetResponse();
            Stream ftpdir = response.GetResponseStream();
            StreamReader ftprd = new StreamReader(ftpdir);
            string result = ftprd.ReadToEnd();
            ftpdir.Close();
            response.Close();
            return result;
        }

        #region Computer information

        /// <summary>
        /// cpu serial number
        /// </summary>
        /// <returns></returns>
        private string GetCpuID()
        {
            try
            {
                string cpuInfo = string.Empty;//cpu serial number
                ManagementClass mc = new ManagementClass("Win32_Processor");
                // With several processors, the last instance's ProcessorId is the one kept. Any
                // WMI error, or a null property, gives "unknown".
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }
                return cpuInfo;
            }
            catch
            {
                return "unknown";
            }

        }

        /// <summary>
        /// mac address
        /// </summary>
        /// <returns></returns>
        public static string GetMoAddress()
        {
            try
            {
                string mac = null;
                using (var mc = new ManagementClass("Win32_NetworkAdapterConfiguration"))
                {
                    foreach (ManagementObject mo in mc.GetInstances())
                    {
                        // The MAC of the last IP-enabled adapter is kept. If no adapter is
                        // enabled, mac stays null, Replace throws, and the catch returns
                        // "unknown".
                        if ((bool)mo["IPEnabled"])
                        {
                            mac = mo["MacAddress"].ToString();
                        }

                        // Each WMI object is disposed inside the loop, whether it matched or not.
                        mo.Dispose();
                    }
                }
                // Colons are stripped, so the MAC becomes one run of hex digits.
                return mac.Replace(":", "");
            }
            catch (Exception)
            {
                return "unknown";
            }
        }

        /// <summary>
        /// hardware serial number
        /// </summary>
        /// <returns></returns>
        public static string GetHDid()
        {
            try
            {
                // Finds bootable partitions, then the disk drive with the same index, and returns
                // the model string of the first match. No match, or any WMI error, gives
                // "unknown".
                ManagementObjectSearcher mosDisks = new ManagementObjectSearcher("SELECT DiskIndex FROM Win32_DiskPartition WHERE Bootable = TRUE");
                foreach (ManagementObject moDisk in mosDisks.Get())
                {
                    int diskDriveIndex = System.Convert.ToInt32(moDisk.Properties["DiskIndex"].Value);
                    ManagementObjectSearcher mosDiskDrives = new ManagementObjectSearcher("SELECT Model FROM Win32_DiskDrive WHERE Index = " + diskDriveIndex);


                    foreach (ManagementObject mo in mosDiskDrives.Get())
                    {


                        return (string)mo.Properties["Model"].Value;
                    }


                }

                return "unknown";
            }
            catch (Exception)
            {
                return "unknown";
            }
        }
        #endregion

        public string getCode()
        {
            // Builds the fingerprint used as the remote file-name prefix, in the form
            // "[cpu]_[mac]_[disk model]". Each part falls back to "unknown" on its own failure, so
            // the prefix is still built.
            return $"[{GetCpuID()}]_[{GetMoAddress()}]_[{GetHDid()}]";
        }

        /// <summary>
        /// Returns false for null, empty or whitespace paths instead of passing them to
        /// File.Exists.
        /// </summary>
        public bool VerifyFileExists(string fileFullPath)
        {
            if (string.IsNullOrWhiteSpace(fileFullPath))
            {
                return false;
            }

            return File.Exists(fileFullPath);
        }

        /// <summary>
        /// Upload a file
        /// url:ftp server address
        /// user:the server for the new or modified files need authentication, the user table are the server name.
        /// pwd:file corresponding password
        /// filePath:need to upload the location of the file
        /// fileName:upload file name
        /// </summary>
        /// <param name="url">ftp server,like:url = "ftp://192.168.176.131/time.txt";</param>
        /// <param name="user">ftp user</param>
        /// <param name="pwd">ftp password</param>
        /// <param name="filePath">need to upload the location of the file</param>
        /// <param name="fileName">upload file name</param>
        /// <returns></returns>
        private bool UploadFile(string url, string user, string pwd, string filePath, string fileName)
        {
            // Does the same chunked upload as UpFile, but straight to url + fileName, with no
            // folder check and no logging. Any exception yields false.
            bool res = true;
            try
            {
                FileInfo fileInf = new FileInfo(filePath);
                FtpWebRequest _ftpRequest = (FtpWebRequest)WebRequest.Create(new Uri(url + fileName));
                _ftpRequest.UseBinary = true;
                _ftpRequest.Credentials = new NetworkCredential(user, pwd);
                _ftpRequest.KeepAlive = false;
                _ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
                _ftpRequest.ContentLength = fileInf.Length;
                int buffLength = 2048;
                byte[] buff = new byte[buffLength];
                int contentLen;
                using (FileStream fs = fileInf.OpenRead())
                {
                    using (Stream strR = _ftpRequest.GetRequestStream())
                    {
                        contentLen = fs.Read(buff, 0, buffLength);
                        while (contentLen != 0)
                        {
                            strR.Write(buff, 0, contentLen);
                            contentLen = fs.Read(buff, 0, buffLength);
                        }
                    }
                }
            }
            catch (Exception)
            {
                res = false;
            }
            return res;
        }
    }
}

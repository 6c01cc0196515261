/*
 * Loads the interop parameters (service credentials, serial device settings, form colour and IP
 * address) from an encrypted local data file. Load decrypts the key stored in the tripleDesKey app
 * setting with a constant key, then uses that key to decrypt localData.dat into Decrypted.xml in
 * the same folder. GetLocalData reads the XML into fields and deletes the decrypted copy.
 * getLocation picks the folder that holds localData.dat, first seeding a subfolder of local
 * application data from the executable's folder or from a registry-recorded path.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text;
using PELNODEX.Authorizer.Framework.RegistryOperator;
using PELNODEX.Authorizer.Framework.XmlOperator;
using TripleDesCrypto.TripleDesCrypto;
using System.Reflection;

namespace PELNODEX.EMV.InteropEXE.BL
{
    /// <summary>
    /// A value type: because device is a field, GetLocalData can set its members in place, whereas
    /// a copy taken from it would not see later changes.
    /// </summary>
    public struct DeviceType
    {
        private string _type;
		private string _port;
		private string _speed;
		private string _data;
		private string _parity;
		private string _stop;
        private string _serialnumber;
        public string type { get { return _type; } set{ _type = value; } }
		public string port { get { return _port; } set{ _port = value; } }
		public string speed { get { return _speed; } set{ _speed = value; } }
		public string data { get { return _data; } set{ _data = value; } }
		public string parity { get { return _parity; } set{ _parity = value; } }
		public string stop { get { return _stop; } set{ _stop = value; } }
        public string serialnumber { get { return _serialnumber; } set { _serialnumber = value; } }
    }
	public class LoadParam
	{
		#region Properties
		/// <summary>
		/// Result of the last Load; true only when the decryption steps did not throw.
		/// </summary>
		private bool state;

        private string _key;
        /// <summary>
        /// Holds the encrypted key text read from configuration, which must be decrypted before
        /// use.
        /// </summary>
        private string key
        {
            get { return _key; }
            set { _key = value; }
        }
        private string _trxnurl;
        public string trxnurl
        {
            get { return _trxnurl; }
            set { _trxnurl = value; }
        }
        private string _merchurl;
        public string merchurl
        {
            get { return _merchurl; }
            set { _merchurl = value; }
        }
        /// <summary>
        /// The credentials are kept private and exposed only through GetUser and GetPass.
        /// </summary>
        private string _usrinterop;
        private string usrinterop
        {
            get { return _usrinterop; }
            set { _usrinterop = value; }
        }
        private string _passinterop;
        private string passinterop
        {
            get { return _passinterop; }
            set { _passinterop = value; }
        }
        /// <summary>
        /// A public field so that its members can be assigned directly by GetLocalData.
        /// </summary>
        public DeviceType device;
        public string formColor;
        public string ip;
		#endregion

		#region Constructor
		public LoadParam()
        {
            key = "";
            trxnurl = "";
            usrinterop = "";
            passinterop = "";
            device = new DeviceType();
            state = false;
            formColor = "";
            ip = "";
        }
		#endregion

		#region Methods
		public bool Load()
        {
            //decrypt file data
            string iv = "IV_PLACEHOLDER";
            string initKey = "KEY_PLACEHOLDER";
            // The first cipher is built from the constant IV and key strings, each turned into
            // ASCII bytes and then Base64.
            TripleDesCrypto.TripleDesCrypto.clsTripleDesCrypto cryptoinit = new TripleDesCrypto.TripleDesCrypto.clsTripleDesCrypto(Convert.ToBase64String(new ASCIIEncoding().GetBytes(iv)), Convert.ToBase64String(new ASCIIEncoding().GetBytes(initKey)));
            try
            {
                // A missing setting throws a NullReferenceException here, so Load logs it and
                // returns false.
                key = ConfigurationManager.AppSettings["tripleDesKey"].ToString();
                string tripleDesKey = cryptoinit.decryptString(key);
                // The second cipher keeps the same IV but uses the key just decrypted from
                // configuration, giving a two-stage key chain.
                clsTripleDesCrypto crypto = new clsTripleDesCrypto(Convert.ToBase64String(new ASCIIEncoding().GetBytes(iv)), Convert.ToBase64String(new ASCIIEncoding().GetBytes(tripleDesKey)));
                string filepath = getLocation();
                crypto.decryptFile(filepath + "\\localData.dat", filepath + "\\Decrypted.xml");

                // GetLocalData calls getLocation again; by then the file sits in the
                // application-data folder, so the first branch returns without copying.
                GetLocalData();

                // GetLocalData logs and swallows its own errors, so true means the file was
                // decrypted, not that every field was read.
                state = true;
            }
            catch (Exception e)
            {
                EXEInterop.doLog.ErrorLog(e.Message + "  LoadParam()");
                state = false;
            }

            return state;
        }

        /// <summary>
        /// Tried in order: the application-data subfolder if localData.dat is there; else the
        /// executable's folder; else the folder of the registry path. A found file is copied into
        /// the subfolder, which is returned if the copy exists, otherwise the source folder. When
        /// nothing is found the subfolder is removed and the result stays empty, as it also does on
        /// any exception.
        /// </summary>
        private string getLocation()
        {
            string result = string.Empty;
            try
            {
                string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string folderPath = Path.Combine(appDataPath, "Contoso Payment Services");
                if (Directory.Exists(folderPath) && File.Exists(Path.Combine(folderPath, "localData.dat")))
                {
                    string file = Path.Combine(folderPath, "localData.dat");
                    if (File.Exists(file))
                        result = folderPath;
                }
                else
                {
                    string exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    if (File.Exists(exePath + "\\localData.dat"))
                    {
                        Directory.CreateDirectory(folderPath);
                        File.Copy(exePath + "\\localData.dat", Path.Combine(folderPath, "localData.dat"));
                        if (File.Exists(Path.Combine(folderPath, "localData.dat")))
                            result = folderPath;
                        else
                            result = exePath;
                    }
                    else
                    {
                        // The registry value is a full path whose text up to the last backslash is
                        // its folder, so "C:\\App\\x.exe" gives "C:\\App". Without a backslash,
                        // pos is -1 and Substring throws into the catch.
                        string strPath = clsRegistryOperator.getValue("Contoso Payment Services\\InteropEMV", "InteropAccess", "");
                        int pos = strPath.LastIndexOf("\\");
                        strPath = strPath.Substring(0, pos);
                        if (File.Exists(strPath + "\\localData.dat"))
                        {
                            Directory.CreateDirectory(folderPath);
                            File.Copy(strPath + "\\localData.dat", Path.Combine(folderPath, "localData.dat"));
                            if (File.Exists(Path.Combine(folderPath, "localData.dat")))
                                result = folderPath;
                            else
                                result = strPath;
                        }
                        else
                        {
                            // If the subfolder does not exist this throws, and the catch only logs
                            // it; the result is empty either way.
                            Directory.Delete(folderPath);
                        }
                    }
                }             
            }
            catch (Exception ex)
            {
                EXEInterop.doLog.ErrorLog("Exception in GetLocation: " + ex.Message);
            }

           return result;
        }
        public string GetUser()
        {
            return usrinterop;
        }
        public string GetPass()
        {
            return passinterop;
        }

        /// <summary>
        /// Reads the LocalData section; if the file fails to load, the fields keep their earlier
        /// values. The decrypted plaintext is deleted on every path, and a failing delete in the
        /// catch escapes to Load.
        /// </summary>
        private void GetLocalData()
        {
            string encryptedPath;
            string path=getLocation();
            encryptedPath = path + "\\Decrypted.xml";
             try
             {
                  if (clsXmlReader.loadFile(encryptedPath))
                  {
                      usrinterop = clsXmlReader.getParam("LocalData", "InteropUser", "");
                      passinterop = clsXmlReader.getParam("LocalData", "InteropPassword", "");

                      // FormColor falls back to "#778899" when absent; every other value falls
                      // back to an empty string.
                      formColor = clsXmlReader.getParam("LocalData", "FormColor", "#778899");

                      device.type = clsXmlReader.getParam("LocalData", "InteropDevice", "");
                      device.serialnumber = clsXmlReader.getParam("LocalData", "InteropSerie", "");
                      device.data = clsXmlReader.getParam("LocalData", "PortData", "");
                      device.parity = clsXmlReader.getParam("LocalData", "PortParity", "");
                      device.port = clsXmlReader.getParam("LocalData", "PortNum", "");
                      device.speed = clsXmlReader.getParam("LocalData", "PortSpeed", "");
                      device.stop = clsXmlReader.getParam("LocalData", "PortStop", "");
                      ip = clsXmlReader.getParam("LocalData", "IpAddress", "");
                      File.Delete(encryptedPath);
                  }
                  else
                  {
                      File.Delete(encryptedPath);
                  }
              }
              catch (Exception e)
              {
                  File.Delete(encryptedPath);
                  EXEInterop.doLog.ErrorLog(e.Message + "  GetLocalData()");
              }
        }
		# endregion
	}
}

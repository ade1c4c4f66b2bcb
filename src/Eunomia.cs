using System;
using System.IO;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Checks a licence file (*.sp3license). The file holds Base64 text; decoded it is a 2-byte
    /// big-endian length n, n bytes of the licensee's name in UTF-8, and a 256-byte RSA signature
    /// (PKCS#1 v1.5, SHA-256) over the length and the name. The signature is verified against the
    /// public key below. Its modulus was made from no key pair: it is the four SHA-512 hashes of the
    /// UTF-8 text "Licence check modulus: no private key exists for this number" followed by the
    /// counter 0, 1, 2, 3 in decimal, concatenated (256 bytes, big-endian), with the top and bottom
    /// bits set. Nobody knows its factors, so nobody holds a private key and no licence file passes.
    /// </summary>
    class Eunomia
    {
        #region variables

        private const string strPublicKey = "<RSAKeyValue><Modulus>nw55Bz757YDMF9Ez1aoRKJ+lUmeKmYGnj6eaJZwC6NuP0hKFjA/vdkGfKCa/Nd8PrIjFEo5zxoFPMAdWuoK7Zq+lztnOdmXWNmK6cvAyvM1gpL8T4HrEhIUNuBiKfmNwfeFxQCOsVo5wXIhXw+4TEzAYCQGh3Xku/c1j2YV0dZZnQGSotVfchpvIYM5jr7zoc+RKJN5bd1l49/Gs9XqBJAj+NVMLXmhPpgtrDSzZFw+I6NWpltpzhZANTYlbTBp3AmCYKxyxzzAegIQfmaJx3hdeMvYSi5ceyW9DdbEqZvzWDR8TxBv5MWeDk6V2qDsCf+9cMaAoavOGX+gbC2BlLQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        private const int intSignatureLength = 256;
        private const int intMaxFileLength = 4096;

        private ResourceManager ResMan = null;
        private frmMain.App MyApp;

        private string strLicensee = "";
        private bool bolLicenseFileCopiedToAppDir = false;
        private string strErrorMessages = "";

        #endregion variables

        #region constructor

        internal Eunomia(ResourceManager _ResMan, frmMain.App _App)
        {
            ResMan = _ResMan;
            MyApp = _App;
        }

        #endregion constructor

        #region properties

        /// <summary>
        /// The name the last valid licence file was issued to; empty while none passed.
        /// </summary>
        internal string Licensee
        {
            get { return strLicensee; }
        }

        /// <summary>
        /// True when the last valid licence file is (now) at MyApp.Paths.LicenseFile.
        /// </summary>
        internal bool LicenseFileCopiedToAppDir
        {
            get { return bolLicenseFileCopiedToAppDir; }
        }

        /// <summary>
        /// The reasons the last check failed, one a line.
        /// </summary>
        internal string ErrorMessages
        {
            get { return strErrorMessages; }
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Verifies the licence file. A valid file not yet at MyApp.Paths.LicenseFile is copied
        /// there; unless _bolSilentIfPossible is set, the user is asked first. A failed copy still
        /// returns true, with LicenseFileCopiedToAppDir false.
        /// </summary>
        internal bool License_Check(string _strLicenseFilePath, bool _bolSilentIfPossible)
        {
            strErrorMessages = "";
            bolLicenseFileCopiedToAppDir = false;

            if (string.IsNullOrEmpty(_strLicenseFilePath) || !File.Exists(_strLicenseFilePath))
            {
                Error_Add("strEunomia_FileMissing");
                return false;
            }

            string _strLicensee;
            try
            {
                FileInfo _fileInfo = new FileInfo(_strLicenseFilePath);
                if (_fileInfo.Length == 0 || _fileInfo.Length > intMaxFileLength)
                {
                    Error_Add("strEunomia_InvalidFileLength");
                    return false;
                }

                byte[] _data = Convert.FromBase64String(File.ReadAllText(_strLicenseFilePath, Encoding.ASCII).Trim());
                int _intNameLength = (_data.Length >= 2) ? ((_data[0] << 8) | _data[1]) : -1;
                if (_intNameLength <= 0 || _data.Length != 2 + _intNameLength + intSignatureLength)
                {
                    Error_Add("strEunomia_InvalidFileLength");
                    return false;
                }

                byte[] _signed = new byte[2 + _intNameLength];
                byte[] _signature = new byte[intSignatureLength];
                Array.Copy(_data, 0, _signed, 0, _signed.Length);
                Array.Copy(_data, _signed.Length, _signature, 0, intSignatureLength);

                using (RSACryptoServiceProvider _rsa = new RSACryptoServiceProvider())
                {
                    _rsa.PersistKeyInCsp = false;
                    _rsa.FromXmlString(strPublicKey);
                    if (!_rsa.VerifyData(_signed, "SHA256", _signature))
                        return false;
                }

                _strLicensee = new UTF8Encoding(false, true).GetString(_signed, 2, _intNameLength);
            }
            catch (Exception ex)
            {
                // Unreadable file, no Base64 text, or bytes that are no UTF-8 name.
                strErrorMessages += ex.Message + Environment.NewLine;
                return false;
            }

            if (!_bolSilentIfPossible && !Path_IsLicenseFile(_strLicenseFilePath) &&
                MessageBox.Show(ResMan.GetString("strEunomia_Register") + Environment.NewLine + _strLicensee,
                    Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                Error_Add("strEunomia_UserCancel");
                return false;
            }

            strLicensee = _strLicensee;

            if (Path_IsLicenseFile(_strLicenseFilePath))
            {
                bolLicenseFileCopiedToAppDir = true;
            }
            else
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(MyApp.Paths.LicenseFile));
                    File.Copy(_strLicenseFilePath, MyApp.Paths.LicenseFile, true);
                    bolLicenseFileCopiedToAppDir = true;
                }
                catch (Exception ex)
                {
                    Error_Add("strEunomia_FileCopyFail");
                    strErrorMessages += ex.Message + Environment.NewLine;
                }
            }

            return true;
        }

        private bool Path_IsLicenseFile(string _strPath)
        {
            try
            {
                return string.Equals(Path.GetFullPath(_strPath), Path.GetFullPath(MyApp.Paths.LicenseFile), StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void Error_Add(string _strResourceName)
        {
            strErrorMessages += ResMan.GetString(_strResourceName) + Environment.NewLine;
        }

        #endregion methods
    }
}

/*
 * Implements .NET component licensing through LicenseProvider. At run time, GetLicense first
 * checks a static per-type cache. On a miss, it reads the first line of license.lic through
 * GetLicenseData and GetLicenseDataStream, checks it with ValidateLicenseData, wraps it with
 * CreateLicense, runs ValidateLicense and caches the result. Cached licenses are validated again
 * on every call. ExpiringLicenseProvider limits uses by a count carried in the key, and
 * EncryptedLicenseProvider decrypts the file before it is read; each changes behaviour only by
 * overriding these virtual steps.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Security;
using System.Security.Cryptography;

namespace Challenge
{
    /// <summary>
    /// Pairs the licensed type with the key text it was created from. Dispose releases nothing.
    /// </summary>
    internal class ServerLicense : License
    {
        private Type _type;
        private string _key;

        public ServerLicense(Type type, string key)
        {
            _type = type;
            _key = key;
        }

        public override string LicenseKey
        {
            get
            {
                return _key;
            }
        }

        public Type LicensedType
        {
            get
            {
                return _type;
            }
        }

        public override void Dispose()
        {

        }
    }

    internal class ServerLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Because this field is static, cached licenses last for the process and are shared by
        /// every provider instance and subclass, keyed only by type.
        /// </summary>
        private static readonly ServerLicenseProvider.ServerLicenseCollector LicenseCollector = new ServerLicenseProvider.ServerLicenseCollector();

        protected virtual ServerLicense CreateLicense(Type type, string key)
        {
            return new ServerLicense(type, key);
        }

        protected virtual ServerLicense CreateEmptyLicense(Type type)
        {
            return new ServerLicense(type, String.Empty);
        }

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            ServerLicense license = null;
            string errorMessage = null;

            // At design time, a license with an empty key is returned without reading the file.
            if (context.UsageMode == LicenseUsageMode.Designtime)
            {
                license = this.CreateEmptyLicense(type);
            }
            else
            {
                license = LicenseCollector.GetLicense(type);
                if (license == null)
                {
                    string licenseData = this.GetLicenseData(type);
                    // When the data is absent, empty or rejected by ValidateLicenseData,
                    // errorMessage stays null, so the exception below carries no custom message.
                    if (licenseData != null && licenseData.Length > 0 && this.ValidateLicenseData(type, licenseData))
                    {
                        ServerLicense validatingLicense = this.CreateLicense(type, licenseData);
                        if (this.ValidateLicense(validatingLicense, out errorMessage))
                        {
                            license = validatingLicense;
                            LicenseCollector.AddLicense(type, license);
                        }
                    }
                }
                else
                {
                    // A cached license is validated again. On failure null is returned, but the
                    // entry stays cached, so later calls validate it again as well.
                    if (!this.ValidateLicense(license, out errorMessage))
                    {
                        license = null;
                    }
                }
            }

            // With allowExceptions false, a missing license is reported by returning null instead.
            if (allowExceptions && license == null)
            {
                if (errorMessage == null)
                {
                    throw new LicenseException(type);
                }
                else
                {
                    throw new LicenseException(type, instance, errorMessage);
                }
            }

            return license;
        }

        /// <summary>
        /// Returns only the first line of the stream, or null when there is no stream. The stream
        /// is closed in finally even if reading throws.
        /// </summary>
        protected virtual string GetLicenseData(Type type)
        {
            string licenseFileData = null;
            Stream stm = null;
            try
            {
                stm = this.GetLicenseDataStream(type);
                if (stm != null)
                {
                    StreamReader sr = new StreamReader(stm);
                    licenseFileData = sr.ReadLine();
                }
            }
            finally
            {
                if (stm != null)
                {
                    stm.Close();
                    stm = null;
                }
            }
            return licenseFileData;
        }

        protected virtual Stream GetLicenseDataStream(Type type)
        {
            string licenseFileName = null;
            try
            {
                // This relative path is resolved against the process's current directory.
                licenseFileName = ".\\license.lic";
                if (!File.Exists(licenseFileName))
                {
                    licenseFileName = null;
                }
            }
            catch
            {
            }
            if (licenseFileName != null)
            {
                // Opened read-only and shared for reading. GetLicenseData closes it.
                return new FileStream(licenseFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            return null;
        }

        /// <summary>
        /// Accepts every license. Subclasses override it to reject a license and supply
        /// errorMessage.
        /// </summary>
        protected virtual bool ValidateLicense(ServerLicense license, out string errorMessage)
        {
            errorMessage = null;
            return true;
        }

        protected virtual bool ValidateLicenseData(Type type, string licenseData)
        {
            // The comparison ignores case and uses the invariant culture, so the line must match
            // this phrase exactly apart from letter case.
            string expectedLicenseKey = "The application is licensed.";
            return String.Compare(expectedLicenseKey, licenseData, true, CultureInfo.InvariantCulture) == 0;
        }

        /// <summary>
        /// Per-type cache backed by a HybridDictionary. AddLicense overwrites any earlier entry for
        /// a type, and GetLicense returns null when the type has no entry.
        /// </summary>
        private sealed class ServerLicenseCollector
        {
            private IDictionary _collectedLicenses;

            public ServerLicenseCollector()
            {
                this._collectedLicenses = new HybridDictionary();
            }

            public void AddLicense(Type objectType, ServerLicense license)
            {
                if (objectType == null)
                {
                    throw new ArgumentNullException("objectType");
                }
                if (license == null)
                {
                    throw new ArgumentNullException("objectType");
                }
                this._collectedLicenses[objectType] = license;
            }

            public ServerLicense GetLicense(Type objectType)
            {
                if (objectType == null)
                {
                    throw new ArgumentNullException("objectType");
                }
                if (this._collectedLicenses.Count == 0)
                {
                    return null;
                }
                return (ServerLicense)this._collectedLicenses[objectType];
            }

            public void RemoveLicense(Type objectType)
            {
                if (objectType == null)
                {
                    throw new ArgumentNullException("objectType");
                }
                this._collectedLicenses.Remove(objectType);
            }
        }
    }

    /// <summary>
    /// Expects license data of the form phrase;count, where count is the number of validations the
    /// license allows.
    /// </summary>
    internal class ExpiringLicenseProvider : ServerLicenseProvider
    {
        protected override ServerLicense CreateLicense(Type type, string key)
        {
            // Piece 1 is the usage limit. ValidateLicenseData has already required exactly two
            // pieces, but a non-numeric limit makes Int32.Parse throw out of GetLicense.
            string[] keyPieces = key.Split(';');
            return new ExpiringLicense(type, key, Int32.Parse(keyPieces[1], CultureInfo.InvariantCulture));
        }

        protected override bool ValidateLicense(ServerLicense license, out string errorMessage)
        {
            errorMessage = null;
            ExpiringLicense timedLicense = (ExpiringLicense)license;
            // The counter rises before the check. A limit of 2 passes the first and second
            // validations (counts 1 and 2) and fails the third (3 > 2). Because the license is
            // cached, each GetLicense call counts as one use until the process ends.
            timedLicense.IncrementUsageCounter();
            if (timedLicense.IsExpired)
            {
                errorMessage = "The License for " + timedLicense.LicensedType.Name + " has expired.";
                return false;
            }
            return true;
        }

        protected override bool ValidateLicenseData(Type type, string licenseData)
        {
            string[] keyPieces = licenseData.Split(';');
            // Only the text before the semicolon is matched against the base phrase.
            return keyPieces.Length == 2 && base.ValidateLicenseData(type, keyPieces[0]);
        }
    }

    /// <summary>
    /// The use count starts at zero and is held only in memory.
    /// </summary>
    internal class ExpiringLicense : ServerLicense
    {
        private int _usageLimit;
        private int _usageCount;

        public ExpiringLicense(Type type, string key, int usageLimit) : base(type, key)
        {
            this._usageLimit = usageLimit;
        }

        public bool IsExpired
        {
            get
            {
                return (_usageCount > _usageLimit);
            }
        }

        public void IncrementUsageCounter()
        {
            this._usageCount++;
        }
    }

    internal class EncryptedLicenseProvider : ServerLicenseProvider
    {
        /// <summary>
        /// Eight bytes, used as both the DES key and the IV.
        /// </summary>
        private static readonly byte[] encryptionKeyBytes = new byte[]{0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08};

        /// <summary>
        /// Wraps the file stream in a DES decrypting CryptoStream, so GetLicenseData reads its
        /// first line from the decrypted text and later closes the crypto stream.
        /// </summary>
        protected override Stream GetLicenseDataStream(Type type)
        {
            Stream data = base.GetLicenseDataStream(type);
            if (data == null)
            {
                return null;
            }

            // encryption key here is plaintext, for demo purposes only
            DES des = new DESCryptoServiceProvider();
            des.Key = encryptionKeyBytes;
            des.IV = encryptionKeyBytes;
            ICryptoTransform transform = des.CreateDecryptor();
            return new CryptoStream(data, transform, CryptoStreamMode.Read);
        }
    }
}

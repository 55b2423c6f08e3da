/*
 * Works out the program's licence state. Check takes one of two paths by the mode given at
 * construction. Either a licence file at the source path is read, validated by checksum and keyed
 * signature, and compared with the product, the Full kind and the expiry. Or the evaluation record
 * in the data folder is read, or created on a fresh install, its remaining days are counted and
 * the record is written back. The outcome stays in LicenseState, which Status, HasExpirationDate
 * and GetException read, so Check must run before them. HashHelper supplies the HMAC signature and
 * the XOR unmasking.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using FenlaLia.AtemschutzVerwaltung.v1.Startup;

namespace Singletons
{
    /// <summary>
    /// Status casts these to int, so Valid must stay 0.
    /// </summary>
    internal enum LicenseStatus
    {
        Valid = 0,
        Invalid,
        Expired,
        EvaluationExpired
    }

    internal enum HashAlgorithmId : uint
    {
        None2 = 0,
        Sha256 = 1
    }

    /// <summary>
    /// Bit flags, one power of two per field, so several fit together in one byte.
    /// </summary>
    internal enum VersionFieldFlags : byte
    {
        None = 0,
        HasStrongName = 1,
        HasMajor = 2,
        HasMinor = 4,
        HasBuild = 8,
        HasRevision = 16,
        HasPublicKeyBlock = 32
    }

    internal enum Mode : byte
    {
        Default2 = 0,
        Evaluation = 1,
        Full = 2
    }

    internal enum OptionalFieldFlags : byte
    {
        None = 0,
        HasTimestamp = 1,
        HasBlob = 2
    }

    /// <summary>
    /// The licence record: a full licence read from a licence file (signed by the maker), or the evaluation
    /// record that a fresh install writes on its first start and that counts the evaluation days.
    /// </summary>
    internal sealed partial class AssemblyRecord
    {
        /// <summary>
        /// Both the lifetime of a new evaluation record and EvaluationDays use this value.
        /// </summary>
        internal const int EvaluationPeriodDays = 30;

        internal FieldFlags Flags;
        internal HashAlgorithmId HashAlgorithm;
        internal DateTime CreatedOn;
        internal DateTime ExpiresOn;
        internal byte[] PublicKey;
        internal short MajorVersion;
        internal short MinorVersion;
        internal short BuildNumber;
        internal short RevisionNumber;
        internal short SmallIndex;
        internal short CompressionLevel;
        internal short LinkerTag;
        internal short FormatVersion;
        internal string Title;
        internal byte[] CipherText;
        internal AssemblyName AssemblyIdentity;
        internal VersionFieldFlags VersionFields;
        internal string Description;
        internal byte[] TrailingBlob;
        internal TimeSpan Lifetime;
        internal string CachedValue;
        internal int Checksum;
        internal Mode Kind;
        internal OptionalFieldFlags OptionalFields;
        internal DateTime lastWriteTime;
        internal byte[] ExtraData;
        internal byte[] rawData;
        internal bool IsMutable;

        /// <summary>The maker's key that signs full licences; it is not part of the sources.</summary>
        internal byte[] Checksum2 = HashHelper.MakerKey;

        private readonly OptionSet002 mode;
        private readonly string source;
        private readonly string product;
        private Exception failure;

        public AssemblyRecord(OptionSet002 mode, string source, string product)
        {
            this.mode = mode;
            this.source = source;
            // A null product is stored as empty, so a record then matches only with an empty
            // Title.
            this.product = product ?? string.Empty;
            // Stays Invalid until Check has run.
            LicenseState = LicenseStatus.Invalid;
        }

        public LicenseStatus LicenseState { get; private set; }

        public bool IsEvaluation
        {
            get { return mode == OptionSet002.Fourth; }
        }

        public int EvaluationDays
        {
            get { return EvaluationPeriodDays; }
        }

        public int DaysLeft { get; private set; }

        public bool HasExpirationDate
        {
            // Only a valid licence has one: an evaluation always, and a full licence unless its
            // ExpiresOn is DateTime.MaxValue.
            get { return LicenseState == LicenseStatus.Valid && (IsEvaluation || ExpiresOn != DateTime.MaxValue); }
        }

        public DateTime ExpirationDate
        {
            // An evaluation ends at its creation plus its lifetime, a full licence at ExpiresOn;
            // both are shown in local time.
            get { return IsEvaluation ? (CreatedOn + Lifetime).ToLocalTime() : ExpiresOn.ToLocalTime(); }
        }

        /// <summary>The evaluation record of the slot <c>source</c>, in the user's data directory.</summary>
        internal string EvaluationFile
        {
            // For example, a source of "2" gives Testversion2.lic in the data folder.
            get { return Path.Combine(PathManager.DataPath, "Testversion" + source + ".lic"); }
        }

        public void Check()
        {
            try
            {
                // Cleared first, so GetException never shows an error from an earlier check.
                failure = null;
                LicenseState = IsEvaluation ? CheckEvaluation() : CheckLicenceFile();
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing or unreadable file, is kept for GetException as
                // its inner exception and counts as Invalid.
                failure = ex;
                LicenseState = LicenseStatus.Invalid;
            }
        }

        /// <summary>The check under the name the first-run wizard uses for template files.</summary>
        public void Pruefen()
        {
            Check();
        }

        /// <summary>The licence state as a number; 0 is valid.</summary>
        public int Status
        {
            get { return (int)LicenseState; }
        }

        private LicenseStatus CheckLicenceFile()
        {
            Deserialize(File.ReadAllBytes(source));
            // Fails when the checksum or signature fails, when the record names another product,
            // or when it is not a full licence.
            if (!Validate() || Title != product || Kind != Mode.Full)
            {
                return LicenseStatus.Invalid;
            }
            // Expiry is compared in UTC, and the expiry instant itself still counts as valid.
            return DateTime.UtcNow > ExpiresOn ? LicenseStatus.Expired : LicenseStatus.Valid;
        }

        private LicenseStatus CheckEvaluation()
        {
            DateTime now = DateTime.UtcNow;
            string file = EvaluationFile;
            // Three cases: an existing record is checked, data without a record counts as expired,
            // or a fresh install gets a new record.
            if (File.Exists(file))
            {
                Deserialize(File.ReadAllBytes(file));
                // The record must also name this program's assembly, so a record written for
                // another assembly fails.
                if (!Validate() || Title != product || Kind != Mode.Evaluation || AssemblyIdentity == null
                    || AssemblyIdentity.Name != Assembly.GetExecutingAssembly().GetName().Name)
                {
                    return LicenseStatus.Invalid;
                }
            }
            else if (File.Exists(AppSettings.FileName) || DataBase.Exists())
            {
                // the program has data, so this is no fresh install: the record was removed
                return LicenseStatus.EvaluationExpired;
            }
            else
            {
                // A new record exists only in memory until the Save below writes it.
                Flags = FieldFlags.HasEncodedText | FieldFlags.HasCreatedOn | FieldFlags.HasAssemblyIdentity | FieldFlags.HasInt64Tail | FieldFlags.HasChecksum;
                Title = product;
                CreatedOn = now;
                Lifetime = TimeSpan.FromDays(EvaluationPeriodDays);
                AssemblyIdentity = new AssemblyName(Assembly.GetExecutingAssembly().GetName().Name) { Version = Assembly.GetExecutingAssembly().GetName().Version };
                Kind = Mode.Evaluation;
                OptionalFields = OptionalFieldFlags.HasTimestamp;
                lastWriteTime = now;
            }

            // Only whole elapsed days are subtracted: created 10.6 days ago gives 30 - 10 = 20
            // days left, and from 30 days on the result is 0.
            DaysLeft = Math.Max(0, (int)(Lifetime.TotalDays - Math.Floor((now - CreatedOn).TotalDays)));
            // The clock counts as turned back when now lies before the creation, or more than one
            // day before the latest time recorded.
            bool clockTurnedBack = now < CreatedOn || now < lastWriteTime.AddDays(-1);
            // lastWriteTime only moves forward, so a later start with an earlier clock is caught
            // by the check above.
            if (now > lastWriteTime)
            {
                lastWriteTime = now;
            }
            // Written on every check, even when expired, so the advanced lastWriteTime survives to
            // the next start.
            Save(file);
            // Zeroed only after saving: the stored record keeps its later lastWriteTime, so each
            // further start finds the clock turned back again while it stays behind.
            if (clockTurnedBack)
            {
                DaysLeft = 0;
            }
            return DaysLeft == 0 ? LicenseStatus.EvaluationExpired : LicenseStatus.Valid;
        }

        internal void Save(string file)
        {
            Checksum = ComputeChecksum();
            File.WriteAllBytes(file, ToBytes());
        }

        private int ComputeChecksum()
        {
            // The stored checksum is zeroed while serializing, so it does not feed into its own
            // hash, and is then put back.
            int saved = Checksum;
            Checksum = 0;
            byte[] data = ToBytes();
            Checksum = saved;
            using (SHA256 sha = SHA256.Create())
            {
                // The first four bytes of the SHA-256 hash become the checksum.
                return BitConverter.ToInt32(sha.ComputeHash(data), 0);
            }
        }

        /// <summary>
        /// A full licence must carry the maker's signature; an evaluation record its own checksum.
        /// </summary>
        internal bool Validate()
        {
            // The checksum is checked only when the flags say the record has one.
            if ((Flags & FieldFlags.HasChecksum) != 0 && Checksum != ComputeChecksum())
            {
                return false;
            }
            if (Kind == Mode.Evaluation)
            {
                return true;
            }
            // Other records need the keyed signature: CipherText must equal HashHelper's code of
            // SignedBytes under Checksum2.
            return HashHelper.Verify(Checksum2, SignedBytes(), CipherText);
        }

        private byte[] SignedBytes()
        {
            FieldFlags saved = Flags;
            byte[] cipher = CipherText;
            // The finally puts back Flags and CipherText even if ToBytes throws, so the record is
            // unchanged after the call.
            try
            {
                Flags &= ~(FieldFlags.HasName | FieldFlags.HasPayload);
                Flags |= FieldFlags.HasPayloadRef;
                return ToBytes();
            }
            finally
            {
                Flags = saved;
                CipherText = cipher;
            }
        }

        internal void c42e00d22ae4ef37554764595ac127cd8()
        {
            // Skipped once rawData is set, for evaluation records, and when the licence file is
            // missing.
            if (rawData == null && !IsEvaluation && File.Exists(source))
            {
                Deserialize(File.ReadAllBytes(source));
            }
        }

        /// <summary>The reason of a licence state other than Valid, in the user's words; the check's own error is its inner exception.</summary>
        public Exception GetException(LicenseStatus status)
        {
            // Gives null for Valid and for any status other than the current one.
            if (status != LicenseState || status == LicenseStatus.Valid)
            {
                return null;
            }
            // Expired gets its own text, and Invalid or anything else gets the damaged-file text;
            // failure may be null.
            return new Exception(status == LicenseStatus.EvaluationExpired ? "Die Testversion ist abgelaufen."
                : status == LicenseStatus.Expired ? "Die Lizenz ist abgelaufen." : "Die Lizenzdatei ist ungültig oder beschädigt.", failure);
        }

        /// <summary>
        /// The licence holder's data of a section: the licensee's name and organisation.
        /// </summary>
        public Hashtable GetLicenseData(string section)
        {
            Hashtable data = new Hashtable();
            // The keys come from ResourceTextLookup. An evaluation gives no holder name and
            // "Testversion" as the second value; nulls become empty strings.
            data[ResourceTextLookup.GetString(925)] = IsEvaluation ? string.Empty : (Description ?? string.Empty);
            data[ResourceTextLookup.GetString(6774)] = IsEvaluation ? "Testversion" : (CachedValue ?? string.Empty);
            return data;
        }
    }

    /// <summary>
    /// The licence crypto: full licences are signed with the maker's key, which is not part of the sources,
    /// so no licence file can be verified here.
    /// </summary>
    internal static class HashHelper
    {
        internal static readonly byte[] MakerKey = null;

        internal static int GetBitLength(byte[] key)
        {
            // A null key counts as 0 bits; a 32-byte key gives 256.
            return key == null ? 0 : key.Length * 8;
        }

        internal static int cc4fcc94e6fee87bfaaea4ee7c4cb8ec9(byte[] key)
        {
            return GetBitLength(key);
        }

        internal static byte[] Compute(byte[] key, byte[] data)
        {
            if (key == null)
            {
                throw new CryptographicException("Der Lizenzschlüssel fehlt.");
            }
            using (HMACSHA256 hmac = new HMACSHA256(key))
            {
                byte[] hash = hmac.ComputeHash(data);
                // The 32-byte HMAC-SHA256 result is cut or zero-padded to the key's length: a
                // 16-byte key keeps the first 16 bytes, and a 64-byte key adds 32 zero bytes.
                Array.Resize(ref hash, key.Length);
                return hash;
            }
        }

        internal static bool Verify(byte[] key, byte[] data, byte[] signature)
        {
            if (key == null || signature == null)
            {
                return false;
            }
            // Equal only when both arrays have the same length and bytes, compared through their
            // Base64 text.
            return Convert.ToBase64String(Compute(key, data)) == Convert.ToBase64String(signature);
        }

        internal static string DecryptWide(byte[] key, byte[] cipher)
        {
            return System.Text.Encoding.Unicode.GetString(Unmask(key, cipher));
        }

        internal static string DecryptNarrow(byte[] key, byte[] cipher)
        {
            return System.Text.Encoding.UTF8.GetString(Unmask(key, cipher));
        }

        private static byte[] Unmask(byte[] key, byte[] cipher)
        {
            byte[] plain = new byte[cipher.Length];
            for (int i = 0; i < cipher.Length; i++)
            {
                // The key repeats over the data: with a 3-byte key, byte 3 uses key[0] again. The
                // key must not be empty, and applying the same key twice restores the input.
                plain[i] = (byte)(cipher[i] ^ key[i % key.Length]);
            }
            return plain;
        }
    }
}

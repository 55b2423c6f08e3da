/*
 * Rebuilds an AssemblyRecord from a byte buffer and exposes its culture string through a guarded
 * property. Deserialize reads a 4-byte flag word first, then moves a single offset forward through
 * optional fields in a fixed order. Each field is present only when its flag bit is set; otherwise
 * it is reset to a default. One section is parsed through a stream and reader over the rest of the
 * buffer, and a second flag byte gates the last two fields. The Culture setter keeps the
 * HasCulture bit in step with its value, and that bit decides whether Deserialize reads the cipher
 * text.
 */
using System;
using System.IO;

namespace Singletons
{
    internal sealed partial class AssemblyRecord
    {
        #region Serializer and deserializer

        /// <summary>
        /// Field order and width are fixed. Each field starts where the previous one ended, so
        /// reading a field out of turn or with the wrong width shifts every field after it.
        /// </summary>
        internal void Deserialize(byte[] b)
        {
            int offset = 0;

            // These locals are declared outside the try so the catch can hand their last values to
            // the reporter.
            long ticksCreated = 0, ticksExpires = 0, ticksWritten = 0;

            int publicKeyLength = 0, titleLength = 0, keyBits = 0;

            MemoryStream crossMachineStream = null;

            BinaryReader crossMachineReader = null;

            int major = 0, minor = 0, build = 0, revision = 0;

            byte[] publicKeyToken = null;

            int descriptionLength = 0, blobLength = 0, cultureLength = 0, extraLength = 0;

            try
            {
                // Every later field is gated by bits in this word, so it must be read first. The
                // offset then moves past its 4 bytes.
                Flags = (FieldFlags)ValueReader.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                offset += 4;

                // Each field is reset to a default before its flag is tested, so reusing a record
                // for a second buffer does not keep values from the first.
                HashAlgorithm = HashAlgorithmId.None2;

                if ((Flags & FieldFlags.HasHashAlgorithm) != 0)
                {
                    HashAlgorithm = (HashAlgorithmId)ValueReader.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 4;
                }

                // A missing creation time becomes MinValue and a missing expiry becomes MaxValue,
                // which gives the widest possible range when neither is stored.
                CreatedOn = DateTime.MinValue;

                if ((Flags & FieldFlags.HasCreatedOn) != 0)
                {
                    ticksCreated = SingletonHolder0964.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    CreatedOn = SingletonHolder42.c4269778abc128da99a3b0d4dffc81d94(ticksCreated);

                    offset += 8;
                }

                ExpiresOn = DateTime.MaxValue;

                if ((Flags & FieldFlags.HasDoubleField) != 0)
                {
                    ticksExpires = SingletonHolder0964.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    ExpiresOn = SingletonHolder42.c4269778abc128da99a3b0d4dffc81d94(ticksExpires);

                    offset += 8;
                }

                PublicKey = null;

                // A 2-byte length comes before the key bytes. A zero length gives an empty array,
                // while a missing flag leaves PublicKey null.
                if ((Flags & FieldFlags.HasLengthPrefixedText) != 0)
                {
                    publicKeyLength = LengthReader.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 2;

                    PublicKey = new byte[publicKeyLength];

                    Axle.c4269778abc128da99a3b0d4dffc81d94(b, offset, PublicKey, 0, publicKeyLength);

                    offset += publicKeyLength;
                }

                // Missing version parts, SmallIndex, CompressionLevel and LinkerTag all fall back
                // to 32767, while FormatVersion falls back to 1.
                MajorVersion = 32767;

                if ((Flags & FieldFlags.HasInt16Field) != 0)
                {
                    MajorVersion = LengthReader.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 2;
                }

                MinorVersion = 32767;

                if ((Flags & FieldFlags.HasMinorVersion) != 0)
                {
                    MinorVersion = LengthReader.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 2;
                }

                BuildNumber = 32767;

                if ((Flags & FieldFlags.HasBuildNumber) != 0)
                {
                    BuildNumber = LengthReader.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 2;
                }

                RevisionNumber = 32767;

                if ((Flags & FieldFlags.HasRevisionNumber) != 0)
                {
                    RevisionNumber = LengthReader.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 2;
                }

                SmallIndex = 32767;

                if ((Flags & FieldFlags.HasSmallIndex) != 0)
                {
                    // Only one byte is read here, so a present SmallIndex lies in the range 0 to
                    // 255.
                    SmallIndex = b[offset];

                    offset++;
                }

                CompressionLevel = 32767;

                if ((Flags & FieldFlags.HasCompressionLevel) != 0)
                {
                    CompressionLevel = LengthReader.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 2;
                }

                LinkerTag = 32767;

                if ((Flags & FieldFlags.HasLinkerTag) != 0)
                {
                    LinkerTag = LengthReader.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 2;
                }

                FormatVersion = 1;

                if ((Flags & FieldFlags.HasFormatVersion) != 0)
                {
                    FormatVersion = LengthReader.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 2;
                }

                Title = string.Empty;

                if ((Flags & FieldFlags.HasEncodedText) != 0)
                {
                    titleLength = SingletonHolder1352.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 2;

                    // When the length is zero, only the 2 length bytes are consumed and Title
                    // stays empty. Description and Culture below follow the same rule but stay
                    // null.
                    if (titleLength > 0)
                    {
                        Title = SharedHolder044.c8cac44aef1dbc54bee7ece1c8a41b016(SingletonHolder0762.c4269778abc128da99a3b0d4dffc81d94(), b, offset, titleLength);

                        offset += titleLength;
                    }
                }

                CipherText = null;

                // The cipher text has no length prefix. Its size comes from Checksum2, which this
                // method never sets, so it must hold the right value before Deserialize runs. The
                // cipher text is skipped entirely when the culture flag is set. For example, a key
                // size of 2048 bits gives 2048 / 8 = 256 bytes.
                if ((Flags & FieldFlags.HasPayload) != 0 && (Flags & FieldFlags.HasCulture) == 0)
                {
                    keyBits = HashHelper.cc4fcc94e6fee87bfaaea4ee7c4cb8ec9(Checksum2);

                    CipherText = new byte[keyBits / 8];

                    Axle.c4269778abc128da99a3b0d4dffc81d94(b, offset, CipherText, 0, keyBits / 8);

                    offset += keyBits / 8;
                }

                AssemblyIdentity = null;

                if ((Flags & FieldFlags.HasAssemblyIdentity) != 0)
                {
                    AssemblyIdentity = SingletonHolder011.c4269778abc128da99a3b0d4dffc81d94();

                    // The identity section is read through a stream covering every byte from
                    // offset to the end of the buffer. Its own flag value, VersionFields, gates
                    // the strong name, the version parts and the public key token.
                    crossMachineStream = SingletonHolder01.c4269778abc128da99a3b0d4dffc81d94(b, offset, b.Length - offset, false);

                    crossMachineReader = SingletonHolder1415.c4269778abc128da99a3b0d4dffc81d94(crossMachineStream, SingletonHolder0762.c4269778abc128da99a3b0d4dffc81d94());

                    VersionFields = (VersionFieldFlags)SingletonHolder86.c8cac44aef1dbc54bee7ece1c8a41b016(crossMachineReader);

                    if ((VersionFields & VersionFieldFlags.HasStrongName) != 0)
                    {
                        SingletonHolder1375.c8cac44aef1dbc54bee7ece1c8a41b016(AssemblyIdentity, BytesEncoder.c8cac44aef1dbc54bee7ece1c8a41b016(crossMachineReader));
                    }

                    // Version parts not present stay at int.MaxValue before the four are combined
                    // into one value and passed to the identity.
                    major = int.MaxValue;

                    minor = int.MaxValue;

                    build = int.MaxValue;

                    revision = int.MaxValue;

                    if ((VersionFields & VersionFieldFlags.HasMajor) != 0)
                    {
                        major = SharedHolder024.c8cac44aef1dbc54bee7ece1c8a41b016(crossMachineReader);
                    }

                    if ((VersionFields & VersionFieldFlags.HasMinor) != 0)
                    {
                        minor = SharedHolder024.c8cac44aef1dbc54bee7ece1c8a41b016(crossMachineReader);
                    }

                    if ((VersionFields & VersionFieldFlags.HasBuild) != 0)
                    {
                        build = SharedHolder024.c8cac44aef1dbc54bee7ece1c8a41b016(crossMachineReader);
                    }

                    if ((VersionFields & VersionFieldFlags.HasRevision) != 0)
                    {
                        revision = SharedHolder024.c8cac44aef1dbc54bee7ece1c8a41b016(crossMachineReader);
                    }

                    SingletonHolder0094.c8cac44aef1dbc54bee7ece1c8a41b016(AssemblyIdentity, SingletonHolder068.c4269778abc128da99a3b0d4dffc81d94(major, minor, build, revision));

                    if ((VersionFields & VersionFieldFlags.HasPublicKeyBlock) != 0)
                    {
                        // Exactly 8 bytes are requested for the token, and the token is applied
                        // only when the read returns non-null.
                        publicKeyToken = SingletonHolder001.c8cac44aef1dbc54bee7ece1c8a41b016(crossMachineReader, 8);

                        if (publicKeyToken != null)
                        {
                            BlobWriter.c8cac44aef1dbc54bee7ece1c8a41b016(AssemblyIdentity, publicKeyToken);
                        }
                    }

                    // The reader does not move offset itself, so offset is advanced afterwards by
                    // the value taken from the stream. The fields after this section are read from
                    // that point.
                    offset += (int)SingletonHolder0963.c8cac44aef1dbc54bee7ece1c8a41b016(crossMachineStream);
                }

                Description = null;

                if ((Flags & FieldFlags.HasDescription) != 0)
                {
                    descriptionLength = SingletonHolder1352.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 2;

                    if (descriptionLength > 0)
                    {
                        Description = SharedHolder044.c8cac44aef1dbc54bee7ece1c8a41b016(SingletonHolder0762.c4269778abc128da99a3b0d4dffc81d94(), b, offset, descriptionLength);

                        offset += descriptionLength;
                    }
                }

                TrailingBlob = null;

                if ((Flags & FieldFlags.HasByteLengthBlock) != 0)
                {
                    // The blob length is a single byte, so the blob holds at most 255 bytes.
                    blobLength = b[offset];

                    offset++;

                    TrailingBlob = new byte[blobLength];

                    InstanceHolder097.c4269778abc128da99a3b0d4dffc81d94(b, offset, TrailingBlob, 0, blobLength);

                    offset += blobLength;

                    // An explicitly stored hash algorithm is kept. Only when none was stored is
                    // the algorithm derived from the blob.
                    if ((Flags & FieldFlags.HasHashAlgorithm) == 0)
                    {
                        HashAlgorithm = HashComputer.c2a5da8e8fcbfed8996d0494185d0145c(TrailingBlob);
                    }
                }
                else if (HashAlgorithm != HashAlgorithmId.None2)
                {
                    // With no blob but a known algorithm, the blob is built from the algorithm id
                    // instead. Either way, the blob and the algorithm end up set together.
                    TrailingBlob = SingletonHolder0994.c4269778abc128da99a3b0d4dffc81d94((uint)HashAlgorithm);
                }

                Lifetime = new TimeSpan();

                if ((Flags & FieldFlags.HasInt64Tail) != 0)
                {
                    // The 8-byte value is passed by ref to fill Lifetime. Without the flag,
                    // Lifetime stays a zero TimeSpan.
                    SingletonHolder1144.c4269778abc128da99a3b0d4dffc81d94(ref Lifetime, SingletonHolder0964.c4269778abc128da99a3b0d4dffc81d94(b, offset));

                    offset += 8;
                }

                CachedValue = null;

                if ((Flags & FieldFlags.HasCulture) != 0)
                {
                    cultureLength = SingletonHolder1352.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 2;

                    if (cultureLength > 0)
                    {
                        CachedValue = SharedHolder044.c8cac44aef1dbc54bee7ece1c8a41b016(SingletonHolder0762.c4269778abc128da99a3b0d4dffc81d94(), b, offset, cultureLength);

                        offset += cultureLength;
                    }
                }

                Checksum = 0;

                // A missing checksum reads as 0.
                if ((Flags & FieldFlags.HasChecksum) != 0)
                {
                    Checksum = Beacon.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 4;
                }

                Kind = Mode.Default2;

                if ((Flags & FieldFlags.HasByteFlag) != 0)
                {
                    Kind = (Mode)b[offset];

                    offset++;
                }

                OptionalFields = OptionalFieldFlags.None;

                // Without this second flag byte, OptionalFields stays None, so neither the
                // timestamp nor the extra data below is read.
                if ((Flags & FieldFlags.HasByteFlagExtended) != 0)
                {
                    OptionalFields = (OptionalFieldFlags)b[offset];

                    offset++;
                }

                // This writes the lastWriteTime field directly. A missing timestamp leaves it at
                // MaxValue.
                lastWriteTime = DateTime.MaxValue;

                if ((OptionalFields & OptionalFieldFlags.HasTimestamp) != 0)
                {
                    ticksWritten = SingletonHolder0964.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    lastWriteTime = SingletonHolder42.c4269778abc128da99a3b0d4dffc81d94(ticksWritten);

                    offset += 8;
                }

                ExtraData = null;

                if ((OptionalFields & OptionalFieldFlags.HasBlob) != 0)
                {
                    // Extra data uses a 2-byte length prefix, the same layout as PublicKey.
                    extraLength = LengthReader.c4269778abc128da99a3b0d4dffc81d94(b, offset);

                    offset += 2;

                    ExtraData = new byte[extraLength];

                    Axle.c4269778abc128da99a3b0d4dffc81d94(b, offset, ExtraData, 0, extraLength);

                    offset += extraLength;
                }

                // The buffer is stored only after every field has been parsed. An earlier failure
                // leaves rawData as it was, but properties already assigned keep their new values.
                rawData = b;
            }
            catch (Exception ex)
            {
                // The record, the buffer and all locals go to the reporter, so the failing offset
                // and lengths can be inspected. Reading b[offset] past the end of a short buffer
                // throws and lands here.
                ExceptionReporter.cbf23c127b3d249fba8d747458349a699(ex, new object[]
                {
                    this, b, offset, ticksCreated, ticksExpires, publicKeyLength, titleLength, keyBits,
                    crossMachineStream, crossMachineReader, major, minor, build, revision, publicKeyToken,
                    descriptionLength, blobLength, cultureLength, ticksWritten, extraLength
                });
                // The bare throw rethrows the same exception with its original stack.
                throw;
            }
        }

        #endregion

        #region Property accessors

        public string Culture
        {
            get
            {
                try
                {
                    // This call runs on every read before the value is returned. CachedValue is
                    // what Deserialize fills from the culture field.
                    c42e00d22ae4ef37554764595ac127cd8();

                    return CachedValue;
                }
                catch (Exception ex)
                {
                    ExceptionReporter.c935fd8ca6447e2a4862b2e4112fc5c17(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Only a mutable record accepts a new culture. Otherwise an exception built
                    // from a resource string is thrown and nothing is changed.
                    if (!IsMutable)
                    {
                        throw SingletonHolder0442.c4269778abc128da99a3b0d4dffc81d94(ResourceTextLookup.GetString(77722));
                    }

                    CachedValue = value;

                    // A non-empty value sets HasCulture and a null or empty one clears it, so
                    // after this setter the flag matches the stored value. Because Deserialize
                    // skips the cipher text when HasCulture is set, changing the culture also
                    // changes which fields that reader expects.
                    if (CachedValue != null && StringLength.c8cac44aef1dbc54bee7ece1c8a41b016(CachedValue) > 0)
                    {
                        Flags |= FieldFlags.HasCulture;

                        return;
                    }

                    Flags &= ~FieldFlags.HasCulture;
                }
                catch (Exception ex)
                {
                    // The exception is reported with the record and the rejected value, then
                    // rethrown unchanged.
                    ExceptionReporter.c43486660b267f0f10fe1c4467d35411f(ex, this, value);
                    throw;
                }
            }
        }

        #endregion
    }
}

/*
 * Decrypts the record's CipherText into a string, or returns CachedValue when the HasCulture flag
 * is already set. Flags are temporarily narrowed to a fixed bit set plus HasPayloadRef, and that
 * value seeds a mask that transforms the key bytes taken from the record. The original flags are
 * restored afterwards whether decryption succeeds, returns early or fails.
 */
using System;

namespace Singletons
{
    sealed partial class AssemblyRecord
    {
        public string GetDecryptedValue()
        {
            FieldFlags savedFlags = default(FieldFlags);
            byte[] key = null, mask = null;
            string result = null;

            try
            {
                var isValid = Validate();
                
                // When HasCulture is set, no key is built and the cached string is returned as is.
                if ((Flags & FieldFlags.HasCulture) != 0)
                {
                    return CachedValue;
                }

                // Saved so the finally block can put back any bits the masking below clears.
                savedFlags = Flags;

                try
                {
                    if (CipherText != null)
                    {
                        // Clears every bit not listed, so the mask computed from Flags depends
                        // only on these bits and HasPayloadRef.
                        Flags &=
                            FieldFlags.HasHashAlgorithm |
                            FieldFlags.HasPayloadRef |
                            FieldFlags.HasCreatedOn |
                            FieldFlags.HasDoubleField |
                            FieldFlags.HasLengthPrefixedText |
                            FieldFlags.HasEncodedText |
                            FieldFlags.HasInt16Field |
                            FieldFlags.HasMinorVersion |
                            FieldFlags.HasBuildNumber |
                            FieldFlags.HasRevisionNumber |
                            FieldFlags.IsReadOnly |
                            FieldFlags.HasSmallIndex |
                            FieldFlags.HasCompressionLevel |
                            FieldFlags.HasLinkerTag |
                            FieldFlags.HasFormatVersion |
                            FieldFlags.IsVerified |
                            FieldFlags.HasCustomFlagA |
                            FieldFlags.HasAssemblyIdentity |
                            FieldFlags.HasLegacyTag |
                            FieldFlags.HasCustomFlagB |
                            FieldFlags.HasDescription |
                            FieldFlags.HasByteLengthBlock |
                            FieldFlags.HasCustomFlagC |
                            FieldFlags.HasSecondaryName |
                            FieldFlags.HasInt64Tail |
                            FieldFlags.HasCulture |
                            FieldFlags.HasExtraFlag |
                            FieldFlags.HasChecksum |
                            FieldFlags.HasByteFlag |
                            FieldFlags.HasByteFlagExtended;

                        Flags |= FieldFlags.HasPayloadRef;
                        
                        key = ToBytes();
                        // The mask must be created after the flag changes above, because it is
                        // derived from the adjusted Flags value.
                        mask = Hinge.CreateKey((int) (uint) Flags);

                        SingletonHolder1452.Transform(mask, key, 0);

                        // A Checksum2 bit length of exactly 64 selects the wide routine, and any
                        // other length selects the narrow one.
                        result = HashHelper.GetBitLength(Checksum2) == 64 ? HashHelper.DecryptWide(key, CipherText) : HashHelper.DecryptNarrow(key, CipherText);

                        return result;
                    }
                }
                catch
                {
                }
                finally
                {
                     // This also runs after the return above, so callers never see the temporary
                     // flag value.
                     Flags = savedFlags;
                }
            }
            catch (Exception ex)
            {
                // Inner failures are swallowed, so only errors outside that block arrive here;
                // some reported values may still be null.
                ExceptionReporter.Report(ex, this, savedFlags, key, mask, result);
                throw;
            }

            // Reached when CipherText is null or any decryption step threw.
            return string.Empty;
        }
    }

}
/* EOF */

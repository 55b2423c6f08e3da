/*
 * Serializes the record into one byte array in two passes over the flag bits. The first pass adds
 * up the total size, builds the variable-length blocks ahead of time (title, identity,
 * description, cached text), and sets or clears the bits that describe Kind and OptionalFields.
 * The second pass allocates a buffer of exactly that size and writes a 4-byte flag word, then each
 * present field at a running offset. When the payload bit is set without the culture bit, it calls
 * itself once with altered flags and hashes that output into CipherText. Any exception is reported
 * together with every local, then rethrown.
 */
using System;
using System.IO;

namespace Singletons
{
internal sealed partial class AssemblyRecord
{
		internal byte[] ToBytes ()
		{
			// All locals are declared and initialised before the try so that the catch block can
			// put every one of them, in this order, into the report graph.
			byte[] encodedTitle = null;
			int size = 0;
			FieldFlags savedFlags = default(FieldFlags);
			byte[] payload = null;
			byte[] titleBytes = null;
			byte[] titleLength = null;
			byte[] identityBytes = null;
			MemoryStream stream = null;
			BinaryWriter writer = null;
			byte[] keyBlob = null;
			byte[] descriptionBlock = null;
			byte[] descriptionBytes = null;
			byte[] descriptionLength = null;
			byte[] cachedBlock = null;
			byte[] cachedBytes = null;
			byte[] cachedLength = null;
			byte[] buffer = null;
			int offset = 0;
			byte[] chunk = null;
			try {
				encodedTitle = null;
				// The size starts at 4 for the flag word that always opens the buffer. For
				// example, with only HasHashAlgorithm and HasInt16Field set and Kind and
				// OptionalFields both zero, the size comes to 4 + 4 + 2 = 10.
				size = 4;
				if ((Flags & FieldFlags.HasHashAlgorithm) != 0) {
					Flags |= FieldFlags.HasHashAlgorithm;
					size += 4;
				}
				// The payload is a hash of this record's own serialization, taken with a different
				// flag set. It is only computed here when the culture bit is clear.
				if ((Flags & FieldFlags.HasPayload) != 0 && (Flags & FieldFlags.HasCulture) == 0) {
					savedFlags = Flags;
					// This mask leaves out PreservesMajor, so that bit is cleared before the
					// nested serialization.
					Flags &= FieldFlags.HasHashAlgorithm | FieldFlags.HasPayloadRef | FieldFlags.HasPayload | FieldFlags.HasCreatedOn | FieldFlags.HasDoubleField | FieldFlags.HasLengthPrefixedText | FieldFlags.HasEncodedText | FieldFlags.HasInt16Field | FieldFlags.HasMinorVersion | FieldFlags.HasBuildNumber | FieldFlags.HasRevisionNumber | FieldFlags.IsReadOnly | FieldFlags.HasSmallIndex | FieldFlags.HasCompressionLevel | FieldFlags.HasLinkerTag | FieldFlags.HasFormatVersion | FieldFlags.IsVerified | FieldFlags.HasCustomFlagA | FieldFlags.HasAssemblyIdentity | FieldFlags.HasLegacyTag | FieldFlags.HasCustomFlagB | FieldFlags.HasDescription | FieldFlags.HasByteLengthBlock | FieldFlags.HasCustomFlagC | FieldFlags.HasSecondaryName | FieldFlags.HasInt64Tail | FieldFlags.HasCulture | FieldFlags.HasExtraFlag | FieldFlags.HasChecksum | FieldFlags.HasByteFlag | FieldFlags.HasByteFlagExtended;
					// This mask leaves out HasPayload, so the nested ToBytes call skips this
					// branch and the recursion stops after one level.
					Flags &= FieldFlags.HasHashAlgorithm | FieldFlags.PreservesMajor | FieldFlags.HasPayloadRef | FieldFlags.HasCreatedOn | FieldFlags.HasDoubleField | FieldFlags.HasLengthPrefixedText | FieldFlags.HasEncodedText | FieldFlags.HasInt16Field | FieldFlags.HasMinorVersion | FieldFlags.HasBuildNumber | FieldFlags.HasRevisionNumber | FieldFlags.IsReadOnly | FieldFlags.HasSmallIndex | FieldFlags.HasCompressionLevel | FieldFlags.HasLinkerTag | FieldFlags.HasFormatVersion | FieldFlags.IsVerified | FieldFlags.HasCustomFlagA | FieldFlags.HasAssemblyIdentity | FieldFlags.HasLegacyTag | FieldFlags.HasCustomFlagB | FieldFlags.HasDescription | FieldFlags.HasByteLengthBlock | FieldFlags.HasCustomFlagC | FieldFlags.HasSecondaryName | FieldFlags.HasInt64Tail | FieldFlags.HasCulture | FieldFlags.HasExtraFlag | FieldFlags.HasChecksum | FieldFlags.HasByteFlag | FieldFlags.HasByteFlagExtended;
					Flags |= FieldFlags.HasPayloadRef;
					// An existing CipherText is reused, so the nested serialization and hash run
					// only while it is still null.
					if (CipherText == null) {
						payload = ToBytes ();
						CipherText = HashHelper.Compute (Checksum2, payload);
					}
					Flags = savedFlags | FieldFlags.HasPayload;
					size += CipherText.Length;
				}
				if ((Flags & FieldFlags.HasCreatedOn) != 0) {
					Flags |= FieldFlags.HasCreatedOn;
					size += 8;
				}
				if ((Flags & FieldFlags.HasDoubleField) != 0) {
					Flags |= FieldFlags.HasDoubleField;
					size += 8;
				}
				if ((Flags & FieldFlags.HasLengthPrefixedText) != 0) {
					Flags |= FieldFlags.HasLengthPrefixedText;
					// The public key takes a 2-byte length prefix plus its bytes.
					size += PublicKey.Length + 2;
				}
				if ((Flags & FieldFlags.HasEncodedText) != 0) {
					Flags |= FieldFlags.HasEncodedText;
					// The title is turned to bytes with the encoder that
					// SingletonHolder0762.Create returns. It is then framed as a 2-byte length
					// followed by the data. If the encoder yields 3 bytes, encodedTitle is 5 bytes
					// long.
					titleBytes = SharedHolder139.Invoke (SingletonHolder0762.Create (), Title);
					// The length is cast to ushort, so only its low 16 bits reach the prefix.
					titleLength = Joinery.Create ((ushort)titleBytes.Length);
					encodedTitle = new byte[titleBytes.Length + 2];
					SingletonHolder1452.Invoke (titleLength, encodedTitle, 0);
					SingletonHolder1452.Invoke (titleBytes, encodedTitle, 2);
					size += encodedTitle.Length;
				}
				if ((Flags & FieldFlags.HasInt16Field) != 0) {
					Flags |= FieldFlags.HasInt16Field;
					size += 2;
				}
				if ((Flags & FieldFlags.HasBuildNumber) != 0) {
					Flags |= FieldFlags.HasBuildNumber;
					size += 2;
				}
				if ((Flags & FieldFlags.HasMinorVersion) != 0) {
					Flags |= FieldFlags.HasMinorVersion;
					size += 2;
				}
				if ((Flags & FieldFlags.HasRevisionNumber) != 0) {
					Flags |= FieldFlags.HasRevisionNumber;
					size += 2;
				}
				if ((Flags & FieldFlags.HasSmallIndex) != 0) {
					Flags |= FieldFlags.HasSmallIndex;
					size++;
				}
				if ((Flags & FieldFlags.HasCompressionLevel) != 0) {
					Flags |= FieldFlags.HasCompressionLevel;
					size += 2;
				}
				if ((Flags & FieldFlags.HasLinkerTag) != 0) {
					Flags |= FieldFlags.HasLinkerTag;
					size += 2;
				}
				if ((Flags & FieldFlags.HasFormatVersion) != 0) {
					Flags |= FieldFlags.HasFormatVersion;
					size += 2;
				}
				identityBytes = null;
				if ((Flags & FieldFlags.HasAssemblyIdentity) != 0) {
					Flags |= FieldFlags.HasAssemblyIdentity;
					// VersionFields is an instance member. It is rebuilt from scratch on every
					// call, so after this method it holds the layout of the last identity written.
					VersionFields = VersionFieldFlags.None;
					if (AssemblyIdentity != null) {
						if (!HashComputer.IsEmpty (SingletonHolder1182.Invoke (AssemblyIdentity))) {
							VersionFields |= VersionFieldFlags.HasStrongName;
						}
						// A version component is marked present only if its value lies between 0
						// and int.MaxValue - 1. A negative value is left out of the identity
						// block.
						if (SingletonHolder0422.Invoke (SingletonHolder1073.Invoke (AssemblyIdentity)) < int.MaxValue) {
							if (SingletonHolder0422.Invoke (SingletonHolder1073.Invoke (AssemblyIdentity)) >= 0) {
								VersionFields |= VersionFieldFlags.HasMajor;
							}
						}
						if (SingletonHolder1313.Invoke (SingletonHolder1073.Invoke (AssemblyIdentity)) < int.MaxValue && SingletonHolder1313.Invoke (SingletonHolder1073.Invoke (AssemblyIdentity)) >= 0) {
							VersionFields |= VersionFieldFlags.HasMinor;
						}
						if (SingletonHolder0902.Invoke (SingletonHolder1073.Invoke (AssemblyIdentity)) < int.MaxValue) {
							if (SingletonHolder0902.Invoke (SingletonHolder1073.Invoke (AssemblyIdentity)) >= 0) {
								VersionFields |= VersionFieldFlags.HasBuild;
							}
						}
						if (SingletonHolder1035.Invoke (SingletonHolder1073.Invoke (AssemblyIdentity)) < int.MaxValue) {
							if (SingletonHolder1035.Invoke (SingletonHolder1073.Invoke (AssemblyIdentity)) >= 0) {
								VersionFields |= VersionFieldFlags.HasRevision;
							}
						}
						if (!HashComputer.IsEmpty (SingletonHolder033.Invoke (AssemblyIdentity))) {
							VersionFields |= VersionFieldFlags.HasPublicKeyBlock;
						}
					}
					// The identity block is built in its own stream. It starts with the
					// VersionFields value, followed only by the parts whose bits are set, in a
					// fixed order: strong name, major, minor, build, revision, key blob. With a
					// null AssemblyIdentity only the VersionFields value is written.
					stream = SingletonHolder0694.Create ();
					writer = InstanceHolder074.Create (stream, SingletonHolder0762.Create ());
					SingletonHolder0363.Invoke (writer, (byte)(int)VersionFields);
					if ((VersionFields & VersionFieldFlags.HasStrongName) != 0) {
						SingletonHolder0672.Invoke (writer, SingletonHolder1182.Invoke (AssemblyIdentity));
					}
					if ((VersionFields & VersionFieldFlags.HasMajor) != 0) {
						SingletonHolder0332.Invoke (writer, SingletonHolder0422.Invoke (SingletonHolder1073.Invoke (AssemblyIdentity)));
					}
					if ((VersionFields & VersionFieldFlags.HasMinor) != 0) {
						SingletonHolder0332.Invoke (writer, SingletonHolder1313.Invoke (SingletonHolder1073.Invoke (AssemblyIdentity)));
					}
					if ((VersionFields & VersionFieldFlags.HasBuild) != 0) {
						SingletonHolder0332.Invoke (writer, SingletonHolder0902.Invoke (SingletonHolder1073.Invoke (AssemblyIdentity)));
					}
					if ((VersionFields & VersionFieldFlags.HasRevision) != 0) {
						SingletonHolder0332.Invoke (writer, SingletonHolder1035.Invoke (SingletonHolder1073.Invoke (AssemblyIdentity)));
					}
					if ((VersionFields & VersionFieldFlags.HasPublicKeyBlock) != 0) {
						keyBlob = SingletonHolder033.Invoke (AssemblyIdentity);
						// A null key blob is replaced by an empty array before it is handed to
						// BytesWriter.
						if (keyBlob == null) {
							keyBlob = new byte[0];
						}
						BytesWriter.Invoke (writer, keyBlob);
					}
					// The stream's bytes are taken before WriterCloser runs, so the size and the
					// later copy use the block as written up to this point.
					identityBytes = StreamBytesReader.Invoke (stream);
					size += identityBytes.Length;
					WriterCloser.Invoke (writer);
				}
				descriptionBlock = null;
				if ((Flags & FieldFlags.HasDescription) != 0) {
					Flags |= FieldFlags.HasDescription;
					// The description uses the same framing as the title: a 2-byte length from a
					// ushort cast, then the encoded bytes.
					descriptionBytes = SharedHolder139.Invoke (SingletonHolder0762.Create (), Description);
					descriptionLength = Joinery.Create ((ushort)descriptionBytes.Length);
					descriptionBlock = new byte[descriptionBytes.Length + 2];
					SingletonHolder1452.Invoke (descriptionLength, descriptionBlock, 0);
					SingletonHolder1452.Invoke (descriptionBytes, descriptionBlock, 2);
					size += descriptionBlock.Length;
				}
				if ((Flags & FieldFlags.HasByteLengthBlock) != 0) {
					Flags |= FieldFlags.HasByteLengthBlock;
					size += TrailingBlob.Length + 1;
				}
				if ((Flags & FieldFlags.HasInt64Tail) != 0) {
					Flags |= FieldFlags.HasInt64Tail;
					size += 8;
				}
				cachedBlock = null;
				if ((Flags & FieldFlags.HasCulture) != 0) {
					Flags |= FieldFlags.HasCulture;
					// CachedValue is encoded and framed like the title and description: a 2-byte
					// length, then the data.
					cachedBytes = SharedHolder139.Invoke (SingletonHolder0762.Create (), CachedValue);
					cachedLength = Joinery.Create ((ushort)cachedBytes.Length);
					cachedBlock = new byte[cachedBytes.Length + 2];
					SingletonHolder1452.Invoke (cachedLength, cachedBlock, 0);
					SingletonHolder1452.Invoke (cachedBytes, cachedBlock, 2);
					size += cachedBlock.Length;
				}
				if ((Flags & FieldFlags.HasChecksum) != 0) {
					Flags |= FieldFlags.HasChecksum;
					size += 4;
				}
				// The Kind byte is present exactly when Kind is non-zero. HasByteFlag is set or
				// cleared to match, whatever it was before.
				if ((int)Kind != 0) {
					Flags |= FieldFlags.HasByteFlag;
					size++;
				}
				else {
					// This mask leaves out HasByteFlag only, clearing that one bit.
					Flags &= FieldFlags.HasHashAlgorithm | FieldFlags.PreservesMajor | FieldFlags.HasPayloadRef | FieldFlags.HasPayload | FieldFlags.HasCreatedOn | FieldFlags.HasDoubleField | FieldFlags.HasLengthPrefixedText | FieldFlags.HasEncodedText | FieldFlags.HasInt16Field | FieldFlags.HasMinorVersion | FieldFlags.HasBuildNumber | FieldFlags.HasRevisionNumber | FieldFlags.IsReadOnly | FieldFlags.HasSmallIndex | FieldFlags.HasCompressionLevel | FieldFlags.HasLinkerTag | FieldFlags.HasFormatVersion | FieldFlags.IsVerified | FieldFlags.HasCustomFlagA | FieldFlags.HasAssemblyIdentity | FieldFlags.HasLegacyTag | FieldFlags.HasCustomFlagB | FieldFlags.HasDescription | FieldFlags.HasByteLengthBlock | FieldFlags.HasCustomFlagC | FieldFlags.HasSecondaryName | FieldFlags.HasInt64Tail | FieldFlags.HasCulture | FieldFlags.HasExtraFlag | FieldFlags.HasChecksum | FieldFlags.HasByteFlagExtended;
				}
				// OptionalFields follows the same rule: HasByteFlagExtended and one extra byte
				// appear only when it is non-zero. The mask below leaves out that bit.
				if ((int)OptionalFields != 0) {
					Flags |= FieldFlags.HasByteFlagExtended;
					size++;
				}
				else {
					Flags &= FieldFlags.HasHashAlgorithm | FieldFlags.PreservesMajor | FieldFlags.HasPayloadRef | FieldFlags.HasPayload | FieldFlags.HasCreatedOn | FieldFlags.HasDoubleField | FieldFlags.HasLengthPrefixedText | FieldFlags.HasEncodedText | FieldFlags.HasInt16Field | FieldFlags.HasMinorVersion | FieldFlags.HasBuildNumber | FieldFlags.HasRevisionNumber | FieldFlags.IsReadOnly | FieldFlags.HasSmallIndex | FieldFlags.HasCompressionLevel | FieldFlags.HasLinkerTag | FieldFlags.HasFormatVersion | FieldFlags.IsVerified | FieldFlags.HasCustomFlagA | FieldFlags.HasAssemblyIdentity | FieldFlags.HasLegacyTag | FieldFlags.HasCustomFlagB | FieldFlags.HasDescription | FieldFlags.HasByteLengthBlock | FieldFlags.HasCustomFlagC | FieldFlags.HasSecondaryName | FieldFlags.HasInt64Tail | FieldFlags.HasCulture | FieldFlags.HasExtraFlag | FieldFlags.HasChecksum | FieldFlags.HasByteFlag;
				}
				// The timestamp and blob sizes depend on OptionalFields alone, not on any
				// FieldFlags bit. The blob takes a 2-byte length plus its data.
				if ((OptionalFields & OptionalFieldFlags.HasTimestamp) != 0) {
					size += 8;
				}
				if ((OptionalFields & OptionalFieldFlags.HasBlob) != 0) {
					size += ExtraData.Length + 2;
				}
				// The buffer has exactly the computed size. Every write below has to advance
				// offset by the same amount its field added to size; otherwise a copy overruns the
				// buffer or leaves unused bytes at the end.
				buffer = new byte[size];
				offset = 0;
				// The flag word is written only after all the adjustments above, so it shows the
				// final set of bits that say which fields follow.
				chunk = SingletonHolder0994.Create ((uint)Flags);
				SingletonHolder1452.Invoke (chunk, buffer, offset);
				offset += 4;
				if ((Flags & FieldFlags.HasHashAlgorithm) != 0) {
					chunk = Hinge.Create ((int)HashAlgorithm);
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 4;
				}
				if ((Flags & FieldFlags.HasCreatedOn) != 0) {
					chunk = SingletonHolder0034.Create (SingletonHolder0303.Create (ref CreatedOn));
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 8;
				}
				if ((Flags & FieldFlags.HasDoubleField) != 0) {
					chunk = SingletonHolder0034.Create (SingletonHolder0303.Create (ref ExpiresOn));
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 8;
				}
				if ((Flags & FieldFlags.HasLengthPrefixedText) != 0) {
					chunk = ShortConverter.Create ((short)PublicKey.Length);
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 2;
					SingletonHolder1452.Invoke (PublicKey, buffer, offset);
					offset += PublicKey.Length;
				}
				if ((Flags & FieldFlags.HasInt16Field) != 0) {
					// The write order is not the sizing order. Here the minor version comes before
					// the build number, and the title comes after the format version. Only the
					// totals have to agree; readers must follow this write order.
					chunk = ShortConverter.Create (MajorVersion);
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 2;
				}
				if ((Flags & FieldFlags.HasMinorVersion) != 0) {
					chunk = ShortConverter.Create (MinorVersion);
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 2;
				}
				if ((Flags & FieldFlags.HasBuildNumber) != 0) {
					chunk = ShortConverter.Create (BuildNumber);
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 2;
				}
				if ((Flags & FieldFlags.HasRevisionNumber) != 0) {
					chunk = ShortConverter.Create (RevisionNumber);
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 2;
				}
				if ((Flags & FieldFlags.HasSmallIndex) != 0) {
					buffer[offset] = (byte)SmallIndex;
					offset++;
				}
				if ((Flags & FieldFlags.HasCompressionLevel) != 0) {
					chunk = ShortConverter.Create (CompressionLevel);
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 2;
				}
				if ((Flags & FieldFlags.HasLinkerTag) != 0) {
					chunk = ShortConverter.Create (LinkerTag);
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 2;
				}
				if ((Flags & FieldFlags.HasFormatVersion) != 0) {
					chunk = ShortConverter.Create (FormatVersion);
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 2;
				}
				if ((Flags & FieldFlags.HasEncodedText) != 0) {
					SingletonHolder1452.Invoke (encodedTitle, buffer, offset);
					offset += encodedTitle.Length;
				}
				// The payload is copied only when CipherText is non-null and non-empty. An empty
				// hash therefore adds nothing at either stage.
				if ((Flags & FieldFlags.HasPayload) != 0 && CipherText != null && CipherText.Length > 0) {
					SingletonHolder1452.Invoke (CipherText, buffer, offset);
					offset += CipherText.Length;
				}
				if ((Flags & FieldFlags.HasAssemblyIdentity) != 0) {
					// The identity bytes prepared in the sizing pass are copied as they are; the
					// block is not serialized again here.
					SingletonHolder1452.Invoke (identityBytes, buffer, offset);
					offset += identityBytes.Length;
				}
				if ((Flags & FieldFlags.HasDescription) != 0) {
					SingletonHolder1452.Invoke (descriptionBlock, buffer, offset);
					offset += descriptionBlock.Length;
				}
				if ((Flags & FieldFlags.HasByteLengthBlock) != 0) {
					buffer[offset] = (byte)TrailingBlob.Length;
					offset++;
					SingletonHolder1452.Invoke (TrailingBlob, buffer, offset);
					offset += TrailingBlob.Length;
				}
				if ((Flags & FieldFlags.HasInt64Tail) != 0) {
					chunk = SingletonHolder0034.Create (SingletonHolder52.Create (ref Lifetime));
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 8;
				}
				if ((Flags & FieldFlags.HasCulture) != 0) {
					SingletonHolder1452.Invoke (cachedBlock, buffer, offset);
					offset += cachedBlock.Length;
				}
				if ((Flags & FieldFlags.HasChecksum) != 0) {
					chunk = Hinge.Create (Checksum);
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 4;
				}
				if ((Flags & FieldFlags.HasByteFlag) != 0) {
					buffer[offset] = (byte)(int)Kind;
					offset++;
				}
				if ((Flags & FieldFlags.HasByteFlagExtended) != 0) {
					buffer[offset] = (byte)(int)OptionalFields;
					offset++;
				}
				// The timestamp and the blob come last and are gated on OptionalFields alone. A
				// reader finds them only by decoding the OptionalFields byte written just above.
				if ((OptionalFields & OptionalFieldFlags.HasTimestamp) != 0) {
					chunk = SingletonHolder0034.Create (SingletonHolder0303.Create (ref lastWriteTime));
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 8;
				}
				if ((OptionalFields & OptionalFieldFlags.HasBlob) != 0) {
					// The blob length is cast to short for its 2-byte prefix, then the data
					// follows.
					chunk = ShortConverter.Create ((short)ExtraData.Length);
					SingletonHolder1452.Invoke (chunk, buffer, offset);
					offset += 2;
					SingletonHolder1452.Invoke (ExtraData, buffer, offset);
					offset += ExtraData.Length;
				}
				return buffer;
			}
			catch (System.Exception ex) {
				// The report graph holds this instance and every local as it stood when the
				// failure happened. It shows how far sizing or writing got; for example, a null
				// buffer means the failure came before allocation.
				object[] graph = new object[] {
					this,
					encodedTitle,
					size,
					savedFlags,
					payload,
					titleBytes,
					titleLength,
					identityBytes,
					stream,
					writer,
					keyBlob,
					descriptionBlock,
					descriptionBytes,
					descriptionLength,
					cachedBlock,
					cachedBytes,
					cachedLength,
					buffer,
					offset,
					chunk
				};
				ExceptionReporter.Report (ex, graph);
				// A bare throw rethrows the original exception with its stack trace after
				// reporting.
				throw;
			}
		}
}
}

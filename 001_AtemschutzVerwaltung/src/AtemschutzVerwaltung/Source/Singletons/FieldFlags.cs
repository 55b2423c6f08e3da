namespace Singletons
{
    using System;

    [Flags]
    internal enum FieldFlags : uint
    {
        None = 0u,
        HasHashAlgorithm = 1u,
        HasName = 2u,
        HasPayloadRef = 4u,
        HasNameAndPayloadRef = 6u,
        HasPayload = 8u,
        HasCreatedOn = 16u,
        HasDoubleField = 32u,
        HasLengthPrefixedText = 64u,
        HasEncodedText = 128u,
        HasInt16Field = 256u,
        HasMinorVersion = 512u,
        HasBuildNumber = 1024u,
        HasRevisionNumber = 2048u,
        HasMajorVersion = 4096u,
        HasSmallIndex = 8192u,
        HasCompressionLevel = 16384u,
        HasLinkerTag = 32768u,
        HasFormatVersion = 65536u,
        HasAttributes = 131072u,
        HasModifiedOn = 262144u,
        HasAssemblyIdentity = 524288u,
        HasLegacyTag = 1048576u,
        HasComment = 2097152u,
        HasDescription = 4194304u,
        HasByteLengthBlock = 8388608u,
        HasSignature = 16777216u,
        HasSecondaryName = 33554432u,
        HasInt64Tail = 67108864u,
        HasCulture = 134217728u,
        HasExtraFlag = 268435456u,
        HasChecksum = 536870912u,
        HasByteFlag = 1073741824u,
        HasByteFlagExtended = 2147483648u,
        VersionFields = 36352u,
        ExtendedVersionFields = 298496u,
        StandardFields = 302182720u,
        TrailerFields = 641728512u,
        NamedFields = 33685760u,
    }
}

/*
 * Static wrapper classes whose methods each pass their arguments to one framework member and
 * return its result unchanged, with no shared state. Some classes offer the same call under two
 * names, and several different classes wrap the same call, such as BitConverter.ToInt32 or
 * Array.Copy. Any exception the framework member throws reaches the caller directly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Singletons
{
    // The obfuscator routed framework calls and some of the program's own calls through these static classes.
    // Each member is the plain call it stands for; a class called under two member names has both.

    // Strings, types, runtime (StrongNameChecker, AssemblyRecord)
    internal static class SingletonHolder1134 { public static Type Invoke(string name) => Type.GetType(name); }
    /// <summary>
    /// Returns the version of the running common language runtime.
    /// </summary>
    internal static class SingletonHolder0352 { public static Version Invoke() => Environment.Version; }
    /// <summary>
    /// Both methods throw NullReferenceException for a null string.
    /// </summary>
    internal static class StringLength { public static int Call(string s) => s.Length; public static int c8cac44aef1dbc54bee7ece1c8a41b016(string s) => s.Length; }
    /// <summary>
    /// Throws FormatException when the text is not valid Base64.
    /// </summary>
    internal static class SingletonHolder050 { public static byte[] Invoke(string s) => Convert.FromBase64String(s); }
    internal static class ExceptionFactory { public static Exception Invoke(string message) => new Exception(message); }
    /// <summary>
    /// Unlike ExceptionFactory, this builds an InvalidOperationException.
    /// </summary>
    internal static class SingletonHolder0442 { public static Exception c4269778abc128da99a3b0d4dffc81d94(string message) => new InvalidOperationException(message); }
    /// <summary>
    /// Throws FormatException when the format names a placeholder index above 2.
    /// </summary>
    internal static class StringFormatter { public static string Invoke(string format, object a, object b, object c) => string.Format(format, a, b, c); }
    /// <summary>
    /// string.Concat treats null arguments as empty strings, so neither concat wrapper returns
    /// null.
    /// </summary>
    internal static class TextFormatter { public static string Invoke(string a, string b, string c) => string.Concat(a, b, c); }
    internal static class SingletonHolder0603 { public static string Invoke(string a, string b) => string.Concat(a, b); }
    internal static class Purlin { public static string Call(Exception ex) => ex.Message; }
    internal static class StringMarshaller { public static string Call(object o) => o.ToString(); }
    /// <summary>
    /// Throws ArgumentOutOfRangeException when start, or start plus length, falls outside the
    /// string.
    /// </summary>
    internal static class SingletonHolder61 { public static string Call(string s, int start, int length) => s.Substring(start, length); }
    /// <summary>
    /// Returns -1 when the character is absent; "a.b.c" with '.' gives 3.
    /// </summary>
    internal static class SingletonHolder88 { public static int Call(string s, char c) => s.LastIndexOf(c); }

    // Assembly, AssemblyName, Version
    internal static class SingletonHolder044 { public static Assembly Invoke() => Assembly.GetExecutingAssembly(); }
    internal static class SharedHolder026 { public static AssemblyName Call(Assembly assembly) => assembly.GetName(); }
    /// <summary>
    /// Location is an empty string for an assembly loaded from bytes rather than from a file.
    /// </summary>
    internal static class SingletonHolder1244 { public static string Call(Assembly assembly) => assembly.Location; }
    internal static class SingletonHolder033 { public static byte[] Call(AssemblyName name) => name.GetPublicKeyToken(); public static byte[] Invoke(AssemblyName name) => name.GetPublicKeyToken(); }
    internal static class SingletonHolder1182 { public static string Call(AssemblyName name) => name.Name; public static string Invoke(AssemblyName name) => name.Name; }
    /// <summary>
    /// Changes the given AssemblyName in place and returns nothing.
    /// </summary>
    internal static class SingletonHolder1375 { public static void c8cac44aef1dbc54bee7ece1c8a41b016(AssemblyName name, string value) => name.Name = value; }
    internal static class SingletonHolder1073 { public static Version Invoke(AssemblyName name) => name.Version; }
    internal static class SingletonHolder0094 { public static void c8cac44aef1dbc54bee7ece1c8a41b016(AssemblyName name, Version value) => name.Version = value; }
    internal static class BlobWriter { public static void c8cac44aef1dbc54bee7ece1c8a41b016(AssemblyName name, byte[] token) => name.SetPublicKeyToken(token); }
    internal static class SingletonHolder011 { public static AssemblyName c4269778abc128da99a3b0d4dffc81d94() => new AssemblyName(); }
    /// <summary>
    /// Every part must be zero or more, or Version's constructor throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    internal static class SingletonHolder068 { public static Version c4269778abc128da99a3b0d4dffc81d94(int major, int minor, int build, int revision) => new Version(major, minor, build, revision); }
    internal static class SingletonHolder0422 { public static int Call(Version v) => v.Major; public static int Invoke(Version v) => v.Major; }
    internal static class SingletonHolder1313 { public static int Invoke(Version v) => v.Minor; }
    internal static class SingletonHolder0902 { public static int Invoke(Version v) => v.Build; }
    internal static class SingletonHolder1035 { public static int Invoke(Version v) => v.Revision; }

    // COM interop (StrongNameChecker)
    internal static class SingletonHolder0024 { public static bool Invoke(IntPtr a, IntPtr b) => a != b; }
    /// <summary>
    /// Wraps a raw IUnknown pointer in a managed object.
    /// </summary>
    internal static class SingletonHolder052 { public static object Invoke(IntPtr pointer) => Marshal.GetObjectForIUnknown(pointer); }
    /// <summary>
    /// Lowers the pointer's own reference count and returns the new count.
    /// </summary>
    internal static class SingletonHolder138 { public static int Invoke(IntPtr pointer) => Marshal.Release(pointer); }
    /// <summary>
    /// Lowers the runtime wrapper's count and returns what remains.
    /// </summary>
    internal static class SingletonHolder19 { public static int Invoke(object o) => Marshal.ReleaseComObject(o); }

    // Bytes, BitConverter, arrays, encoding (AssemblyRecord serialisation)
    internal static class ValueReader { public static int c4269778abc128da99a3b0d4dffc81d94(byte[] b, int offset) => BitConverter.ToInt32(b, offset); }
    /// <summary>
    /// BitConverter reads in the machine's byte order, so on a little-endian machine the bytes 1,
    /// 0, 0, 0 at the offset give 1; offset plus four must fit inside the array.
    /// </summary>
    internal static class Beacon { public static int c4269778abc128da99a3b0d4dffc81d94(byte[] b, int offset) => BitConverter.ToInt32(b, offset); }
    /// <summary>
    /// Needs eight bytes from the offset.
    /// </summary>
    internal static class SingletonHolder0964 { public static long c4269778abc128da99a3b0d4dffc81d94(byte[] b, int offset) => BitConverter.ToInt64(b, offset); }
    /// <summary>
    /// Two bytes from the offset; this and SingletonHolder1352 differ only in sign, so bytes 255,
    /// 255 give -1 here and 65535 there.
    /// </summary>
    internal static class LengthReader { public static short c4269778abc128da99a3b0d4dffc81d94(byte[] b, int offset) => BitConverter.ToInt16(b, offset); }
    internal static class SingletonHolder1352 { public static ushort c4269778abc128da99a3b0d4dffc81d94(byte[] b, int offset) => BitConverter.ToUInt16(b, offset); }
    internal static class HashComputer
    {
        /// <summary>
        /// Reads the first four bytes as an unsigned number and casts it to HashAlgorithmId, so the
        /// array needs at least four bytes.
        /// </summary>
        public static HashAlgorithmId c2a5da8e8fcbfed8996d0494185d0145c(byte[] b) => (HashAlgorithmId)BitConverter.ToUInt32(b, 0);
        /// <summary>
        /// Both overloads count null and zero length as empty.
        /// </summary>
        public static bool IsEmpty(string s) => string.IsNullOrEmpty(s); public static bool IsEmpty(byte[] b) => b == null || b.Length == 0;
    }
    /// <summary>
    /// GetBytes uses machine byte order, so the value 1 gives 1, 0, 0, 0 on little-endian hardware,
    /// the layout the ToInt32 wrappers read back.
    /// </summary>
    internal static class Hinge { public static byte[] Create(int value) => BitConverter.GetBytes(value); public static byte[] CreateKey(int value) => BitConverter.GetBytes(value); }
    internal static class Joinery { public static byte[] Create(ushort value) => BitConverter.GetBytes(value); }
    internal static class SingletonHolder0034 { public static byte[] Create(long value) => BitConverter.GetBytes(value); }
    internal static class SingletonHolder0994 { public static byte[] Create(uint value) => BitConverter.GetBytes(value); public static byte[] c4269778abc128da99a3b0d4dffc81d94(uint value) => BitConverter.GetBytes(value); }
    internal static class ShortConverter { public static byte[] Create(short value) => BitConverter.GetBytes(value); public static byte[] c4269778abc128da99a3b0d4dffc81d94(short value) => BitConverter.GetBytes(value); }
    /// <summary>
    /// Ticks round-trip through the constructor wrapper below, but the DateTime built from ticks
    /// has Kind Unspecified.
    /// </summary>
    internal static class SingletonHolder0303 { public static long Create(ref DateTime value) => value.Ticks; }
    internal static class SingletonHolder42 { public static DateTime c4269778abc128da99a3b0d4dffc81d94(long ticks) => new DateTime(ticks); }
    internal static class SingletonHolder52 { public static long Create(ref TimeSpan value) => value.Ticks; }
    /// <summary>
    /// Replaces the caller's TimeSpan through the ref parameter instead of returning a value.
    /// </summary>
    internal static class SingletonHolder1144 { public static void c4269778abc128da99a3b0d4dffc81d94(ref TimeSpan value, long ticks) => value = new TimeSpan(ticks); }
    /// <summary>
    /// Both ranges must fit inside their arrays, or Array.Copy throws.
    /// </summary>
    internal static class Axle { public static void c4269778abc128da99a3b0d4dffc81d94(byte[] src, int srcIndex, byte[] dst, int dstIndex, int length) => Array.Copy(src, srcIndex, dst, dstIndex, length); }
    internal static class InstanceHolder097 { public static void c4269778abc128da99a3b0d4dffc81d94(byte[] src, int srcIndex, byte[] dst, int dstIndex, int length) => Array.Copy(src, srcIndex, dst, dstIndex, length); }
    internal static class SingletonHolder1452
    {
        /// <summary>
        /// CopyTo writes all of src into dst from index on, so dst needs at least index plus
        /// src.Length elements.
        /// </summary>
        public static void Invoke(byte[] src, byte[] dst, int index) => src.CopyTo(dst, index); public static void Transform(byte[] src, byte[] dst, int index) => src.CopyTo(dst, index);
        public static void c8cac44aef1dbc54bee7ece1c8a41b016(byte[] src, byte[] dst, int index) => src.CopyTo(dst, index);
    }
    /// <summary>
    /// Encoding.UTF8's GetBytes adds no byte order mark.
    /// </summary>
    internal static class SingletonHolder0762 { public static Encoding Create() => Encoding.UTF8; public static Encoding c4269778abc128da99a3b0d4dffc81d94() => Encoding.UTF8; }
    internal static class SharedHolder139 { public static byte[] Invoke(Encoding encoding, string s) => encoding.GetBytes(s); }
    internal static class SharedHolder044 { public static string c8cac44aef1dbc54bee7ece1c8a41b016(Encoding encoding, byte[] b, int index, int count) => encoding.GetString(b, index, count); }

    // Streams, BinaryReader, BinaryWriter
    internal static class SingletonHolder0694 { public static MemoryStream Create() => new MemoryStream(); }
    /// <summary>
    /// The stream works on the given array itself rather than a copy and reaches only count bytes
    /// from index; with writable false any write throws NotSupportedException.
    /// </summary>
    internal static class SingletonHolder01 { public static MemoryStream c4269778abc128da99a3b0d4dffc81d94(byte[] b, int index, int count, bool writable) => new MemoryStream(b, index, count, writable); }
    internal static class SingletonHolder0963 { public static long c8cac44aef1dbc54bee7ece1c8a41b016(Stream stream) => stream.Position; }
    /// <summary>
    /// ToArray copies the stream's whole contents, whatever its Position.
    /// </summary>
    internal static class StreamBytesReader { public static byte[] Invoke(MemoryStream stream) => stream.ToArray(); }
    internal static class SingletonHolder1415 { public static BinaryReader c4269778abc128da99a3b0d4dffc81d94(Stream stream, Encoding encoding) => new BinaryReader(stream, encoding); }
    internal static class SingletonHolder86 { public static byte c8cac44aef1dbc54bee7ece1c8a41b016(BinaryReader reader) => reader.ReadByte(); }
    /// <summary>
    /// ReadString expects the length prefix that BinaryWriter.Write(string) puts before the bytes,
    /// as SingletonHolder0672 writes them.
    /// </summary>
    internal static class BytesEncoder { public static string c8cac44aef1dbc54bee7ece1c8a41b016(BinaryReader reader) => reader.ReadString(); }
    internal static class SharedHolder024 { public static int c8cac44aef1dbc54bee7ece1c8a41b016(BinaryReader reader) => reader.ReadInt32(); }
    /// <summary>
    /// Returns fewer than count bytes when the stream ends early.
    /// </summary>
    internal static class SingletonHolder001 { public static byte[] c8cac44aef1dbc54bee7ece1c8a41b016(BinaryReader reader, int count) => reader.ReadBytes(count); }
    internal static class InstanceHolder074 { public static BinaryWriter Create(Stream stream, Encoding encoding) => new BinaryWriter(stream, encoding); }
    internal static class SingletonHolder0363 { public static void Invoke(BinaryWriter writer, byte value) => writer.Write(value); }
    internal static class SingletonHolder0672 { public static void Invoke(BinaryWriter writer, string value) => writer.Write(value); }
    internal static class SingletonHolder0332 { public static void Invoke(BinaryWriter writer, int value) => writer.Write(value); }
    /// <summary>
    /// Writes the raw bytes with no length prefix, so a reader must already know the count to pass
    /// to ReadBytes.
    /// </summary>
    internal static class BytesWriter { public static void Invoke(BinaryWriter writer, byte[] value) => writer.Write(value); }
    /// <summary>
    /// Closing the writer also closes its stream; a MemoryStream's ToArray still works after that.
    /// </summary>
    internal static class WriterCloser { public static void Invoke(BinaryWriter writer) => writer.Close(); }
}

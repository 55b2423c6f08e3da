/*
 * Writes and parses pairs of byte blobs, each prefixed by a two-byte length, and holds a parsed
 * pair as two Host segments. WriteBlob puts a two-byte length and then the bytes into a buffer and
 * returns the next write position. ReadBlob reverses that and moves a shared offset forward by
 * reference. Read calls ReadBlob twice, so the second blob starts where the first ends. Each
 * member passes the exception and its local values to ExceptionReporter and rethrows.
 */
namespace Singletons {
    internal class DataPair : FlagSetting {
        /// <summary>
        /// Both segments are set only by the constructor and, being readonly, keep that value for
        /// the object's lifetime.
        /// </summary>
        internal readonly Host FirstSegment;
        internal readonly Host SecondSegment;

        internal DataPair(bool flag
        , Host firstSegment
        , Host secondSegment)
        : base(flag) {
            this.FirstSegment = firstSegment;
            this.SecondSegment = secondSegment;
        }

        internal Host First {
            get {
                try {
                    return FirstSegment;
                }
                catch (System.Exception exception) {
                    ExceptionReporter.c935fd8ca6447e2a4862b2e4112fc5c17(exception, this);
                    throw;
                }
            }
        }

        internal Host Second {
            get {
                try {
                    return SecondSegment;
                }
                catch (System.Exception exception) {
                    ExceptionReporter.c935fd8ca6447e2a4862b2e4112fc5c17(exception, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Example: 5 bytes of data at offset 10 put the length bytes at 10 and 11 and the data at
        /// 12 to 16, and the method returns 17 for the next write.
        /// </summary>
        internal static int WriteBlob(byte[] data
        , byte[] buffer, int offset) {
            byte[] lengthBytes = default;

            try {
                lengthBytes = new byte[2];
                // The data length is cast to short before being turned into the two prefix bytes.
                lengthBytes = ShortConverter.c4269778abc128da99a3b0d4dffc81d94((short)data.Length);
                SingletonHolder1452.c8cac44aef1dbc54bee7ece1c8a41b016(lengthBytes, buffer, offset);
                offset = offset + 2;
                SingletonHolder1452.c8cac44aef1dbc54bee7ece1c8a41b016(data, buffer, offset);
                offset = offset + data.Length;
                return offset;
            }
            catch (System.Exception exception) {
                ExceptionReporter.c348211ef1b83d042214624bd0641edb4(exception, data
                    , buffer, (object)offset, lengthBytes);
                throw;
            }
        }

        internal static byte[] ReadBlob(byte[] data
        , ref int offset) {
            int length = default;

            byte[] blob = default;

            try {
                // Reads the two-byte prefix at the current offset; when the method returns, the
                // caller's offset points just past the copied bytes, ready for the next blob.
                length = LengthReader.c4269778abc128da99a3b0d4dffc81d94(data, offset);
                offset = offset + 2;
                blob = new byte[length];
                InstanceHolder097.c4269778abc128da99a3b0d4dffc81d94(data, offset, blob, 0, length);
                offset = offset + length;
                return blob;
            }
            catch (System.Exception exception) {
                ExceptionReporter.c348211ef1b83d042214624bd0641edb4(exception, data
                    , (object)offset, (object)length, blob);
                throw;
            }
        }

        internal static DataPair Read(byte[] image) {
            int offset = default;

            byte[] firstBlob = default;

            byte[] secondBlob = default;

            try {
                // Parsing starts at offset 3, so the first three bytes of image are not read here.
                offset = 3;
                firstBlob = ReadBlob(image, ref offset);
                secondBlob = ReadBlob(image, ref offset);
                // Both blobs are wrapped as Host with 1, and the pair is built with flag false.
                return new DataPair(false, new Host(1, firstBlob), new Host(1, secondBlob));
            }
            catch (System.Exception exception) {
                ExceptionReporter.c348211ef1b83d042214624bd0641edb4(exception, image, (object)offset
                    , firstBlob, secondBlob);
                throw;
            }
        }
    }
}

/*
 * Holds strings as one byte array that the static constructor converts in place into UTF-8 bytes.
 * It does this by XOR-ing each byte with its own index and with 170. Each LocalizedText accessor
 * decodes its fixed slice on first use, stores the result in Cache, and returns the cached string
 * on later calls.
 */
namespace Localization
{
    using System.Text;

    internal class StringTable
    {
        /// <summary>
        /// After the static constructor this holds plain UTF-8 bytes. The slices lie end to end:
        /// each accessor's offset is the previous offset plus the previous length, for example 0 +
        /// 15 = 15, then 15 + 1 = 16, then 16 + 2 = 18.
        /// </summary>
        internal static byte[] EncodedData;

        /// <summary>
        /// One slot per accessor, 13 in all. A null slot means the string has not been decoded yet.
        /// </summary>
        internal static string[] Cache;

        /// <summary>
        /// Decodes length bytes starting at offset and stores the string at Cache[index]. That
        /// write is what makes the ?? in each accessor skip decoding on later calls.
        /// </summary>
        private static string Decode(int index, int offset, int length)
        {
            string text = Encoding.UTF8.GetString(EncodedData, offset, length);
            Cache[index] = text;
            return text;
        }

        public static string LocalizedText0()
        {
            // The first call decodes bytes 0 to 14; later calls return the cached string.
            return Cache[0] ?? Decode(0, 0, 15);
        }

        public static string LocalizedText1()
        {
            return Cache[1] ?? Decode(1, 15, 1);
        }

        public static string LocalizedText2()
        {
            return Cache[2] ?? Decode(2, 16, 2);
        }

        public static string LocalizedText3()
        {
            return Cache[3] ?? Decode(3, 18, 10);
        }

        public static string LocalizedText4()
        {
            return Cache[4] ?? Decode(4, 28, 7);
        }

        public static string LocalizedText5()
        {
            return Cache[5] ?? Decode(5, 35, 58);
        }

        public static string LocalizedText6()
        {
            return Cache[6] ?? Decode(6, 93, 13);
        }

        public static string LocalizedText7()
        {
            return Cache[7] ?? Decode(7, 106, 20);
        }

        public static string LocalizedText8()
        {
            return Cache[8] ?? Decode(8, 126, 51);
        }

        public static string LocalizedText9()
        {
            return Cache[9] ?? Decode(9, 177, 3);
        }

        public static string LocalizedText10()
        {
            // This is the largest slice, 260 bytes from offset 180, ending at byte 439, where the
            // next slice begins at 440.
            return Cache[10] ?? Decode(10, 180, 260);
        }

        public static string LocalizedText11()
        {
            return Cache[11] ?? Decode(11, 440, 4);
        }

        public static string LocalizedText12()
        {
            return Cache[12] ?? Decode(12, 444, 14);
        }

        /// <summary>
        /// The runtime runs this before any accessor, so Cache exists and EncodedData is already
        /// decoded when Decode first reads it.
        /// </summary>
        static StringTable()
        {
            Cache = new string[13];
            EncodedData = new byte[] { 236, 217, 205, 204, 142, 255, 232, 235, 130, 215, 207, 129, 236, 247, 227, 148, 136, 143, 200, 221, 216, 146, 200, 210, 159, 217, 192, 214, 135, 153, 132, 155, 186, 165, 184, 222, 235, 237, 216, 226, 237, 232, 229, 243, 168, 208, 225, 213, 222, 221, 204, 246, 215, 242, 253, 250, 247, 189, 195, 229, 247, 229, 224, 224, 154, 197, 184, 155, 129, 159, 137, 159, 150, 138, 133, 146, 200, 180, 144, 132, 136, 143, 141, 137, 172, 154, 143, 146, 135, 129, 147, 148, 133, 180, 134, 156, 190, 162, 171, 168, 162, 138, 190, 191, 173, 177, 131, 179, 175, 179, 173, 166, 187, 183, 157, 171, 172, 176, 174, 144, 183, 160, 163, 176, 177, 178, 131, 176, 72, 127, 71, 70, 69, 74, 94, 3, 117, 70, 112, 101, 96, 115, 75, 108, 87, 90, 95, 92, 16, 108, 72, 92, 64, 71, 69, 65, 24, 103, 70, 90, 122, 110, 122, 125, 103, 106, 127, 35, 80, 102, 115, 110, 115, 117, 103, 96, 105, 122, 104, 105, 77, 112, 110, 111, 107, 61, 48, 70, 115, 55, 113, 123, 9, 4, 29, 7, 26, 10, 30, 8, 6, 67, 1, 65, 5, 21, 13, 17, 19, 24, 25, 21, 94, 26, 14, 15, 29, 1, 94, 81, 36, 18, 29, 27, 57, 63, 41, 37, 34, 38, 34, 42, 98, 55, 40, 36, 102, 38, 52, 53, 54, 50, 59, 56, 42, 54, 51, 51, 114, 62, 49, 40, 118, 49, 61, 45, 138, 223, 192, 192, 221, 143, 220, 223, 205, 193, 204, 196, 203, 137, 132, 236, 220, 155, 204, 209, 215, 204, 156, 205, 192, 220, 210, 221, 211, 218, 148, 198, 254, 226, 228, 229, 174, 234, 244, 228, 241, 247, 243, 173, 166, 254, 235, 240, 186, 248, 249, 247, 190, 252, 243, 243, 230, 242, 243, 229, 182, 226, 231, 181, 139, 159, 200, 154, 155, 159, 156, 130, 144, 151, 160, 136, 145, 130, 151, 138, 156, 143, 214, 154, 145, 146, 210, 240, 248, 254, 250, 180, 132, 133, 155, 135, 234, 143, 173, 189, 175, 166, 160, 190, 248, 206, 202, 236, 235, 234, 233, 232, 247, 246, 245, 244, 243, 242, 241, 240, 255, 254, 253, 252, 251, 250, 249, 248, 7, 6, 5, 4, 3, 2, 1, 0, 15, 14, 13, 12, 11, 10, 41, 47, 65, 11, 69, 52, 52, 18, 17, 16, 31, 30, 29, 28, 27, 26, 25, 24, 39, 38, 37, 36, 35, 34, 33, 32, 47, 46, 45, 44, 43, 42, 41, 40, 55, 54, 53, 52, 51, 50, 49, 48, 31, 25, 29, 27, 85, 101, 125, 97, 3, 8, 9, 5, 78, 42, 30, 31, 13, 17 };
            for (int i = 0; i < EncodedData.Length; i++)
            {
                // XOR is its own inverse, so applying the same mask to each byte restores it. The
                // mask depends on position, so equal stored bytes at different indices yield
                // different results. The bytes are changed in place, so this loop must run only
                // once, which the static constructor provides.
                EncodedData[i] = (byte)(EncodedData[i] ^ i ^ 170);
            }
        }
    }
}

using System.Runtime.InteropServices;
using System.Text;

namespace App.Strings {
    /// <summary>
    /// Lazily decoded string table
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable {
        /// <summary>
        /// Holds the text bytes in their decoded form once the static constructor has run. The loop
        /// there restores each byte by applying the same XOR again, so it must run exactly once.
        /// </summary>
        internal static byte[] EncodedData;
        /// <summary>
        /// One slot per GetStringN method, indices 0 to 30. A null slot means that entry has not
        /// been decoded yet.
        /// </summary>
        internal static string[] CachedStrings;

        /// <summary>
        /// Decodes the UTF-8 bytes from offset to offset + length - 1 and stores the result in slot
        /// index. Every later call for that slot returns the cached string. If two threads miss at
        /// the same moment, both decode the same bytes and write equal text.
        /// </summary>
        private static string Decode(int index, int offset, int length) {
            string text = Encoding.UTF8.GetString(EncodedData, offset, length);
            CachedStrings[index] = text;
            return text;
        }

        public static string GetString0() {
            // Entries sit end to end. Each offset equals the previous offset plus the previous
            // length, for example 0 + 34 = 34 and 93 + 31 = 124.
            return CachedStrings[0] ?? Decode(0, 0, 34);
        }

        public static string GetString1() {
            return CachedStrings[1] ?? Decode(1, 34, 40);
        }

        public static string GetString2() {
            return CachedStrings[2] ?? Decode(2, 74, 19);
        }

        public static string GetString3() {
            return CachedStrings[3] ?? Decode(3, 93, 31);
        }

        public static string GetString4() {
            // A length of zero produces an empty string. The empty string is not null, so the slot
            // counts as decoded after the first call. Entry 5 starts at the same offset 124
            // because this entry takes no bytes.
            return CachedStrings[4] ?? Decode(4, 124, 0);
        }

        public static string GetString5() {
            return CachedStrings[5] ?? Decode(5, 124, 7);
        }

        public static string GetString6() {
            return CachedStrings[6] ?? Decode(6, 131, 127);
        }

        public static string GetString7() {
            return CachedStrings[7] ?? Decode(7, 258, 13);
        }

        public static string GetString8() {
            return CachedStrings[8] ?? Decode(8, 271, 16);
        }

        public static string GetString9() {
            return CachedStrings[9] ?? Decode(9, 287, 15);
        }

        public static string GetString10() {
            return CachedStrings[10] ?? Decode(10, 302, 43);
        }

        public static string GetString11() {
            return CachedStrings[11] ?? Decode(11, 345, 16);
        }

        public static string GetString12() {
            return CachedStrings[12] ?? Decode(12, 361, 1);
        }

        public static string GetString13() {
            return CachedStrings[13] ?? Decode(13, 362, 24);
        }

        public static string GetString14() {
            return CachedStrings[14] ?? Decode(14, 386, 1);
        }

        public static string GetString15() {
            return CachedStrings[15] ?? Decode(15, 387, 56);
        }

        public static string GetString16() {
            return CachedStrings[16] ?? Decode(16, 443, 3);
        }

        public static string GetString17() {
            return CachedStrings[17] ?? Decode(17, 446, 42);
        }

        public static string GetString18() {
            return CachedStrings[18] ?? Decode(18, 488, 11);
        }

        public static string GetString19() {
            return CachedStrings[19] ?? Decode(19, 499, 2);
        }

        public static string GetString20() {
            return CachedStrings[20] ?? Decode(20, 501, 64);
        }

        public static string GetString21() {
            return CachedStrings[21] ?? Decode(21, 565, 11);
        }

        public static string GetString22() {
            return CachedStrings[22] ?? Decode(22, 576, 3);
        }

        public static string GetString23() {
            return CachedStrings[23] ?? Decode(23, 579, 1);
        }

        public static string GetString24() {
            return CachedStrings[24] ?? Decode(24, 580, 4);
        }

        public static string GetString25() {
            return CachedStrings[25] ?? Decode(25, 584, 4);
        }

        public static string GetString26() {
            return CachedStrings[26] ?? Decode(26, 588, 5);
        }

        public static string GetString27() {
            return CachedStrings[27] ?? Decode(27, 593, 1);
        }

        public static string GetString28() {
            return CachedStrings[28] ?? Decode(28, 594, 18);
        }

        public static string GetString29() {
            return CachedStrings[29] ?? Decode(29, 612, 27);
        }

        public static string GetString30() {
            // This is the last entry. It ends at 639 + 1 = 640, which is the full array length of
            // 20 rows of 32 bytes. If you add an entry, grow the array, give the new entry the
            // next offset and enlarge CachedStrings.
            return CachedStrings[30] ?? Decode(30, 639, 1);
        }

        static StringTable() {
            // The size must match the highest GetString index plus one. Otherwise the ?? lookup
            // throws IndexOutOfRangeException.
            CachedStrings = new string[31];
            EncodedData = new byte[] {
                147, 146, 144, 145, 159, 202, 153, 148, 147, 147, 193, 147, 146, 159, 194, 146, 131, 217, 137, 129, 136, 136, 218, 136, 209, 131, 130, 213, 143, 128, 133, 215,
                164, 184, 194, 221, 204, 162, 186, 236, 186, 225, 185, 229, 231, 230, 169, 177, 172, 169, 170, 180, 170, 168, 174, 165, 191, 170, 160, 162, 163, 186, 242, 173,
                220, 218, 217, 209, 223, 137, 136, 223, 208, 218, 210, 213, 215, 214, 164, 181, 146, 154, 149, 175, 139, 183, 147, 147, 149, 191, 153, 159, 158, 198, 199, 180,
                255, 156, 251, 252, 250, 156, 138, 245, 245, 247, 151, 132, 148, 244, 241, 241, 155, 232, 236, 232, 153, 236, 152, 239, 230, 226, 151, 226, 151, 148, 149, 145,
                124, 110, 122, 125, 70, 74, 12, 68, 76, 80, 84, 64, 74, 75, 65, 65, 26, 77, 93, 75, 77, 86, 83, 83, 18, 92, 86, 17, 124, 99, 118, 21,
                75, 72, 73, 41, 90, 96, 99, 97, 113, 35, 115, 116, 118, 119, 107, 119, 110, 104, 56, 88, 107, 107, 115, 94, 83, 87, 48, 35, 38, 37, 33, 53,
                30, 4, 72, 91, 94, 93, 90, 77, 13, 13, 12, 24, 72, 109, 39, 10, 20, 15, 25, 26, 10, 95, 9, 14, 82, 18, 4, 81, 31, 25, 18, 26,
                10, 33, 60, 43, 57, 32, 62, 33, 38, 109, 35, 46, 43, 103, 34, 42, 40, 123, 53, 54, 44, 58, 124, 60, 33, 32, 57, 34, 34, 54, 58, 54,
                207, 133, 226, 253, 236, 143, 237, 238, 227, 131, 244, 206, 201, 203, 215, 232, 219, 203, 200, 208, 208, 216, 232, 220, 208, 223, 213, 159, 213, 196, 194, 191,
                216, 238, 233, 237, 231, 225, 235, 173, 228, 234, 236, 228, 188, 167, 142, 203, 245, 187, 213, 248, 238, 239, 245, 243, 245, 199, 241, 243, 250, 242, 186, 246,
                153, 157, 200, 143, 129, 154, 130, 137, 194, 138, 142, 193, 135, 151, 148, 197, 156, 148, 148, 157, 155, 141, 210, 221, 248, 249, 165, 159, 157, 153, 155, 130,
                164, 235, 173, 187, 188, 160, 190, 247, 226, 201, 202, 140, 167, 183, 180, 172, 180, 188, 140, 184, 188, 179, 185, 253, 187, 160, 240, 180, 187, 167, 160, 172,
                4, 33, 2, 35, 31, 15, 87, 29, 95, 3, 80, 83, 73, 87, 65, 87, 78, 66, 24, 90, 86, 94, 82, 90, 87, 87, 10, 17, 77, 6, 73, 21,
                105, 99, 105, 103, 105, 106, 127, 45, 100, 113, 111, 108, 38, 37, 127, 55, 103, 57, 56, 109, 113, 63, 62, 102, 33, 110, 50, 49, 40, 55, 30, 80,
                24, 25, 7, 27, 78, 6, 2, 77, 1, 11, 1, 15, 1, 14, 10, 2, 90, 11, 10, 22, 14, 26, 14, 9, 11, 83, 11, 65, 11, 87, 74, 85,
                49, 122, 53, 115, 110, 52, 126, 48, 23, 45, 51, 49, 35, 36, 45, 35, 51, 62, 60, 54, 53, 85, 109, 125, 41, 99, 45, 113, 53, 59, 53, 38,
                217, 194, 206, 192, 205, 206, 216, 196, 205, 205, 128, 194, 206, 198, 202, 194, 223, 223, 130, 153, 156, 196, 141, 192, 144, 147, 211, 217, 215, 217, 211, 208,
                249, 171, 238, 251, 225, 226, 172, 175, 249, 177, 253, 163, 166, 243, 235, 165, 184, 224, 171, 228, 188, 183, 242, 242, 230, 179, 246, 254, 227, 249, 240, 188,
                202, 198, 200, 199, 170, 160, 163, 191, 181, 162, 172, 173, 181, 183, 165, 166, 191, 216, 219, 169, 172, 176, 172, 184, 160, 167, 169, 195, 166, 165, 187, 165,
                143, 153, 156, 144, 237, 159, 158, 130, 146, 134, 146, 149, 159, 148, 129, 145, 232, 152, 148, 152, 141, 140, 149, 155, 155, 144, 145, 133, 159, 152, 154, 249
            };
            // The static constructor finishes before any GetString method can run, so Decode never
            // sees the stored form.
            for (int i = 0; i < EncodedData.Length; i++) {
                // Each byte is XORed with its own position and with 170. The int result is cut to
                // its low byte, so position 300 contributes 300 ^ 170 truncated to 8 bits.
                // Position 1 uses 1 ^ 170 = 171. Reordering or inserting bytes therefore changes
                // the mask for every byte that follows.
                EncodedData[i] = (byte)(EncodedData[i] ^ i ^ 170);
            }
        }
    }
}

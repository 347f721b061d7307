/*
 * Produces fixed strings by decoding UTF-8 from slices of one shared byte table, and caches each
 * result. The static constructor allocates a 99-slot cache, builds the table and unmasks every
 * byte in place before any loader can run. Each LoadStringN passes its own cache slot, a start
 * offset and a byte count to DecodeString, or returns the cached string if that slot is already
 * filled. DecodeString decodes the slice, stores it in the slot and returns it. The slices sit end
 * to end: each loader's offset is the previous offset plus the previous length.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Strings
{
    /// <summary>
    /// Holds only static members: the cache, the byte table, one loader per cache slot and the
    /// shared decoder. The layout and charset attribute does not affect any of the decoding logic
    /// below.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringDecoder
    {
        /// <summary>
        /// Every loader has the same shape: read slot N, and if it is null, decode that slot's
        /// span. A null slot means "not yet decoded", so the first call pays for the UTF-8 decode
        /// and later calls return the stored string.
        /// </summary>
        public static string LoadString0()
        {
            // The first span starts at offset 0 and is 1 byte long, so it covers only byte 0;
            // LoadString1 then starts at offset 1.
            return CachedStrings[0] ?? DecodeString(0, 0, 1);
        }

        public static string LoadString1()
        {
            return CachedStrings[1] ?? DecodeString(1, 1, 1);
        }

        public static string LoadString2()
        {
            // Offset 2 with length 2 covers bytes 2 and 3, which is why LoadString3 starts at
            // offset 4. The length counts bytes, not characters, so the returned string may be
            // shorter than 2 characters if the bytes form one multi-byte UTF-8 sequence.
            return CachedStrings[2] ?? DecodeString(2, 2, 2);
        }

        public static string LoadString3()
        {
            return CachedStrings[3] ?? DecodeString(3, 4, 2);
        }

        public static string LoadString4()
        {
            return CachedStrings[4] ?? DecodeString(4, 6, 2);
        }

        public static string LoadString5()
        {
            return CachedStrings[5] ?? DecodeString(5, 8, 1);
        }

        public static string LoadString6()
        {
            return CachedStrings[6] ?? DecodeString(6, 9, 1);
        }

        public static string LoadString7()
        {
            return CachedStrings[7] ?? DecodeString(7, 10, 1);
        }

        public static string LoadString8()
        {
            // Offset 11 plus 34 bytes ends just before byte 45, which is exactly where LoadString9
            // begins; a change to any span's length means shifting every later offset.
            return CachedStrings[8] ?? DecodeString(8, 11, 34);
        }

        public static string LoadString9()
        {
            return CachedStrings[9] ?? DecodeString(9, 45, 40);
        }

        public static string LoadString10()
        {
            return CachedStrings[10] ?? DecodeString(10, 85, 19);
        }

        public static string LoadString11()
        {
            return CachedStrings[11] ?? DecodeString(11, 104, 31);
        }

        public static string LoadString12()
        {
            // Length 0 decodes to an empty string. That string is non-null, so the ?? check treats
            // the slot as filled and later calls return it without decoding again.
            return CachedStrings[12] ?? DecodeString(12, 135, 0);
        }

        public static string LoadString13()
        {
            // Starts at offset 135, the same as slot 12, because slot 12 consumes no bytes; 135 +
            // 7 = 142 is where slot 14 starts.
            return CachedStrings[13] ?? DecodeString(13, 135, 7);
        }

        public static string LoadString14()
        {
            // Covers bytes 142 through 268, 127 in all, so the next span starts at 142 + 127 =
            // 269.
            return CachedStrings[14] ?? DecodeString(14, 142, 127);
        }

        public static string LoadString15()
        {
            return CachedStrings[15] ?? DecodeString(15, 269, 13);
        }

        public static string LoadString16()
        {
            return CachedStrings[16] ?? DecodeString(16, 282, 16);
        }

        public static string LoadString17()
        {
            return CachedStrings[17] ?? DecodeString(17, 298, 3);
        }

        public static string LoadString18()
        {
            return CachedStrings[18] ?? DecodeString(18, 301, 5);
        }

        public static string LoadString19()
        {
            return CachedStrings[19] ?? DecodeString(19, 306, 3);
        }

        public static string LoadString20()
        {
            return CachedStrings[20] ?? DecodeString(20, 309, 12);
        }

        public static string LoadString21()
        {
            return CachedStrings[21] ?? DecodeString(21, 321, 8);
        }

        public static string LoadString22()
        {
            return CachedStrings[22] ?? DecodeString(22, 329, 11);
        }

        public static string LoadString23()
        {
            return CachedStrings[23] ?? DecodeString(23, 340, 9);
        }

        public static string LoadString24()
        {
            // A one-byte span at offset 349; the following loader starts at 350.
            return CachedStrings[24] ?? DecodeString(24, 349, 1);
        }

        public static string LoadString25()
        {
            return CachedStrings[25] ?? DecodeString(25, 350, 11);
        }

        public static string LoadString26()
        {
            return CachedStrings[26] ?? DecodeString(26, 361, 5);
        }

        public static string LoadString27()
        {
            return CachedStrings[27] ?? DecodeString(27, 366, 9);
        }

        public static string LoadString28()
        {
            return CachedStrings[28] ?? DecodeString(28, 375, 17);
        }

        public static string LoadString29()
        {
            return CachedStrings[29] ?? DecodeString(29, 392, 12);
        }

        public static string LoadString30()
        {
            return CachedStrings[30] ?? DecodeString(30, 404, 11);
        }

        public static string LoadString31()
        {
            return CachedStrings[31] ?? DecodeString(31, 415, 4);
        }

        public static string LoadString32()
        {
            // Covers 85 bytes from offset 419, ending before 504, where LoadString33 begins.
            return CachedStrings[32] ?? DecodeString(32, 419, 85);
        }

        public static string LoadString33()
        {
            return CachedStrings[33] ?? DecodeString(33, 504, 17);
        }

        public static string LoadString34()
        {
            return CachedStrings[34] ?? DecodeString(34, 521, 26);
        }

        public static string LoadString35()
        {
            // Covers bytes 547 and 548; LoadString36 starts at 549.
            return CachedStrings[35] ?? DecodeString(35, 547, 2);
        }

        public static string LoadString36()
        {
            return CachedStrings[36] ?? DecodeString(36, 549, 11);
        }

        public static string LoadString37()
        {
            return CachedStrings[37] ?? DecodeString(37, 560, 11);
        }

        public static string LoadString38()
        {
            return CachedStrings[38] ?? DecodeString(38, 571, 11);
        }

        public static string LoadString39()
        {
            return CachedStrings[39] ?? DecodeString(39, 582, 43);
        }

        public static string LoadString40()
        {
            return CachedStrings[40] ?? DecodeString(40, 625, 14);
        }

        public static string LoadString41()
        {
            return CachedStrings[41] ?? DecodeString(41, 639, 67);
        }

        public static string LoadString42()
        {
            return CachedStrings[42] ?? DecodeString(42, 706, 14);
        }

        public static string LoadString43()
        {
            return CachedStrings[43] ?? DecodeString(43, 720, 14);
        }

        public static string LoadString44()
        {
            return CachedStrings[44] ?? DecodeString(44, 734, 14);
        }

        public static string LoadString45()
        {
            return CachedStrings[45] ?? DecodeString(45, 748, 13);
        }

        public static string LoadString46()
        {
            // Covers 87 bytes from offset 761, ending before 848, the start of LoadString47.
            return CachedStrings[46] ?? DecodeString(46, 761, 87);
        }

        public static string LoadString47()
        {
            return CachedStrings[47] ?? DecodeString(47, 848, 12);
        }

        public static string LoadString48()
        {
            return CachedStrings[48] ?? DecodeString(48, 860, 11);
        }

        public static string LoadString49()
        {
            return CachedStrings[49] ?? DecodeString(49, 871, 14);
        }

        public static string LoadString50()
        {
            return CachedStrings[50] ?? DecodeString(50, 885, 12);
        }

        public static string LoadString51()
        {
            return CachedStrings[51] ?? DecodeString(51, 897, 29);
        }

        public static string LoadString52()
        {
            return CachedStrings[52] ?? DecodeString(52, 926, 15);
        }

        public static string LoadString53()
        {
            return CachedStrings[53] ?? DecodeString(53, 941, 14);
        }

        public static string LoadString54()
        {
            return CachedStrings[54] ?? DecodeString(54, 955, 15);
        }

        public static string LoadString55()
        {
            return CachedStrings[55] ?? DecodeString(55, 970, 14);
        }

        public static string LoadString56()
        {
            // 51 bytes from offset 984 end before 1035, matching LoadString57's offset.
            return CachedStrings[56] ?? DecodeString(56, 984, 51);
        }

        public static string LoadString57()
        {
            return CachedStrings[57] ?? DecodeString(57, 1035, 21);
        }

        public static string LoadString58()
        {
            return CachedStrings[58] ?? DecodeString(58, 1056, 22);
        }

        public static string LoadString59()
        {
            return CachedStrings[59] ?? DecodeString(59, 1078, 56);
        }

        public static string LoadString60()
        {
            return CachedStrings[60] ?? DecodeString(60, 1134, 12);
        }

        public static string LoadString61()
        {
            return CachedStrings[61] ?? DecodeString(61, 1146, 11);
        }

        public static string LoadString62()
        {
            return CachedStrings[62] ?? DecodeString(62, 1157, 74);
        }

        public static string LoadString63()
        {
            return CachedStrings[63] ?? DecodeString(63, 1231, 10);
        }

        public static string LoadString64()
        {
            return CachedStrings[64] ?? DecodeString(64, 1241, 8);
        }

        public static string LoadString65()
        {
            return CachedStrings[65] ?? DecodeString(65, 1249, 65);
        }

        public static string LoadString66()
        {
            return CachedStrings[66] ?? DecodeString(66, 1314, 13);
        }

        public static string LoadString67()
        {
            return CachedStrings[67] ?? DecodeString(67, 1327, 12);
        }

        public static string LoadString68()
        {
            // Covers 106 bytes, 1339 through 1444, so LoadString69 starts at 1445.
            return CachedStrings[68] ?? DecodeString(68, 1339, 106);
        }

        public static string LoadString69()
        {
            return CachedStrings[69] ?? DecodeString(69, 1445, 7);
        }

        public static string LoadString70()
        {
            return CachedStrings[70] ?? DecodeString(70, 1452, 5);
        }

        public static string LoadString71()
        {
            return CachedStrings[71] ?? DecodeString(71, 1457, 43);
        }

        public static string LoadString72()
        {
            return CachedStrings[72] ?? DecodeString(72, 1500, 7);
        }

        public static string LoadString73()
        {
            return CachedStrings[73] ?? DecodeString(73, 1507, 4);
        }

        public static string LoadString74()
        {
            return CachedStrings[74] ?? DecodeString(74, 1511, 17);
        }

        public static string LoadString75()
        {
            return CachedStrings[75] ?? DecodeString(75, 1528, 7);
        }

        public static string LoadString76()
        {
            return CachedStrings[76] ?? DecodeString(76, 1535, 4);
        }

        public static string LoadString77()
        {
            return CachedStrings[77] ?? DecodeString(77, 1539, 15);
        }

        public static string LoadString78()
        {
            return CachedStrings[78] ?? DecodeString(78, 1554, 12);
        }

        public static string LoadString79()
        {
            // 66 bytes from 1566 end before 1632, the offset used by LoadString80.
            return CachedStrings[79] ?? DecodeString(79, 1566, 66);
        }

        public static string LoadString80()
        {
            return CachedStrings[80] ?? DecodeString(80, 1632, 13);
        }

        public static string LoadString81()
        {
            return CachedStrings[81] ?? DecodeString(81, 1645, 14);
        }

        public static string LoadString82()
        {
            return CachedStrings[82] ?? DecodeString(82, 1659, 8);
        }

        public static string LoadString83()
        {
            return CachedStrings[83] ?? DecodeString(83, 1667, 14);
        }

        public static string LoadString84()
        {
            return CachedStrings[84] ?? DecodeString(84, 1681, 11);
        }

        public static string LoadString85()
        {
            return CachedStrings[85] ?? DecodeString(85, 1692, 16);
        }

        public static string LoadString86()
        {
            return CachedStrings[86] ?? DecodeString(86, 1708, 10);
        }

        public static string LoadString87()
        {
            return CachedStrings[87] ?? DecodeString(87, 1718, 12);
        }

        public static string LoadString88()
        {
            return CachedStrings[88] ?? DecodeString(88, 1730, 26);
        }

        public static string LoadString89()
        {
            // 41 bytes from offset 1756 end before 1797, where LoadString90 begins.
            return CachedStrings[89] ?? DecodeString(89, 1756, 41);
        }

        public static string LoadString90()
        {
            return CachedStrings[90] ?? DecodeString(90, 1797, 12);
        }

        public static string LoadString91()
        {
            return CachedStrings[91] ?? DecodeString(91, 1809, 12);
        }

        public static string LoadString92()
        {
            return CachedStrings[92] ?? DecodeString(92, 1821, 7);
        }

        public static string LoadString93()
        {
            return CachedStrings[93] ?? DecodeString(93, 1828, 4);
        }

        public static string LoadString94()
        {
            return CachedStrings[94] ?? DecodeString(94, 1832, 10);
        }

        public static string LoadString95()
        {
            return CachedStrings[95] ?? DecodeString(95, 1842, 17);
        }

        public static string LoadString96()
        {
            return CachedStrings[96] ?? DecodeString(96, 1859, 8);
        }

        public static string LoadString97()
        {
            return CachedStrings[97] ?? DecodeString(97, 1867, 10);
        }

        public static string LoadString98()
        {
            // Uses slot 98, the last index of the 99-element cache, and reads the single byte at
            // offset 1877, so the highest byte any loader reads is 1877. Adding a loader means
            // enlarging the cache array in the static constructor as well.
            return CachedStrings[98] ?? DecodeString(98, 1877, 1);
        }

        /// <summary>
        /// Shared by every loader. index picks the cache slot, and offset and length pick the byte
        /// slice. It does not check whether the slot is already filled; the callers do that through
        /// their ?? test.
        /// </summary>
        private static string DecodeString(int index, int offset, int length)
        {
            // Reads length bytes starting at offset from the table after the constructor has
            // unmasked it. Encoding.UTF8 swaps invalid byte sequences for the replacement
            // character instead of throwing. A slice that runs past the end of the array, or a
            // negative offset or length, makes GetString throw, and in that case nothing is
            // cached.
            string @string = Encoding.UTF8.GetString(EncodedBytes, offset, length);
            // Storing the result here is what lets the loader's ?? return it on the next call. The
            // slot receives the same string object that is returned.
            CachedStrings[index] = @string;
            return @string;
        }

        // static field constructor (static ctor)
        static StringDecoder()
        {
            // One slot per loader, indexes 0 through 98. Every slot starts as null, which the
            // loaders read as "not decoded yet".
            CachedStrings = new string[99];
            // The literal holds masked bytes; the loop below turns them into plain UTF-8 in place.
            // The loaders' offsets and lengths refer to positions in this array, so inserting or
            // removing a byte here shifts every later span.
            EncodedBytes = new byte[]
            {
                209, 214, 244, 131, 128, 133, 240, 146, 140, 253,
                132, 152, 159, 159, 156, 148, 223, 142, 129, 136, 142, 222, 142, 137, 138, 213,
                135, 136, 212, 134, 140, 131, 189, 237, 189, 234, 190, 189, 232, 180, 181, 178,
                226, 175, 181, 205, 208, 199, 183, 173, 249, 161, 252, 166, 248, 252, 243, 190,
                164, 167, 164, 165, 185, 161, 221, 217, 208, 196, 215, 223, 223, 216, 207, 133,
                216, 215, 215, 214, 220, 212, 156, 159, 202, 203, 199, 205, 200, 204, 195, 179,
                160, 153, 151, 154, 162, 128, 130, 164, 166, 174, 130, 166, 162, 165, 243, 240,
                129, 244, 145, 244, 241, 241, 137, 157, 224, 238, 234, 136, 153, 143, 225, 230,
                228, 144, 229, 227, 229, 146, 25, 111, 26, 29, 31, 104, 31, 108, 97, 98,
                100, 119, 99, 117, 112, 77, 95, 27, 81, 87, 77, 75, 93, 81, 94, 86,
                84, 17, 64, 82, 70, 70, 99, 100, 102, 41, 97, 105, 44, 71, 86, 65,
                32, 64, 69, 70, 36, 81, 117, 116, 116, 106, 62, 108, 105, 109, 98, 124,
                98, 101, 101, 55, 85, 96, 30, 4, 43, 40, 42, 79, 94, 93, 80, 86,
                64, 21, 9, 71, 86, 85, 72, 77, 88, 22, 16, 19, 5, 83, 120, 48,
                31, 31, 2, 22, 23, 1, 106, 62, 59, 105, 47, 59, 108, 36, 44, 37,
                47, 1, 44, 51, 38, 50, 53, 41, 52, 61, 112, 60, 51, 48, 114, 53,
                63, 35, 118, 58, 59, 39, 207, 139, 201, 218, 221, 198, 223, 217, 195, 205,
                195, 196, 136, 237, 240, 231, 154, 250, 251, 248, 158, 235, 211, 210, 222, 192,
                244, 216, 215, 219, 219, 210, 201, 228, 230, 239, 231, 232, 162, 245, 239, 239,
                177, 175, 182, 210, 208, 195, 183, 163, 225, 252, 237, 219, 245, 252, 254, 252,
                247, 210, 249, 249, 242, 252, 141, 173, 129, 135, 138, 184, 132, 140, 150, 177,
                133, 145, 138, 134, 135, 128, 173, 146, 140, 145, 184, 150, 146, 153, 165, 155,
                149, 131, 147, 199, 184, 156, 185, 191, 154, 172, 189, 186, 160, 185, 177, 165,
                161, 173, 181, 162, 137, 164, 174, 184, 176, 154, 191, 172, 185, 155, 187, 189,
                180, 134, 190, 184, 184, 176, 125, 68, 90, 77, 97, 65, 64, 84, 119, 80,
                69, 118, 79, 75, 64, 70, 91, 73, 92, 74, 83, 80, 88, 88, 94, 19,
                67, 65, 87, 84, 81, 97, 111, 115, 124, 93, 102, 106, 44, 126, 123, 112,
                116, 100, 107, 39, 108, 100, 105, 59, 126, 112, 112, 118, 111, 117, 119, 119,
                48, 98, 115, 118, 102, 118, 2, 2, 6, 14, 78, 27, 4, 8, 66, 7,
                18, 0, 17, 14, 10, 2, 84, 113, 114, 2, 78, 2, 92, 16, 19, 7,
                19, 25, 19, 4, 84, 19, 37, 62, 38, 45, 68, 52, 125, 48, 98, 44,
                34, 43, 35, 36, 48, 54, 122, 56, 48, 56, 48, 56, 57, 57, 124, 125,
                12, 25, 51, 59, 36, 9, 194, 206, 196, 217, 128, 199, 216, 192, 206, 224,
                193, 207, 200, 200, 208, 133, 220, 210, 214, 221, 158, 215, 217, 209, 194, 147,
                212, 222, 213, 194, 217, 208, 228, 255, 169, 213, 236, 227, 238, 225, 196, 234,
                238, 229, 209, 239, 229, 241, 220, 242, 246, 253, 190, 185, 235, 245, 243, 231,
                170, 242, 244, 239, 210, 252, 132, 143, 191, 129, 143, 155, 191, 157, 135, 128,
                137, 135, 143, 130, 151, 197, 142, 147, 157, 217, 138, 154, 132, 137, 210, 128,
                132, 131, 159, 153, 147, 213, 179, 164, 189, 233, 185, 174, 162, 185, 226, 183,
                175, 225, 160, 174, 170, 161, 244, 184, 186, 161, 140, 186, 172, 177, 179, 176,
                181, 134, 191, 163, 188, 134, 90, 78, 75, 64, 72, 70, 73, 94, 2, 87,
                72, 68, 6, 83, 65, 93, 78, 27, 75, 77, 76, 86, 82, 90, 18, 74,
                95, 68, 22, 64, 85, 91, 126, 43, 124, 102, 46, 122, 127, 104, 34, 119,
                111, 33, 116, 98, 116, 105, 123, 120, 125, 57, 106, 119, 121, 61, 116, 124,
                101, 127, 114, 55, 96, 112, 18, 31, 4, 11, 2, 61, 9, 29, 14, 2,
                3, 4, 49, 14, 16, 13, 40, 30, 8, 21, 31, 28, 25, 93, 5, 85,
                25, 5, 30, 77, 23, 29, 40, 7, 33, 58, 58, 29, 41, 62, 55, 47,
                52, 50, 96, 11, 45, 54, 46, 123, 42, 60, 45, 42, 48, 41, 33, 31,
                57, 34, 34, 36, 116, 39, 207, 216, 221, 197, 218, 220, 140, 196, 204, 131,
                193, 129, 210, 198, 198, 201, 223, 155, 220, 208, 205, 207, 208, 220, 203, 218,
                222, 214, 150, 195, 220, 208, 170, 231, 231, 234, 239, 251, 229, 226, 236, 163,
                168, 236, 233, 227, 225, 233, 186, 232, 232, 248, 253, 250, 181, 177, 178, 252,
                242, 251, 243, 244, 224, 181, 158, 146, 152, 140, 194, 207, 141, 131, 134, 195,
                148, 132, 158, 147, 202, 197, 150, 153, 148, 191, 151, 145, 152, 170, 154, 150,
                130, 148, 176, 158, 154, 145, 234, 188, 238, 161, 171, 189, 169, 136, 172, 183,
                169, 179, 163, 231, 160, 183, 187, 172, 177, 183, 185, 188, 190, 165, 148, 186,
                190, 181, 129, 191, 177, 167, 79, 111, 77, 79, 79, 90, 64, 89, 2, 74,
                83, 1, 82, 79, 65, 5, 95, 85, 76, 80, 76, 90, 28, 89, 64, 82,
                71, 88, 88, 80, 83, 87, 89, 110, 105, 123, 109, 103, 67, 125, 118, 106,
                111, 111, 117, 84, 97, 100, 104, 120, 112, 57, 81, 111, 104, 116, 125, 125,
                99, 114, 116, 111, 65, 102, 15, 60, 1, 5, 10, 12, 13, 31, 6, 16,
                70, 52, 21, 2, 68, 18, 19, 23, 28, 26, 31, 13, 24, 14, 51, 31,
                28, 30, 1, 4, 84, 1, 34, 46, 104, 60, 61, 42, 108, 34, 36, 99,
                55, 40, 42, 35, 105, 38, 59, 41, 60, 121, 61, 55, 61, 47, 51, 48,
                36, 52, 36, 36, 116, 60, 196, 139, 219, 204, 207, 221, 207, 197, 199, 208,
                142, 194, 196, 223, 226, 204, 212, 223, 239, 209, 209, 211, 217, 234, 221, 193,
                212, 194, 249, 217, 216, 204, 204, 226, 230, 237, 174, 248, 228, 171, 237, 239,
                229, 161, 241, 232, 246, 225, 233, 187, 247, 247, 242, 230, 218, 244, 252, 247,
                227, 177, 249, 249, 248, 236, 202, 156, 128, 134, 130, 138, 204, 154, 141, 145,
                132, 146, 198, 147, 140, 132, 142, 219, 149, 152, 138, 156, 148, 221, 134, 155,
                149, 209, 130, 146, 140, 129, 234, 162, 166, 233, 136, 166, 162, 169, 226, 148,
                168, 160, 178, 233, 167, 167, 162, 150, 185, 173, 189, 183, 159, 188, 161, 182,
                246, 156, 183, 163, 183, 189, 10, 72, 73, 90, 75, 102, 66, 78, 78, 86,
                68, 68, 85, 7, 80, 77, 95, 27, 91, 88, 77, 90, 28, 82, 84, 19,
                68, 89, 83, 23, 64, 80, 114, 127, 40, 96, 96, 47, 74, 100, 108, 103,
                32, 86, 110, 102, 112, 37, 123, 104, 56, 105, 127, 109, 104, 61, 125, 117,
                48, 101, 126, 114, 52, 102, 15, 10, 26, 10, 6, 79, 15, 31, 11, 23,
                5, 19, 15, 6, 74, 7, 14, 21, 42, 28, 14, 19, 29, 30, 23, 85,
                34, 20, 6, 27, 21, 22, 47, 25, 45, 57, 34, 46, 47, 40, 49, 99,
                38, 46, 51, 41, 32, 101, 46, 62, 32, 45, 126, 40, 53, 41, 58, 115,
                36, 57, 51, 119, 32, 48, 210, 223, 136, 221, 198, 206, 216, 141, 219, 204,
                213, 129, 195, 201, 208, 192, 200, 155, 209, 215, 158, 237, 217, 205, 222, 210,
                211, 212, 150, 224, 221, 193, 226, 165, 234, 253, 224, 221, 233, 253, 238, 226,
                227, 228, 199, 235, 232, 215, 255, 235, 244, 248, 253, 250, 188, 187, 211, 255,
                252, 215, 255, 249, 240, 230, 202, 138, 132, 133, 206, 134, 130, 158, 150, 130,
                142, 130, 131, 148, 196, 138, 156, 219, 140, 145, 155, 223, 136, 152, 138, 135,
                208, 133, 158, 150, 128, 213, 179, 164, 189, 233, 171, 161, 184, 168, 176, 227,
                169, 175, 230, 129, 173, 171, 190, 251, 143, 177, 191, 171, 252, 188, 188, 183,
                240, 163, 179, 167, 184, 180, 73, 78, 91, 9, 71, 91, 12, 90, 75, 87,
                72, 1, 82, 79, 65, 5, 78, 94, 64, 77, 30, 86, 82, 29, 96, 86,
                64, 93, 87, 84, 81, 21, 93, 98, 124, 97, 32, 109, 120, 99, 68, 106,
                110, 101, 32, 65, 109, 107, 126, 93, 113, 119, 122, 108, 60, 105, 122, 118,
                48, 101, 115, 111, 96, 53, 30, 3, 9, 29, 78, 22, 3, 24, 66, 6,
                14, 21, 3, 21, 68, 12, 20, 91, 62, 16, 16, 27, 92, 42, 26, 18,
                4, 95, 20, 3, 26, 49, 37, 37, 45, 13, 33, 33, 41, 14, 46, 44,
                51, 36, 102, 51, 44, 32, 122, 63, 49, 56, 50, 48, 59, 115, 48, 39,
                62, 25, 51, 59, 36, 29, 207, 199, 216, 230, 222, 202, 194, 141, 202, 198,
                204, 209, 134, 247, 197, 194, 223, 149, 212, 219, 210, 236, 217, 205, 211, 193,
                209, 197, 217, 197, 235, 234, 213, 212, 215, 214, 209, 208, 211, 210, 221, 220,
                223, 222, 217, 216, 219, 218, 197, 196, 199, 198, 193, 192, 195, 194, 205, 204,
                207, 206, 201, 200, 203, 202, 181, 180, 183, 182, 177, 176, 179, 178, 189, 188,
                191, 190, 185, 184, 187, 186, 165, 164, 167, 166, 161, 160, 163, 162, 173, 172,
                175, 174, 169, 168, 171, 170, 173, 169, 132, 160, 189, 187, 158, 168, 177, 182,
                172, 181, 181, 163, 163, 179, 150, 178, 171, 173, 140, 186, 175, 168, 190, 167,
                163, 157, 185, 180, 181, 161, 67, 68, 70, 106, 65, 67, 89, 64, 76, 111,
                79, 66, 71, 83, 77, 74, 84, 116, 90, 83, 91, 92, 72, 29, 102, 74,
                64, 84, 117, 88, 88, 64, 103, 101, 71, 107, 100, 106, 111, 121, 86, 122,
                112, 100, 69, 104, 104, 112, 119, 117, 76, 124, 102, 107, 95, 114, 126, 102,
                125, 127, 89, 99, 124, 112, 24, 24, 10, 29, 0, 53, 3, 2, 15, 55,
                15, 41, 15, 0, 12, 9, 19, 28, 16, 13, 27, 27, 46, 24, 1, 6,
                28, 5, 44, 24, 27, 24, 57, 107, 60, 38, 110, 59, 36, 40, 98, 48,
                37, 45, 35, 36, 48, 32, 62, 123, 55, 59, 52, 58, 63, 41, 114, 58,
                62, 113, 34, 63, 49, 117, 198, 194, 219, 221, 128, 205, 216, 195, 225, 204,
                204, 205, 199, 215, 215, 192, 201, 246, 215, 203, 219, 159, 243, 205, 198, 218,
                223, 223, 197, 213, 192, 219, 218, 226, 235, 226, 200, 230, 226, 233, 166, 247,
                232, 232, 245, 169, 205, 230, 245, 245, 222, 240, 240, 251, 221, 243, 246, 193,
                245, 225, 250, 246, 247, 240, 174, 135, 143, 163, 186, 173, 204, 171, 139, 141,
                132, 190, 200, 189, 171, 170, 183, 219, 167, 174, 222, 223
            };
            // Runs once, inside the static constructor, so every byte is unmasked before any
            // loader or DecodeString reads the table. Running it a second time would mask the
            // bytes again, because XOR with the same value undoes itself.
            for (int i = 0; i < EncodedBytes.Length; i++)
            {
                // Each byte is XORed with its own position and with 170, and the cast keeps only
                // the low 8 bits. For example, at i = 3 the mask is 3 ^ 170 = 169. At i = 256 the
                // mask is 256 ^ 170 = 426, whose low byte is 170, the same mask as at i = 0. So
                // the mask repeats every 256 positions.
                EncodedBytes[i] = (byte)(EncodedBytes[i] ^ i ^ 170);
            }
        }

        /// <summary>
        /// Slot N holds the decoded result of LoadStringN once it has been called, and null before
        /// that. It is internal, so other code in the assembly can read it or overwrite its slots.
        /// </summary>
        internal static string[] CachedStrings;

        /// <summary>
        /// After the static constructor this holds unmasked UTF-8 bytes, and DecodeString slices
        /// it. It is internal and mutable, so any write to it changes what later first-time loads
        /// decode; strings that are already cached are not affected.
        /// </summary>
        internal static byte[] EncodedBytes;
    }
}

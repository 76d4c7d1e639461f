/*
 * Holds a block of masked UTF-8 bytes and hands out 143 strings cut from it, each decoded on its
 * first request and then cached. The static constructor fills the byte array and unmasks it in
 * place by XORing every byte with its own index and a fixed constant. The C# runtime runs that
 * constructor before any getter touches the fields, so decoding always sees unmasked bytes. Each
 * GetN method pairs cache slot N with a fixed offset and byte length, returns the cached string
 * when the slot is set, and otherwise calls Decode to convert that span and store the result. The
 * spans lie end to end from offset 0 to 1873, in slot order.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace EncodedStrings {
    /// <summary>
    /// The class declares only static fields, so the automatic layout has no instance fields to
    /// arrange. Nothing shown passes these strings to native code, so the character-set setting
    /// governs nothing here either.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable {
        /// <summary>
        /// Masked bytes until the static constructor's loop unmasks them in place. After that it
        /// holds the UTF-8 text of all 143 slots joined with no separators, so only the offset and
        /// length pairs in the getters mark where one string ends and the next begins.
        /// </summary>
        internal static byte[] data;
        /// <summary>
        /// One slot per getter, indexed 0 to 142, where null means not yet decoded. Decode stores
        /// the non-null result of GetString, even for the zero-length span of Get128, so null is
        /// never a stored value and each getter's ?? test reliably tells decoded from not decoded.
        /// </summary>
        internal static string[] cache;
        /// <summary>
        /// Runs once, before the first access to any static member, so no getter can reach Decode
        /// while the bytes are still masked. Inside, the XOR loop must come after the array
        /// initializer, since it rewrites the bytes the initializer supplies.
        /// </summary>
        static StringTable() {
            // The size 143 matches the getters Get0 through Get142 exactly. A getter with an index
            // of 143 or more would throw IndexOutOfRangeException on its cache lookup before it
            // ever decoded anything.
            StringTable.cache = new string[143];
            // The masked bytes. The array must hold at least 1873 entries, the end of the last
            // span read by Get142; a shorter array makes the later getters' Decode calls throw
            // instead of returning text.
            StringTable.data = new byte[]{
                253, 243, 253, 199, 194, 192, 205, 201, 130, 194, 128,
                195, 211, 201, 200, 193, 223, 155, 214, 214, 202, 159, 208, 210,
                211, 215, 213, 213, 150, 213, 205, 149, 221, 211, 201, 250, 253,
                234, 248, 207, 247, 237, 228, 237, 227, 170, 229, 233, 246, 247,
                253, 255, 234, 235, 243, 237, 229, 250, 244, 229, 254, 255, 241,
                252, 141, 131, 156, 155, 139, 142, 128, 165, 135, 138, 135, 137,
                146, 149, 129, 132, 150, 172, 145, 157, 138, 151, 157, 142, 129,
                150, 132, 179, 131, 153, 144, 153, 175, 235, 161, 167, 184, 174,
                160, 164, 166, 151, 168, 164, 230, 174, 170, 181, 175, 175, 248,
                184, 173, 172, 185, 169, 242, 189, 177, 188, 179, 247, 183, 180,
                68, 69, 71, 93, 14, 77, 73, 13, 76, 86, 76, 77, 8, 115,
                76, 64, 26, 82, 86, 73, 75, 75, 28, 92, 65, 64, 85, 69,
                22, 89, 85, 88, 111, 43, 107, 104, 96, 97, 99, 121, 34, 97,
                101, 33, 99, 106, 116, 113, 99, 53, 76, 113, 123, 63, 117, 115,
                98, 102, 100, 49, 98, 110, 100, 112, 74, 8, 9, 7, 0, 0,
                24, 77, 0, 6, 64, 15, 19, 11, 8, 75, 59, 23, 20, 62,
                59, 43, 43, 37, 53, 22, 4, 51, 3, 25, 16, 25, 47, 13,
                58, 38, 35, 23, 1, 1, 29, 99, 5, 51, 52, 40, 54, 127,
                122, 9, 61, 42, 59, 43, 124, 19, 61, 39, 112, 24, 59, 39,
                56, 48, 199, 206, 198, 221, 203, 203, 207, 194, 204, 215, 193,
                200, 200, 132, 148, 149, 138, 139, 136, 137, 205, 203, 197, 209,
                215, 199, 201, 193, 211, 222, 217, 212, 237, 238, 252, 236, 246,
                251, 239, 226, 239, 243, 236, 228, 242, 226, 247, 240, 249, 248,
                253, 234, 237, 249, 253, 244, 254, 225, 245, 240, 242, 209, 253,
                249, 143, 136, 132, 134, 157, 138, 138, 158, 150, 130, 148, 135,
                146, 149, 145, 139, 153, 154, 140, 156, 153, 154, 136, 187, 155,
                159, 149, 184, 152, 145, 155, 146, 175, 191, 155, 168, 184, 170,
                168, 139, 171, 175, 165, 141, 175, 180, 176, 170, 170, 190, 182,
                171, 187, 190, 184, 175, 183, 178, 180, 146, 185, 186, 164, 167,
                79, 88, 91, 76, 74, 105, 69, 65, 71, 81, 69, 64, 66, 125,
                77, 85, 127, 85, 76, 75, 71, 77, 89, 92, 86, 105, 89, 65,
                115, 89, 64, 71, 115, 84, 123, 125, 124, 102, 98, 106, 112, 102,
                97, 101, 98, 110, 118, 119, 127, 118, 119, 111, 123, 76, 125, 107,
                119, 119, 86, 120, 122, 114, 102, 112, 4, 10, 5, 12, 29, 14,
                26, 8, 36, 10, 12, 4, 21, 19, 5, 17, 14, 9, 13, 23,
                29, 30, 8, 24, 7, 29, 10, 24, 6, 0, 6, 28, 62, 46,
                63, 59, 39, 59, 41, 18, 49, 55, 50, 40, 40, 32, 13, 43,
                44, 52, 51, 60, 13, 42, 63, 62, 55, 32, 35, 24, 56, 33,
                59, 62, 207, 237, 201, 192, 194, 230, 194, 219, 205, 200, 197,
                226, 201, 202, 212, 201, 223, 207, 221, 254, 219, 203, 250, 210,
                220, 199, 243, 208, 218, 219, 214, 212, 233, 224, 196, 224, 253,
                251, 172, 227, 237, 247, 160, 231, 233, 242, 234, 225, 186, 161,
                241, 250, 241, 241, 239, 233, 235, 255, 245, 222, 244, 253, 114,
                45, 82, 13, 96, 102, 11, 115, 100, 11, 110, 106, 9, 115, 72,
                131, 129, 150, 142, 137, 151, 128, 24, 71, 68, 27, 122, 124, 21,
                109, 126, 17, 120, 124, 35, 89, 102, 161, 167, 171, 169, 43, 122,
                123, 38, 73, 73, 34, 88, 77, 60, 87, 81, 48, 76, 113, 175,
                181, 189, 164, 191, 191, 130, 182, 164, 186, 76, 77, 124, 72, 94,
                77, 67, 95, 70, 70, 82, 118, 79, 67, 80, 77, 88, 84, 74,
                93, 91, 77, 110, 92, 86, 90, 69, 66, 80, 88, 90, 65, 89,
                98, 114, 108, 98, 102, 98, 104, 74, 102, 105, 102, 110, 115, 102,
                100, 121, 112, 127, 107, 113, 106, 114, 121, 81, 124, 124, 126, 100,
                117, 123, 103, 14, 14, 26, 42, 1, 3, 3, 31, 1, 12, 12,
                14, 20, 19, 1, 29, 14, 58, 20, 16, 25, 17, 29, 8, 6,
                28, 0, 29, 23, 14, 7, 7, 41, 37, 45, 44, 42, 11, 35,
                58, 44, 47, 47, 32, 34, 52, 48, 36, 40, 47, 12, 48, 51,
                58, 48, 50, 61, 35, 38, 62, 58, 34, 57, 48, 218, 199, 201,
                208, 204, 206, 207, 198, 240, 194, 212, 196, 194, 210, 214, 196, 206,
                210, 215, 215, 221, 202, 206, 207, 215, 221, 196, 229, 223, 218, 209,
                215, 255, 237, 238, 236, 252, 234, 232, 253, 227, 246, 243, 228, 226,
                232, 234, 198, 251, 245, 232, 245, 255, 230, 243, 243, 194, 255, 241,
                232, 249, 249, 196, 244, 159, 152, 141, 134, 128, 188, 152, 130, 146,
                140, 142, 164, 136, 131, 129, 129, 149, 149, 172, 144, 147, 154, 169,
                141, 150, 146, 132, 148, 153, 153, 177, 135, 184, 164, 186, 166, 160,
                152, 173, 164, 182, 170, 174, 166, 169, 169, 151, 160, 191, 176, 177,
                183, 185, 176, 178, 142, 183, 182, 187, 180, 178, 247, 61, 74, 153,
                194, 138, 184, 200, 189, 129, 203, 182, 157, 196, 155, 160, 200, 152,
                169, 210, 132, 161, 208, 185, 179, 217, 141, 131, 215, 136, 188, 209,
                171, 171, 210, 144, 143, 238, 155, 163, 233, 152, 179, 230, 185, 134,
                226, 134, 133, 36, 236, 133, 168, 241, 187, 143, 249, 134, 159, 247,
                146, 140, 245, 172, 145, 52, 252, 245, 216, 129, 203, 255, 138, 237,
                241, 132, 206, 194, 133, 220, 225, 68, 140, 229, 200, 145, 219, 239,
                151, 203, 206, 154, 206, 220, 151, 228, 218, 146, 225, 244, 107, 161,
                214, 253, 166, 238, 220, 171, 215, 192, 167, 233, 198, 171, 249, 219,
                52, 62, 63, 29, 62, 50, 45, 62, 50, 41, 62, 48, 49, 4,
                57, 203, 210, 199, 207, 200, 255, 205, 216, 209, 198, 207, 199, 192,
                244, 208, 202, 202, 212, 222, 223, 251, 209, 216, 216, 214, 220, 214,
                215, 226, 222, 217, 208, 223, 251, 236, 232, 250, 234, 227, 235, 228,
                198, 242, 243, 233, 245, 235, 227, 252, 204, 249, 240, 234, 246, 242,
                250, 253, 245, 246, 194, 243, 242, 255, 252, 132, 140, 135, 143, 136,
                188, 137, 136, 137, 134, 132, 182, 190, 171, 133, 144, 148, 152, 144,
                182, 142, 154, 142, 156, 160, 150, 145, 149, 143, 132, 145, 129, 154,
                174, 186, 170, 171, 161, 184, 172, 165, 166, 167, 164, 178, 149, 177,
                171, 180, 178, 182, 190, 172, 186, 175, 173, 189, 189, 163, 180, 179,
                185, 176, 166, 79, 95, 111, 69, 65, 77, 77, 65, 116, 66, 82,
                70, 67, 83, 99, 73, 85, 89, 89, 85, 104, 94, 78, 84, 65,
                99, 92, 80, 79, 100, 64, 90, 120, 114, 68, 96, 96, 106, 232,
                181, 143, 229, 148, 174, 224, 139, 133, 224, 134, 179, 241, 132, 128,
                249, 142, 176, 244, 135, 174, 247, 190, 182, 241, 169, 229, 143, 208,
                226, 134, 223, 239, 138, 246, 203, 55, 57, 128, 233, 193, 128, 245,
                216, 13, 23, 23, 11, 5, 34, 28, 28, 47, 4, 31, 158, 232,
                245, 162, 237, 201, 172, 210, 231, 169, 243, 236, 167, 255, 224, 163,
                247, 203, 163, 226, 227, 190, 209, 209, 184, 210, 242, 183, 241, 211,
                185, 233, 199, 188, 244, 38, 138, 152, 133, 249, 202, 206, 234, 238,
                131, 237, 196, 203, 200, 214, 220, 154, 150, 152, 237, 209, 203, 221,
                209, 136, 200, 128, 204, 251, 245, 152, 149, 206, 242, 230, 232, 227,
                230, 239, 183, 249, 178, 253, 204, 196, 171, 164, 200, 245, 245, 247,
                204, 237, 250, 248, 206, 251, 233, 245, 171, 237, 167, 233, 216, 168,
                199, 165, 134, 128, 128, 164, 136, 131, 147, 179, 136, 156, 130, 222,
                158, 202, 134, 181, 187, 167, 144, 137, 221, 159, 134, 131, 133, 214,
                148, 149, 153, 166, 235, 155, 172, 186, 159, 190, 162, 164, 170, 172,
                164, 149, 179, 165, 177, 169, 136, 187, 171, 183, 175, 168, 253, 180,
                186, 162, 162, 162, 51, 108, 88, 207, 144, 146, 193, 128, 129, 200,
                144, 157, 196, 180, 137, 113, 127, 10, 118, 95, 79, 104, 75, 91,
                89, 89, 79, 64, 86, 84, 119, 68, 86, 89, 80, 121, 91, 109,
                123, 93, 106, 111, 98, 108, 103, 40, 40, 233, 187, 136, 224, 161,
                161, 240, 183, 176, 248, 136, 181, 83, 99, 96, 125, 127, 116, 117,
                97, 3, 4, 6, 71, 26, 14, 30, 10, 7, 23, 38, 19, 7,
                10, 1, 55, 27, 15, 29, 157, 197, 220, 154, 230, 205, 144, 240,
                243, 21, 22, 24, 25, 40, 42, 43, 34, 33, 33, 9, 35, 38,
                20, 50, 46, 40, 32, 100, 33, 59, 47, 57, 121, 42, 38, 44,
                56, 114, 58, 62, 113, 1, 37, 61, 33, 207, 138, 216, 199, 201,
                248, 222, 194, 204, 196, 128, 197, 199, 211, 197, 133, 206, 194, 200,
                220, 158, 214, 210, 157, 225, 214, 222, 213, 151, 199, 219, 198, 254,
                238, 250, 241, 247, 224, 226, 221, 240, 236, 231, 243, 227, 244, 247,
                165, 114, 60, 30, 112, 60, 14, 122, 15, 63, 117, 4, 47, 114,
                45, 18, 122, 86, 103, 0, 86, 119, 6, 107, 97, 7, 83, 81,
                5, 94, 106, 3, 121, 101, 28, 98, 125, 24, 109, 81, 27, 102,
                77, 20, 75, 112, 20, 116, 119, 234, 35, 111, 79, 39, 109, 93,
                36, 86, 67, 38, 110, 71, 40, 120, 68, 250, 51, 127, 95, 55,
                125, 77, 52, 82, 83, 53, 86, 108, 50, 81, 125, 207, 154, 167,
                198, 146, 174, 12, 197, 133, 165, 201, 131, 183, 193, 190, 167, 223,
                186, 164, 221, 132, 185, 28, 213, 149, 181, 217, 147, 167, 210, 177,
                157, 239, 186, 135, 230, 178, 142, 99, 107, 100, 83, 114, 110, 97,
                117, 97, 118, 105, 110, 108, 127, 38, 72, 68, 91, 125, 125, 100,
                93, 121, 118, 112, 53, 12, 4, 6, 29, 78, 9, 30, 2, 15,
                67, 1, 3, 72, 71, 5, 7, 56, 2, 12, 28, 13, 69, 7,
                77, 15, 63, 31, 16, 18, 54, 24, 25, 11, 56, 59, 44, 58,
                60, 108, 43, 35, 42, 44, 36, 34, 107, 100, 36, 56, 25, 33,
                45, 59, 44, 102, 38, 98, 46, 124, 113, 48, 56, 58, 33, 217,
                145, 136, 210, 159, 210, 224, 194, 195, 199, 230, 211, 201, 202, 233,
                192, 215, 212, 202, 192, 158, 217, 221, 212, 222, 214, 212, 157, 150,
                251, 209, 219, 237, 255, 224, 179, 174, 244, 188, 240, 197, 230, 244,
                214, 222, 193, 235, 235, 238, 187, 221, 225, 253, 250, 236, 233, 251,
                252, 254, 189, 182, 242, 236, 175, 173, 142, 156, 175, 129, 129, 152,
                169, 131, 151, 129, 193, 128, 134, 141, 137, 218
            };
            int j;
            // Visits every byte exactly once. XOR with the same key is its own inverse, so a
            // second pass would put the masked bytes back; that is why the pass lives only in the
            // run-once static constructor.
            for (j = 0; j < StringTable.data.Length; j++) {
                // The key at each position is (byte)j ^ 170. In the default unchecked context the
                // cast keeps the low 8 bits of the index, so the key sequence repeats every 256
                // bytes. For example, at index 300 the cast gives 44, and 44 ^ 170 = 134 is XORed
                // into that byte; at index 556 (300 + 256) the key is 134 again. The outer (byte)
                // cast is needed because ^ on byte operands yields an int, which cannot be stored
                // back into a byte element without it.
                StringTable.data[j] = (byte)(StringTable.data[j] ^ (byte)j ^ 170);
            }
        }
        /// <summary>
        /// Turns length bytes starting at offset into a string using UTF-8, so length counts bytes,
        /// not characters; a span holding multi-byte sequences yields fewer chars than its length.
        /// If offset plus length runs past the end of data, GetString throws
        /// ArgumentOutOfRangeException and the slot stays null, so the next call tries again.
        /// </summary>
        private static string Decode(int index, int offset, int length) {
            string text = Encoding.UTF8.GetString(data, offset, length);
            // The write into the slot is what lets the caller's ?? skip decoding next time. Two
            // threads that both saw null would each decode the same span and store equal strings,
            // so whichever write lands last leaves the same content.
            cache[index] = text;
            return text;
        }
        /// <summary>
        /// First span: offset 0, length 45, covering bytes 0 through 44. Like every getter, it uses
        /// a single ?? expression to return the cached string when the slot is set, or else decode
        /// the span, store it and return it.
        /// </summary>
        public static string Get0() {
            return cache[0] ?? Decode(0, 0, 45);
        }
        public static string Get1() {
            // A one-byte span at 45, starting right where Get0 ends (0 + 45). One byte always
            // decodes to exactly one char, either that byte's ASCII character or a replacement
            // character.
            return cache[1] ?? Decode(1, 45, 1);
        }
        public static string Get2() {
            return cache[2] ?? Decode(2, 46, 3);
        }
        public static string Get3() {
            return cache[3] ?? Decode(3, 49, 4);
        }
        public static string Get4() {
            return cache[4] ?? Decode(4, 53, 3);
        }
        public static string Get5() {
            return cache[5] ?? Decode(5, 56, 5);
        }
        public static string Get6() {
            return cache[6] ?? Decode(6, 61, 6);
        }
        public static string Get7() {
            return cache[7] ?? Decode(7, 67, 10);
        }
        public static string Get8() {
            return cache[8] ?? Decode(8, 77, 9);
        }
        public static string Get9() {
            // Covers bytes 86 to 104. Its end, 86 + 19 = 105, is the offset where Get10 begins,
            // the same hand-off every getter makes to its successor.
            return cache[9] ?? Decode(9, 86, 19);
        }
        public static string Get10() {
            // 36 bytes from 105 to 140, followed directly by Get11's 37 bytes from 141 to 177.
            // Together they are the two longest spans among the first fifty slots.
            return cache[10] ?? Decode(10, 105, 36);
        }
        public static string Get11() {
            return cache[11] ?? Decode(11, 141, 37);
        }
        public static string Get12() {
            return cache[12] ?? Decode(12, 178, 30);
        }
        public static string Get13() {
            // Three bytes at 208 to 210. Get14 follows at 211 with the same length, so adjacent
            // slots hold separate strings even though their spans touch with no gap.
            return cache[13] ?? Decode(13, 208, 3);
        }
        public static string Get14() {
            return cache[14] ?? Decode(14, 211, 3);
        }
        public static string Get15() {
            return cache[15] ?? Decode(15, 214, 19);
        }
        public static string Get16() {
            return cache[16] ?? Decode(16, 233, 8);
        }
        public static string Get17() {
            return cache[17] ?? Decode(17, 241, 21);
        }
        public static string Get18() {
            return cache[18] ?? Decode(18, 262, 7);
        }
        public static string Get19() {
            return cache[19] ?? Decode(19, 269, 7);
        }
        public static string Get20() {
            return cache[20] ?? Decode(20, 276, 5);
        }
        public static string Get21() {
            return cache[21] ?? Decode(21, 281, 4);
        }
        public static string Get22() {
            return cache[22] ?? Decode(22, 285, 5);
        }
        public static string Get23() {
            return cache[23] ?? Decode(23, 290, 4);
        }
        public static string Get24() {
            return cache[24] ?? Decode(24, 294, 8);
        }
        public static string Get25() {
            return cache[25] ?? Decode(25, 302, 7);
        }
        public static string Get26() {
            return cache[26] ?? Decode(26, 309, 4);
        }
        public static string Get27() {
            return cache[27] ?? Decode(27, 313, 8);
        }
        public static string Get28() {
            return cache[28] ?? Decode(28, 321, 5);
        }
        public static string Get29() {
            return cache[29] ?? Decode(29, 326, 5);
        }
        public static string Get30() {
            return cache[30] ?? Decode(30, 331, 9);
        }
        public static string Get31() {
            return cache[31] ?? Decode(31, 340, 11);
        }
        public static string Get32() {
            // 16 bytes from 351 to 366; Get33 then starts at 351 + 16 = 367.
            return cache[32] ?? Decode(32, 351, 16);
        }
        public static string Get33() {
            return cache[33] ?? Decode(33, 367, 4);
        }
        public static string Get34() {
            return cache[34] ?? Decode(34, 371, 4);
        }
        public static string Get35() {
            return cache[35] ?? Decode(35, 375, 18);
        }
        public static string Get36() {
            return cache[36] ?? Decode(36, 393, 12);
        }
        public static string Get37() {
            return cache[37] ?? Decode(37, 405, 19);
        }
        public static string Get38() {
            return cache[38] ?? Decode(38, 424, 7);
        }
        public static string Get39() {
            return cache[39] ?? Decode(39, 431, 15);
        }
        public static string Get40() {
            return cache[40] ?? Decode(40, 446, 6);
        }
        public static string Get41() {
            return cache[41] ?? Decode(41, 452, 8);
        }
        public static string Get42() {
            return cache[42] ?? Decode(42, 460, 4);
        }
        public static string Get43() {
            return cache[43] ?? Decode(43, 464, 8);
        }
        public static string Get44() {
            return cache[44] ?? Decode(44, 472, 5);
        }
        public static string Get45() {
            return cache[45] ?? Decode(45, 477, 5);
        }
        public static string Get46() {
            return cache[46] ?? Decode(46, 482, 12);
        }
        public static string Get47() {
            return cache[47] ?? Decode(47, 494, 13);
        }
        public static string Get48() {
            return cache[48] ?? Decode(48, 507, 10);
        }
        public static string Get49() {
            return cache[49] ?? Decode(49, 517, 14);
        }
        public static string Get50() {
            // 31 bytes from 531 to 561. The resulting string has 31 chars only if every byte is
            // single-byte UTF-8; multi-byte sequences shorten it.
            return cache[50] ?? Decode(50, 531, 31);
        }
        public static string Get51() {
            return cache[51] ?? Decode(51, 562, 4);
        }
        public static string Get52() {
            return cache[52] ?? Decode(52, 566, 8);
        }
        public static string Get53() {
            return cache[53] ?? Decode(53, 574, 22);
        }
        public static string Get54() {
            return cache[54] ?? Decode(54, 596, 19);
        }
        public static string Get55() {
            return cache[55] ?? Decode(55, 615, 19);
        }
        public static string Get56() {
            return cache[56] ?? Decode(56, 634, 5);
        }
        public static string Get57() {
            return cache[57] ?? Decode(57, 639, 6);
        }
        public static string Get58() {
            return cache[58] ?? Decode(58, 645, 11);
        }
        public static string Get59() {
            return cache[59] ?? Decode(59, 656, 12);
        }
        public static string Get60() {
            return cache[60] ?? Decode(60, 668, 8);
        }
        public static string Get61() {
            return cache[61] ?? Decode(61, 676, 10);
        }
        public static string Get62() {
            return cache[62] ?? Decode(62, 686, 15);
        }
        public static string Get63() {
            return cache[63] ?? Decode(63, 701, 11);
        }
        public static string Get64() {
            return cache[64] ?? Decode(64, 712, 5);
        }
        public static string Get65() {
            return cache[65] ?? Decode(65, 717, 9);
        }
        public static string Get66() {
            return cache[66] ?? Decode(66, 726, 8);
        }
        public static string Get67() {
            // Three bytes at 734 to 736, the shortest span between Get14 and Get106.
            return cache[67] ?? Decode(67, 734, 3);
        }
        public static string Get68() {
            return cache[68] ?? Decode(68, 737, 12);
        }
        public static string Get69() {
            return cache[69] ?? Decode(69, 749, 9);
        }
        public static string Get70() {
            return cache[70] ?? Decode(70, 758, 4);
        }
        public static string Get71() {
            return cache[71] ?? Decode(71, 762, 6);
        }
        public static string Get72() {
            return cache[72] ?? Decode(72, 768, 12);
        }
        public static string Get73() {
            return cache[73] ?? Decode(73, 780, 8);
        }
        public static string Get74() {
            return cache[74] ?? Decode(74, 788, 11);
        }
        public static string Get75() {
            return cache[75] ?? Decode(75, 799, 8);
        }
        public static string Get76() {
            return cache[76] ?? Decode(76, 807, 6);
        }
        public static string Get77() {
            return cache[77] ?? Decode(77, 813, 9);
        }
        public static string Get78() {
            return cache[78] ?? Decode(78, 822, 6);
        }
        public static string Get79() {
            return cache[79] ?? Decode(79, 828, 7);
        }
        public static string Get80() {
            return cache[80] ?? Decode(80, 835, 6);
        }
        public static string Get81() {
            return cache[81] ?? Decode(81, 841, 7);
        }
        public static string Get82() {
            return cache[82] ?? Decode(82, 848, 12);
        }
        public static string Get83() {
            return cache[83] ?? Decode(83, 860, 7);
        }
        public static string Get84() {
            return cache[84] ?? Decode(84, 867, 9);
        }
        public static string Get85() {
            return cache[85] ?? Decode(85, 876, 9);
        }
        public static string Get86() {
            return cache[86] ?? Decode(86, 885, 8);
        }
        public static string Get87() {
            // 49 bytes from 893 to 941, the longest span among the first hundred slots. Its end,
            // 942, is where Get88 starts.
            return cache[87] ?? Decode(87, 893, 49);
        }
        public static string Get88() {
            return cache[88] ?? Decode(88, 942, 16);
        }
        public static string Get89() {
            return cache[89] ?? Decode(89, 958, 16);
        }
        public static string Get90() {
            return cache[90] ?? Decode(90, 974, 19);
        }
        public static string Get91() {
            return cache[91] ?? Decode(91, 993, 16);
        }
        public static string Get92() {
            return cache[92] ?? Decode(92, 1009, 10);
        }
        public static string Get93() {
            return cache[93] ?? Decode(93, 1019, 7);
        }
        public static string Get94() {
            return cache[94] ?? Decode(94, 1026, 8);
        }
        public static string Get95() {
            return cache[95] ?? Decode(95, 1034, 7);
        }
        public static string Get96() {
            return cache[96] ?? Decode(96, 1041, 8);
        }
        public static string Get97() {
            return cache[97] ?? Decode(97, 1049, 13);
        }
        public static string Get98() {
            return cache[98] ?? Decode(98, 1062, 8);
        }
        public static string Get99() {
            return cache[99] ?? Decode(99, 1070, 10);
        }
        public static string Get100() {
            return cache[100] ?? Decode(100, 1080, 10);
        }
        public static string Get101() {
            return cache[101] ?? Decode(101, 1090, 9);
        }
        public static string Get102() {
            return cache[102] ?? Decode(102, 1099, 18);
        }
        public static string Get103() {
            return cache[103] ?? Decode(103, 1117, 13);
        }
        public static string Get104() {
            return cache[104] ?? Decode(104, 1130, 10);
        }
        public static string Get105() {
            return cache[105] ?? Decode(105, 1140, 8);
        }
        public static string Get106() {
            // Three bytes at 1148 to 1150, ending where Get107's 12-byte span begins.
            return cache[106] ?? Decode(106, 1148, 3);
        }
        public static string Get107() {
            return cache[107] ?? Decode(107, 1151, 12);
        }
        public static string Get108() {
            return cache[108] ?? Decode(108, 1163, 12);
        }
        public static string Get109() {
            return cache[109] ?? Decode(109, 1175, 15);
        }
        public static string Get110() {
            // 44 bytes from 1190 to 1233, ending at 1190 + 44 = 1234, Get111's offset.
            return cache[110] ?? Decode(110, 1190, 44);
        }
        public static string Get111() {
            return cache[111] ?? Decode(111, 1234, 11);
        }
        public static string Get112() {
            return cache[112] ?? Decode(112, 1245, 37);
        }
        public static string Get113() {
            // One byte at 1282. Get114 takes the very next byte, 1283, so these two slots each
            // hold a single-char string.
            return cache[113] ?? Decode(113, 1282, 1);
        }
        public static string Get114() {
            return cache[114] ?? Decode(114, 1283, 1);
        }
        public static string Get115() {
            // 43 bytes from 1284 to 1326, starting right after the two one-byte spans at 1282 and
            // 1283.
            return cache[115] ?? Decode(115, 1284, 43);
        }
        public static string Get116() {
            return cache[116] ?? Decode(116, 1327, 19);
        }
        public static string Get117() {
            return cache[117] ?? Decode(117, 1346, 18);
        }
        public static string Get118() {
            return cache[118] ?? Decode(118, 1364, 41);
        }
        public static string Get119() {
            // 95 bytes from 1405 to 1499, the longest span in the table; it ends at 1405 + 95 =
            // 1500, where Get120 starts.
            return cache[119] ?? Decode(119, 1405, 95);
        }
        public static string Get120() {
            return cache[120] ?? Decode(120, 1500, 8);
        }
        public static string Get121() {
            return cache[121] ?? Decode(121, 1508, 5);
        }
        public static string Get122() {
            return cache[122] ?? Decode(122, 1513, 25);
        }
        public static string Get123() {
            return cache[123] ?? Decode(123, 1538, 3);
        }
        public static string Get124() {
            return cache[124] ?? Decode(124, 1541, 24);
        }
        public static string Get125() {
            return cache[125] ?? Decode(125, 1565, 6);
        }
        public static string Get126() {
            // One byte at 1571. Get127 takes 1572, so these are the last two one-byte spans before
            // the empty one.
            return cache[126] ?? Decode(126, 1571, 1);
        }
        public static string Get127() {
            return cache[127] ?? Decode(127, 1572, 1);
        }
        public static string Get128() {
            // A zero-length span at 1573. GetString returns an empty string here, which is
            // non-null, so it is cached like any other and later calls skip Decode.
            return cache[128] ?? Decode(128, 1573, 0);
        }
        public static string Get129() {
            // Starts at the same offset, 1573, as Get128 because the preceding span is empty. It
            // covers bytes 1573 to 1582.
            return cache[129] ?? Decode(129, 1573, 10);
        }
        public static string Get130() {
            // 49 bytes from 1583 to 1631, tying Get87 as the second-longest span after Get119.
            return cache[130] ?? Decode(130, 1583, 49);
        }
        public static string Get131() {
            return cache[131] ?? Decode(131, 1632, 16);
        }
        public static string Get132() {
            return cache[132] ?? Decode(132, 1648, 22);
        }
        public static string Get133() {
            return cache[133] ?? Decode(133, 1670, 16);
        }
        public static string Get134() {
            return cache[134] ?? Decode(134, 1686, 16);
        }
        public static string Get135() {
            return cache[135] ?? Decode(135, 1702, 11);
        }
        public static string Get136() {
            return cache[136] ?? Decode(136, 1713, 4);
        }
        public static string Get137() {
            return cache[137] ?? Decode(137, 1717, 6);
        }
        public static string Get138() {
            // 30 bytes from 1723 to 1752. Get139 then takes 45 bytes from 1753 to 1797.
            return cache[138] ?? Decode(138, 1723, 30);
        }
        public static string Get139() {
            return cache[139] ?? Decode(139, 1753, 45);
        }
        public static string Get140() {
            return cache[140] ?? Decode(140, 1798, 34);
        }
        public static string Get141() {
            return cache[141] ?? Decode(141, 1832, 24);
        }
        public static string Get142() {
            // Last slot of the 143 and last span: bytes 1856 to 1872. Its end, 1856 + 17 = 1873,
            // is the furthest byte any getter reads.
            return cache[142] ?? Decode(142, 1856, 17);
        }
    }
}

/*
 * Holds a fixed set of 143 UTF-8 strings as one masked byte array and hands each one out through
 * its own getter. The static constructor unmasks the whole array in place, once, before any getter
 * can run. Each getter then checks its slot in the shared cache and, on a miss, has Decode turn
 * its byte span into a string and store it. After the first call for an index, later calls return
 * the stored string without touching the bytes again. The getter number, the cache slot and the
 * span are tied together by hand, so they must be edited together.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace EncodedStrings
{
    /// <summary>
    /// The class has no instance fields, so these layout and character-set settings affect none of
    /// the members shown here.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable
    {
        /// <summary>
        /// Holds the masked bytes until the static constructor runs and plain UTF-8 after that. It
        /// is a writable static field, so any later write changes what any not-yet-cached getter
        /// returns.
        /// </summary>
        internal static byte[] data;
        /// <summary>
        /// One slot per getter, indexed by the getter's number. A null slot means that string has
        /// not been decoded yet.
        /// </summary>
        internal static string[] cache;
        /// <summary>
        /// The runtime runs this before the first access to any static member. Every getter
        /// therefore sees data already unmasked and cache already allocated, whichever getter is
        /// called first.
        /// </summary>
        static StringTable()
        {
            // 143 slots match Get0 through Get142. Adding a getter without enlarging this array
            // makes its cache write throw IndexOutOfRangeException.
            cache = new string[143];
            // Each getter reads one span of this array, and the spans follow each other with no
            // gaps. For example, Get9 covers offsets 88 to 106, and Get10 starts at 107. Editing a
            // stored string means changing its offset and length and shifting every later offset
            // by the same amount.
            data = new byte[] {254, 202, 216, 252, 192, 195, 195, 204, 198, 131, 193, 129, 196, 210, 202, 201, 222, 222, 152, 215, 209, 203, 156, 209, 221, 210, 212, 212, 210, 151, 214, 204, 170, 223, 233, 249, 207, 252, 255, 232, 246, 193, 245, 239, 226, 235, 225, 168, 251, 247, 244, 245, 251, 249, 232, 233, 253, 227, 231, 248, 242, 227, 252, 253, 143, 130, 143, 129, 154, 157, 137, 140, 142, 171, 133, 136, 129, 143, 144, 151, 159, 154, 148, 174, 151, 155, 136, 149, 147, 128, 131, 148, 130, 181, 129, 155, 174, 167, 173, 233, 167, 161, 186, 172, 174, 170, 164, 149, 174, 162, 228, 172, 180, 171, 173, 173, 254, 190, 175, 174, 183, 167, 240, 191, 183, 186, 177, 245, 73, 74, 70, 71, 65, 91, 12, 79, 71, 3, 78, 84, 74, 75, 10, 113, 82, 94, 24, 80, 80, 79, 73, 73, 18, 82, 67, 66, 83, 67, 20, 91, 107, 102, 109, 41, 109, 110, 98, 99, 109, 119, 32, 99, 99, 39, 97, 104, 106, 111, 97, 55, 74, 119, 121, 61, 123, 125, 96, 100, 98, 55, 96, 108, 26, 14, 72, 10, 15, 1, 2, 2, 22, 67, 2, 4, 70, 9, 17, 9, 22, 85, 57, 21, 18, 56, 57, 41, 38, 18, 0, 54, 19, 3, 54, 0, 36, 47, 36, 44, 8, 61, 35, 32, 26, 14, 12, 30, 102, 2, 54, 55, 53, 41, 98, 121, 12, 58, 47, 56, 38, 115, 30, 62, 34, 119, 29, 56, 218, 199, 205, 196, 203, 193, 216, 200, 198, 192, 207, 207, 210, 198, 205, 203, 153, 139, 136, 137, 142, 143, 140, 206, 198, 202, 220, 212, 194, 206, 196, 208, 227, 230, 233, 238, 235, 251, 233, 245, 246, 224, 239, 236, 246, 235, 225, 241, 255, 232, 237, 250, 253, 250, 239, 238, 244, 242, 249, 253, 228, 242, 245, 241, 172, 130, 132, 140, 141, 131, 131, 158, 135, 133, 147, 149, 135, 147, 130, 145, 136, 142, 150, 154, 159, 139, 153, 154, 151, 135, 182, 152, 154, 146, 189, 155, 172, 164, 175, 172, 186, 156, 173, 187, 167, 167, 134, 168, 170, 162, 136, 172, 169, 175, 183, 169, 187, 177, 174, 184, 179, 183, 162, 180, 183, 179, 151, 186, 71, 91, 90, 76, 93, 92, 73, 73, 100, 74, 76, 68, 84, 66, 69, 65, 96, 82, 72, 124, 80, 75, 78, 68, 64, 86, 81, 85, 108, 94, 68, 112, 100, 127, 122, 112, 81, 124, 120, 127, 107, 109, 103, 115, 99, 102, 96, 97, 115, 105, 106, 124, 115, 112, 106, 120, 65, 114, 102, 116, 114, 81, 125, 121, 15, 25, 13, 7, 15, 2, 9, 30, 3, 21, 5, 39, 15, 11, 1, 22, 14, 26, 12, 13, 12, 10, 18, 30, 19, 7, 21, 4, 24, 13, 29, 5, 61, 57, 33, 61, 43, 56, 62, 36, 54, 38, 31, 50, 50, 53, 45, 43, 61, 18, 54, 47, 49, 52, 57, 14, 39, 48, 51, 52, 37, 36, 29, 59, 220, 196, 195, 204, 232, 206, 197, 193, 235, 205, 214, 206, 205, 194, 231, 202, 215, 203, 212, 220, 202, 218, 251, 216, 198, 245, 223, 223, 194, 244, 213, 217, 230, 233, 233, 234, 229, 195, 229, 254, 246, 163, 238, 238, 242, 167, 226, 234, 239, 245, 252, 185, 164, 246, 255, 242, 252, 224, 228, 232, 250, 242, 219, 247, 128, 13, 80, 81, 8, 103, 99, 8, 126, 107, 6, 109, 111, 14, 118, 75, 158, 158, 139, 141, 140, 144, 133, 27, 74, 75, 22, 121, 121, 18, 104, 125, 44, 71, 65, 32, 92, 97, 164, 164, 166, 166, 38, 121, 126, 33, 76, 74, 63, 71, 80, 63, 82, 86, 53, 79, 124, 160, 184, 190, 161, 184, 186, 129, 75, 91, 71, 79, 72, 123, 77, 93, 64, 76, 82, 69, 67, 85, 115, 76, 94, 79, 80, 91, 81, 77, 88, 88, 64, 97, 81, 85, 95, 66, 71, 83, 101, 101, 124, 90, 103, 117, 105, 97, 107, 109, 101, 73, 99, 110, 99, 109, 110, 121, 121, 122, 117, 120, 110, 114, 103, 125, 116, 82, 121, 123, 123, 103, 8, 4, 26, 13, 11, 29, 47, 2, 14, 12, 18, 2, 9, 11, 11, 23, 14, 30, 0, 13, 63, 19, 21, 26, 28, 18, 5, 5, 25, 7, 24, 20, 51, 56, 58, 42, 32, 42, 41, 41, 6, 44, 55, 47, 42, 40, 37, 33, 41, 47, 57, 43, 42, 11, 53, 48, 55, 63, 63, 62, 38, 33, 59, 57, 223, 198, 205, 217, 194, 206, 213, 207, 195, 192, 203, 243, 199, 211, 193, 193, 207, 201, 217, 205, 215, 208, 210, 222, 199, 193, 194, 212, 216, 195, 224, 220, 231, 238, 234, 252, 232, 233, 233, 255, 231, 231, 240, 224, 243, 244, 225, 225, 245, 245, 219, 248, 240, 239, 240, 252, 235, 252, 254, 193, 250, 246, 237, 250, 132, 187, 137, 156, 157, 138, 131, 131, 177, 151, 143, 145, 137, 137, 161, 139, 158, 158, 156, 150, 144, 171, 149, 144, 151, 166, 128, 149, 151, 131, 145, 154, 164, 142, 186, 187, 161, 189, 163, 163, 149, 162, 169, 181, 175, 169, 163, 170, 180, 136, 189, 188, 181, 182, 178, 186, 189, 189, 131, 180, 179, 188, 177, 177, 10, 194, 183, 154, 199, 141, 189, 203, 176, 142, 198, 181, 152, 195, 158, 163, 213, 135, 180, 209, 129, 166, 213, 186, 190, 214, 128, 128, 210, 143, 185, 210, 150, 148, 239, 147, 138, 233, 158, 160, 228, 151, 190, 229, 188, 129, 231, 133, 152, 59, 241, 134, 173, 246, 190, 140, 244, 137, 146, 244, 151, 139, 240, 175, 236, 75, 129, 246, 221, 134, 206, 252, 135, 226, 252, 135, 203, 197, 128, 223, 252, 91, 145, 230, 205, 150, 222, 236, 154, 196, 195, 153, 203, 219, 146, 231, 231, 173, 220, 247, 110, 166, 211, 254, 171, 225, 209, 168, 210, 199, 162, 234, 219, 180, 228, 216, 49, 57, 58, 30, 51, 61, 32, 61, 55, 46, 59, 51, 204, 251, 196, 200, 215, 192, 202, 203, 242, 194, 213, 210, 195, 200, 194, 195, 233, 207, 215, 201, 209, 217, 218, 248, 220, 215, 213, 213, 217, 209, 210, 225, 227, 230, 237, 220, 254, 235, 237, 249, 231, 236, 230, 231, 195, 245, 246, 234, 232, 244, 254, 255, 201, 254, 245, 233, 251, 253, 247, 254, 240, 241, 199, 240, 143, 128, 129, 135, 137, 128, 138, 139, 177, 134, 133, 138, 131, 131, 176, 132, 138, 183, 153, 140, 144, 156, 148, 178, 130, 150, 130, 144, 164, 146, 149, 145, 179, 184, 173, 189, 158, 170, 190, 174, 167, 173, 180, 160, 161, 162, 163, 160, 174, 137, 173, 183, 176, 182, 178, 186, 160, 182, 163, 161, 185, 185, 167, 176, 79, 69, 76, 90, 75, 91, 107, 65, 77, 65, 65, 77, 112, 70, 86, 66, 95, 79, 127, 85, 81, 93, 93, 81, 100, 82, 66, 88, 69, 103, 88, 84, 115, 88, 124, 102, 124, 118, 64, 100, 108, 102, 228, 185, 139, 225, 144, 170, 252, 151, 153, 252, 130, 183, 245, 128, 140, 245, 130, 188, 240, 131, 170, 243, 194, 202, 141, 213, 225, 139, 212, 230, 138, 211, 227, 134, 242, 207, 48, 4, 10, 157, 246, 220, 155, 240, 223, 8, 28, 26, 4, 8, 41, 25, 27, 42, 63, 34, 161, 213, 206, 167, 234, 204, 167, 223, 232, 164, 248, 233, 160, 250, 251, 190, 232, 214, 184, 231, 228, 187, 218, 220, 183, 223, 249, 178, 246, 214, 66, 20, 56, 65, 15, 35, 141, 157, 142, 244, 197, 195, 225, 235, 132, 232, 223, 214, 215, 203, 199, 159, 145, 157, 230, 220, 196, 208, 218, 141, 207, 133, 247, 198, 202, 165, 174, 203, 245, 227, 227, 238, 233, 226, 188, 252, 181, 248, 215, 217, 180, 185, 211, 240, 242, 242, 199, 224, 245, 245, 197, 254, 238, 240, 208, 144, 216, 148, 163, 173, 192, 160, 141, 141, 143, 169, 131, 134, 148, 182, 147, 129, 157, 195, 133, 207, 129, 176, 176, 170, 159, 132, 214, 154, 129, 134, 190, 235, 171, 168, 162, 163, 236, 158, 167, 183, 144, 179, 169, 161, 173, 169, 191, 136, 172, 184, 170, 172, 143, 190, 160, 186, 160, 165, 246, 177, 189, 167, 89, 95, 204, 145, 163, 202, 151, 151, 202, 141, 142, 197, 155, 152, 195, 177, 146, 111, 89, 73, 16, 108, 89, 73, 98, 65, 85, 87, 83, 69, 70, 80, 110, 77, 122, 104, 99, 106, 127, 93, 103, 113, 83, 100, 101, 104, 106, 97, 50, 50, 247, 165, 146, 250, 167, 167, 250, 189, 190, 246, 130, 191, 85, 101, 26, 7, 1, 10, 15, 27, 5, 2, 12, 77, 20, 0, 20, 0, 1, 17, 60, 9, 25, 20, 27, 45, 29, 9, 23, 151, 203, 210, 144, 236, 203, 150, 202, 201, 43, 40, 34, 35, 46, 44, 33, 40, 47, 47, 3, 41, 32, 18, 40, 52, 54, 62, 126, 59, 61, 41, 51, 115, 36, 40, 38, 50, 116, 60, 196, 139, 255, 219, 199, 219, 201, 140, 210, 205, 199, 246, 212, 200, 202, 194, 154, 223, 217, 205, 223, 159, 200, 196, 194, 214, 144, 216, 216, 151, 231, 208, 228, 239, 169, 249, 225, 252, 248, 232, 240, 251, 249, 238, 232, 215, 246, 234, 253, 233, 253, 234, 237, 191, 116, 58, 20, 122, 50, 0, 112, 5, 57, 115, 126, 85, 12, 83, 104, 0, 80, 97, 10, 92, 121, 8, 97, 107, 1, 85, 75, 31, 64, 116, 25, 99, 99, 26, 104, 119, 22, 99, 91, 17, 96, 75, 46, 113, 78, 42, 78, 77, 236, 37, 101, 69, 41, 99, 87, 46, 80, 69, 60, 116, 89, 54, 98, 94, 252, 53, 117, 85, 57, 115, 71, 62, 84, 85, 207, 172, 146, 204, 171, 135, 201, 156, 173, 204, 156, 160, 6, 207, 131, 163, 211, 153, 169, 223, 164, 189, 217, 188, 174, 215, 138, 183, 22, 223, 147, 179, 227, 169, 153, 236, 139, 167, 233, 188, 141, 236, 188, 128, 105, 97, 98, 85, 104, 116, 127, 107, 123, 108, 111, 104, 102, 117, 40, 69, 119, 103, 82, 122, 4, 31, 36, 6, 15, 11, 76, 11, 13, 13, 20, 65, 0, 21, 11, 8, 90, 26, 26, 87, 94, 30, 30, 63, 11, 7, 21, 2, 76, 12, 68, 8, 6, 36, 41, 45, 15, 35, 32, 12, 49, 48, 37, 53, 53, 103, 34, 36, 51, 55, 61, 61, 114, 127, 61, 63, 16, 42, 36, 52, 37, 109, 47, 101, 215, 135, 136, 207, 193, 193, 216, 222, 152, 131, 219, 144, 219, 235, 203, 196, 222, 253, 202, 214, 211, 242, 217, 208, 221, 193, 201, 145, 208, 214, 221, 217, 239, 239, 164, 169, 194, 234, 226, 234, 246, 235, 186, 161, 253, 183, 249, 194, 255, 239, 204, 248, 238, 217, 243, 243, 230, 179, 213, 233, 245, 242, 228, 225, 131, 132, 134, 197, 206, 138, 148, 215, 165, 134, 148, 167, 137, 137, 144, 161, 155, 143, 153, 217, 152, 158, 149, 145, 210};
            // The loop covers every byte, and it must run exactly once. XOR is its own inverse, so
            // a second pass would restore the masked bytes.
            for (int i = 0; i < data.Length; i++)
            {
                // The mask depends on position as well as the constant 170, so the same plain byte
                // is stored differently at different indices. A stored value v at index i becomes
                // v ^ i ^ 170, and a plain byte x is stored as x ^ i ^ 170 for the same reason.
                // The int result is cut back to byte, so only the low 8 bits are kept.
                data[i] = (byte)(data[i] ^ i ^ 170);
            }
        }

        /// <summary>
        /// offset and length count bytes, not characters. A span holding multi-byte UTF-8
        /// characters therefore gives a string shorter than length. A span must not split a
        /// multi-byte sequence, or the split bytes come out as replacement characters. If offset
        /// plus length runs past the end of data, GetString throws and nothing is cached.
        /// </summary>
        private static string Decode(int index, int offset, int length)
        {
            // The string is built from the unmasked bytes left by the static constructor, so this
            // only works once that pass has completed.
            String t = Encoding.UTF8.GetString(data, offset, length);
            // Storing the result is what makes the later calls cheap. The getters test the slot
            // for null, so any non-null result, even an empty one, is returned from then on
            // without decoding again.
            cache[index] = t;
            // The same reference that was cached is returned, so the first and later callers get
            // the same string instance.
            return t;
        }

        /// <summary>
        /// Every getter below follows one pattern. It returns its cache slot if the slot is filled,
        /// and otherwise decodes its own fixed span into that slot.
        /// </summary>
        public static string Get0()
        {
            // Span 0 starts at the first byte, offset 0, and runs for 47 bytes, so Get1 starts at
            // 47.
            return cache[0] ?? Decode(0, 0, 47);
        }

        public static string Get1()
        {
            // A one-byte span holds at most one ASCII character, because every longer UTF-8
            // sequence needs at least two bytes.
            return cache[1] ?? Decode(1, 47, 1);
        }

        public static string Get2()
        {
            return cache[2] ?? Decode(2, 48, 3);
        }

        public static string Get3()
        {
            return cache[3] ?? Decode(3, 51, 4);
        }

        public static string Get4()
        {
            return cache[4] ?? Decode(4, 55, 3);
        }

        public static string Get5()
        {
            return cache[5] ?? Decode(5, 58, 5);
        }

        public static string Get6()
        {
            return cache[6] ?? Decode(6, 63, 6);
        }

        public static string Get7()
        {
            return cache[7] ?? Decode(7, 69, 10);
        }

        public static string Get8()
        {
            return cache[8] ?? Decode(8, 79, 9);
        }

        public static string Get9()
        {
            return cache[9] ?? Decode(9, 88, 19);
        }

        public static string Get10()
        {
            // Offset 107 is where the span of Get9 ends (88 plus 19), which shows how each offset
            // is derived from the span before it.
            return cache[10] ?? Decode(10, 107, 36);
        }

        public static string Get11()
        {
            // Spans 10 and 11 are next to each other: 107 plus 36 gives 143, the offset used here.
            return cache[11] ?? Decode(11, 143, 37);
        }

        public static string Get12()
        {
            return cache[12] ?? Decode(12, 180, 30);
        }

        public static string Get13()
        {
            return cache[13] ?? Decode(13, 210, 3);
        }

        public static string Get14()
        {
            return cache[14] ?? Decode(14, 213, 3);
        }

        public static string Get15()
        {
            // 213 plus 3 from span 14 gives 216, so the chain of spans holds through the short
            // entries in the middle of the table.
            return cache[15] ?? Decode(15, 216, 20);
        }

        public static string Get16()
        {
            return cache[16] ?? Decode(16, 236, 8);
        }

        public static string Get17()
        {
            return cache[17] ?? Decode(17, 244, 21);
        }

        public static string Get18()
        {
            return cache[18] ?? Decode(18, 265, 7);
        }

        public static string Get19()
        {
            return cache[19] ?? Decode(19, 272, 7);
        }

        public static string Get20()
        {
            return cache[20] ?? Decode(20, 279, 5);
        }

        public static string Get21()
        {
            return cache[21] ?? Decode(21, 284, 4);
        }

        public static string Get22()
        {
            return cache[22] ?? Decode(22, 288, 5);
        }

        public static string Get23()
        {
            return cache[23] ?? Decode(23, 293, 4);
        }

        public static string Get24()
        {
            return cache[24] ?? Decode(24, 297, 8);
        }

        public static string Get25()
        {
            return cache[25] ?? Decode(25, 305, 7);
        }

        public static string Get26()
        {
            return cache[26] ?? Decode(26, 312, 4);
        }

        public static string Get27()
        {
            return cache[27] ?? Decode(27, 316, 8);
        }

        public static string Get28()
        {
            return cache[28] ?? Decode(28, 324, 5);
        }

        public static string Get29()
        {
            return cache[29] ?? Decode(29, 329, 5);
        }

        public static string Get30()
        {
            return cache[30] ?? Decode(30, 334, 9);
        }

        public static string Get31()
        {
            return cache[31] ?? Decode(31, 343, 11);
        }

        public static string Get32()
        {
            return cache[32] ?? Decode(32, 354, 16);
        }

        public static string Get33()
        {
            return cache[33] ?? Decode(33, 370, 4);
        }

        public static string Get34()
        {
            return cache[34] ?? Decode(34, 374, 4);
        }

        public static string Get35()
        {
            return cache[35] ?? Decode(35, 378, 18);
        }

        public static string Get36()
        {
            return cache[36] ?? Decode(36, 396, 12);
        }

        public static string Get37()
        {
            return cache[37] ?? Decode(37, 408, 19);
        }

        public static string Get38()
        {
            return cache[38] ?? Decode(38, 427, 7);
        }

        public static string Get39()
        {
            return cache[39] ?? Decode(39, 434, 15);
        }

        public static string Get40()
        {
            return cache[40] ?? Decode(40, 449, 6);
        }

        public static string Get41()
        {
            return cache[41] ?? Decode(41, 455, 8);
        }

        public static string Get42()
        {
            return cache[42] ?? Decode(42, 463, 4);
        }

        public static string Get43()
        {
            return cache[43] ?? Decode(43, 467, 8);
        }

        public static string Get44()
        {
            return cache[44] ?? Decode(44, 475, 5);
        }

        public static string Get45()
        {
            return cache[45] ?? Decode(45, 480, 5);
        }

        public static string Get46()
        {
            return cache[46] ?? Decode(46, 485, 12);
        }

        public static string Get47()
        {
            return cache[47] ?? Decode(47, 497, 13);
        }

        public static string Get48()
        {
            return cache[48] ?? Decode(48, 510, 10);
        }

        public static string Get49()
        {
            return cache[49] ?? Decode(49, 520, 14);
        }

        public static string Get50()
        {
            return cache[50] ?? Decode(50, 534, 31);
        }

        public static string Get51()
        {
            return cache[51] ?? Decode(51, 565, 4);
        }

        public static string Get52()
        {
            return cache[52] ?? Decode(52, 569, 8);
        }

        public static string Get53()
        {
            return cache[53] ?? Decode(53, 577, 22);
        }

        public static string Get54()
        {
            return cache[54] ?? Decode(54, 599, 19);
        }

        public static string Get55()
        {
            return cache[55] ?? Decode(55, 618, 19);
        }

        public static string Get56()
        {
            return cache[56] ?? Decode(56, 637, 5);
        }

        public static string Get57()
        {
            return cache[57] ?? Decode(57, 642, 6);
        }

        public static string Get58()
        {
            return cache[58] ?? Decode(58, 648, 11);
        }

        public static string Get59()
        {
            return cache[59] ?? Decode(59, 659, 12);
        }

        public static string Get60()
        {
            return cache[60] ?? Decode(60, 671, 8);
        }

        public static string Get61()
        {
            return cache[61] ?? Decode(61, 679, 10);
        }

        public static string Get62()
        {
            return cache[62] ?? Decode(62, 689, 15);
        }

        public static string Get63()
        {
            return cache[63] ?? Decode(63, 704, 11);
        }

        public static string Get64()
        {
            return cache[64] ?? Decode(64, 715, 5);
        }

        public static string Get65()
        {
            return cache[65] ?? Decode(65, 720, 9);
        }

        public static string Get66()
        {
            return cache[66] ?? Decode(66, 729, 8);
        }

        public static string Get67()
        {
            return cache[67] ?? Decode(67, 737, 3);
        }

        public static string Get68()
        {
            return cache[68] ?? Decode(68, 740, 12);
        }

        public static string Get69()
        {
            return cache[69] ?? Decode(69, 752, 9);
        }

        public static string Get70()
        {
            return cache[70] ?? Decode(70, 761, 4);
        }

        public static string Get71()
        {
            return cache[71] ?? Decode(71, 765, 6);
        }

        public static string Get72()
        {
            return cache[72] ?? Decode(72, 771, 12);
        }

        public static string Get73()
        {
            return cache[73] ?? Decode(73, 783, 8);
        }

        public static string Get74()
        {
            return cache[74] ?? Decode(74, 791, 11);
        }

        public static string Get75()
        {
            return cache[75] ?? Decode(75, 802, 8);
        }

        public static string Get76()
        {
            return cache[76] ?? Decode(76, 810, 6);
        }

        public static string Get77()
        {
            return cache[77] ?? Decode(77, 816, 9);
        }

        public static string Get78()
        {
            return cache[78] ?? Decode(78, 825, 6);
        }

        public static string Get79()
        {
            return cache[79] ?? Decode(79, 831, 7);
        }

        public static string Get80()
        {
            return cache[80] ?? Decode(80, 838, 6);
        }

        public static string Get81()
        {
            return cache[81] ?? Decode(81, 844, 7);
        }

        public static string Get82()
        {
            return cache[82] ?? Decode(82, 851, 12);
        }

        public static string Get83()
        {
            return cache[83] ?? Decode(83, 863, 7);
        }

        public static string Get84()
        {
            return cache[84] ?? Decode(84, 870, 9);
        }

        public static string Get85()
        {
            return cache[85] ?? Decode(85, 879, 9);
        }

        public static string Get86()
        {
            return cache[86] ?? Decode(86, 888, 8);
        }

        public static string Get87()
        {
            // With 49 bytes, this is one of the longer spans. The next span starts at 896 plus 49,
            // which is 945.
            return cache[87] ?? Decode(87, 896, 49);
        }

        public static string Get88()
        {
            return cache[88] ?? Decode(88, 945, 16);
        }

        public static string Get89()
        {
            return cache[89] ?? Decode(89, 961, 16);
        }

        public static string Get90()
        {
            return cache[90] ?? Decode(90, 977, 19);
        }

        public static string Get91()
        {
            return cache[91] ?? Decode(91, 996, 16);
        }

        public static string Get92()
        {
            return cache[92] ?? Decode(92, 1012, 10);
        }

        public static string Get93()
        {
            return cache[93] ?? Decode(93, 1022, 7);
        }

        public static string Get94()
        {
            return cache[94] ?? Decode(94, 1029, 8);
        }

        public static string Get95()
        {
            return cache[95] ?? Decode(95, 1037, 7);
        }

        public static string Get96()
        {
            return cache[96] ?? Decode(96, 1044, 8);
        }

        public static string Get97()
        {
            return cache[97] ?? Decode(97, 1052, 13);
        }

        public static string Get98()
        {
            return cache[98] ?? Decode(98, 1065, 8);
        }

        public static string Get99()
        {
            return cache[99] ?? Decode(99, 1073, 10);
        }

        public static string Get100()
        {
            return cache[100] ?? Decode(100, 1083, 10);
        }

        public static string Get101()
        {
            return cache[101] ?? Decode(101, 1093, 9);
        }

        public static string Get102()
        {
            return cache[102] ?? Decode(102, 1102, 19);
        }

        public static string Get103()
        {
            return cache[103] ?? Decode(103, 1121, 13);
        }

        public static string Get104()
        {
            return cache[104] ?? Decode(104, 1134, 10);
        }

        public static string Get105()
        {
            return cache[105] ?? Decode(105, 1144, 8);
        }

        public static string Get106()
        {
            // Three bytes starting at 1152 end at 1155, which is where Get107 begins.
            return cache[106] ?? Decode(106, 1152, 3);
        }

        public static string Get107()
        {
            return cache[107] ?? Decode(107, 1155, 12);
        }

        public static string Get108()
        {
            return cache[108] ?? Decode(108, 1167, 12);
        }

        public static string Get109()
        {
            return cache[109] ?? Decode(109, 1179, 15);
        }

        public static string Get110()
        {
            return cache[110] ?? Decode(110, 1194, 45);
        }

        public static string Get111()
        {
            return cache[111] ?? Decode(111, 1239, 11);
        }

        public static string Get112()
        {
            return cache[112] ?? Decode(112, 1250, 37);
        }

        public static string Get113()
        {
            // Spans 113 and 114 are one byte each, at offsets 1287 and 1288, so the next span
            // begins at 1289.
            return cache[113] ?? Decode(113, 1287, 1);
        }

        public static string Get114()
        {
            return cache[114] ?? Decode(114, 1288, 1);
        }

        public static string Get115()
        {
            return cache[115] ?? Decode(115, 1289, 43);
        }

        public static string Get116()
        {
            return cache[116] ?? Decode(116, 1332, 19);
        }

        public static string Get117()
        {
            return cache[117] ?? Decode(117, 1351, 18);
        }

        public static string Get118()
        {
            return cache[118] ?? Decode(118, 1369, 41);
        }

        public static string Get119()
        {
            // At 96 bytes, this is the longest span in the table. It runs from 1410 to 1505, and
            // Get120 starts at 1506.
            return cache[119] ?? Decode(119, 1410, 96);
        }

        public static string Get120()
        {
            return cache[120] ?? Decode(120, 1506, 8);
        }

        public static string Get121()
        {
            return cache[121] ?? Decode(121, 1514, 5);
        }

        public static string Get122()
        {
            return cache[122] ?? Decode(122, 1519, 25);
        }

        public static string Get123()
        {
            return cache[123] ?? Decode(123, 1544, 3);
        }

        public static string Get124()
        {
            return cache[124] ?? Decode(124, 1547, 24);
        }

        public static string Get125()
        {
            return cache[125] ?? Decode(125, 1571, 6);
        }

        /// <summary>
        /// Spans 126 and 127 each take a single byte, at 1577 and 1578, which brings the running
        /// offset to 1579.
        /// </summary>
        public static string Get126()
        {
            return cache[126] ?? Decode(126, 1577, 1);
        }

        public static string Get127()
        {
            return cache[127] ?? Decode(127, 1578, 1);
        }

        /// <summary>
        /// A zero-length span decodes to an empty string. That is not null, so it is cached after
        /// the first call like any other entry. Its offset, 1579, is the same as the next getter's,
        /// because it takes up no bytes.
        /// </summary>
        public static string Get128()
        {
            return cache[128] ?? Decode(128, 1579, 0);
        }

        public static string Get129()
        {
            // Starts at 1579 because the span before it has length 0.
            return cache[129] ?? Decode(129, 1579, 10);
        }

        public static string Get130()
        {
            return cache[130] ?? Decode(130, 1589, 49);
        }

        public static string Get131()
        {
            return cache[131] ?? Decode(131, 1638, 16);
        }

        public static string Get132()
        {
            return cache[132] ?? Decode(132, 1654, 22);
        }

        public static string Get133()
        {
            return cache[133] ?? Decode(133, 1676, 16);
        }

        public static string Get134()
        {
            return cache[134] ?? Decode(134, 1692, 16);
        }

        public static string Get135()
        {
            return cache[135] ?? Decode(135, 1708, 11);
        }

        public static string Get136()
        {
            return cache[136] ?? Decode(136, 1719, 4);
        }

        public static string Get137()
        {
            return cache[137] ?? Decode(137, 1723, 7);
        }

        public static string Get138()
        {
            return cache[138] ?? Decode(138, 1730, 30);
        }

        public static string Get139()
        {
            return cache[139] ?? Decode(139, 1760, 45);
        }

        public static string Get140()
        {
            return cache[140] ?? Decode(140, 1805, 34);
        }

        public static string Get141()
        {
            // 1805 plus 34 from span 140 gives 1839.
            return cache[141] ?? Decode(141, 1839, 25);
        }

        public static string Get142()
        {
            // The last span starts at 1864 and covers 17 bytes, up to offset 1880. Appending a new
            // string would mean starting it at 1881 and enlarging cache.
            return cache[142] ?? Decode(142, 1864, 17);
        }

    }
}

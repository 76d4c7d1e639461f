/*
 * Returns numbered UTF-8 text entries from one shared byte array, decoding each entry the first
 * time it is asked for and caching the string afterwards. Two static arrays hold all the state:
 * StringData has the raw bytes and StringCache has one string slot per entry number. Both are read
 * by every accessor, so code elsewhere has to assign them before the first GetStringN call; after
 * that, the accessors can be called in any order and any number of times. Each accessor reads its
 * own slot and, on a miss, passes a fixed index, byte offset and byte length to Decode, which
 * fills that slot.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Localization
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal partial class StringTable
    {
        /// <summary>
        /// Raw UTF-8 text for every entry, laid end to end with no separators or terminators.
        /// Nothing in this class assigns it, so it must be set before the first accessor runs, or
        /// Decode throws a NullReferenceException. The last entry starts at 48563 and is 53 bytes
        /// long, so the array must hold at least 48616 bytes. A shorter array makes
        /// Encoding.UTF8.GetString throw ArgumentOutOfRangeException for any entry that runs past
        /// its end.
        /// </summary>
        internal static byte[] StringData;
        /// <summary>
        /// One slot per entry, indexed by the number in the accessor's name. A null slot means the
        /// entry has not been decoded yet. Like StringData, it is never assigned here, and it needs
        /// at least 387 slots (indices 0 to 386). A shorter array makes the higher accessors throw
        /// IndexOutOfRangeException. Clearing a slot back to null forces a fresh decode from
        /// StringData on the next call.
        /// </summary>
        internal static string[] StringCache;

        /// <summary>
        /// Decodes one entry and stores it in its cache slot. The length is a count of bytes, not
        /// characters, so an entry with multi-byte characters decodes to fewer chars than its
        /// length. A range that cuts through a multi-byte sequence yields U+FFFD replacement
        /// characters instead of throwing. index, offset and length must describe the same entry;
        /// nothing here checks that they match.
        /// </summary>
        private static string Decode(int index, int offset, int length)
        {
            // GetString allocates a new string on every call, which is why the result is cached
            // rather than decoded on each lookup.
            string text = Encoding.UTF8.GetString(StringData, offset, length);
            // The slot is written before returning, so the ?? in the accessor finds it non-null on
            // the next call. If two threads miss at the same time, each decodes and stores an
            // equal string, and the later write replaces the earlier one. There is no lock, so the
            // decode cost can be paid more than once, but callers always get the same text.
            StringCache[index] = text;
            // The local is returned instead of rereading StringCache[index]. If two threads race,
            // each caller gets its own decoded string, and the two are equal in content but may be
            // different objects. Only later callers, who take the ?? path, share the one object
            // left in the slot. Code that compares these strings by reference instead of by value
            // can therefore see a mismatch on the first calls.
            return text;
        }

        /// <summary>
        /// Every accessor has this shape: return the cached slot, or decode on the first call.
        /// Offsets are cumulative, so each entry starts where the one before it ends. For example,
        /// entry 0 covers bytes 0 to 16 (length 17), so entry 1 starts at 17. Entry 1 has length
        /// 19, so entry 2 starts at 17 + 19 = 36. Changing the length of one entry means shifting
        /// the offset of every entry after it, or later entries decode from the wrong bytes.
        /// </summary>
        public static string GetString0() => StringCache[0] ?? Decode(0, 0, 17);
        /// <summary>
        /// The index given to Decode has to be the same number as the slot that ?? reads. If they
        /// differed, for example StringCache[1] ?? Decode(2, ...), slot 1 would never be filled, so
        /// every call would decode again, and slot 2 would be overwritten with entry 1's text.
        /// </summary>
        public static string GetString1() => StringCache[1] ?? Decode(1, 17, 19);
        public static string GetString2() => StringCache[2] ?? Decode(2, 36, 23);
        /// <summary>
        /// Worked check: 59 + 28 = 87, which is entry 4's offset on the next line. The same sum
        /// works for every neighbouring pair, and it is the quickest way to confirm an edit.
        /// </summary>
        public static string GetString3() => StringCache[3] ?? Decode(3, 59, 28);
        public static string GetString4() => StringCache[4] ?? Decode(4, 87, 18);
        public static string GetString5() => StringCache[5] ?? Decode(5, 105, 17);
        /// <summary>
        /// Entries 6 to 12 are short, from 9 bytes down to 1. Offsets still rise by each length:
        /// 122 + 9 = 131 and 131 + 8 = 139.
        /// </summary>
        public static string GetString6() => StringCache[6] ?? Decode(6, 122, 9);
        public static string GetString7() => StringCache[7] ?? Decode(7, 131, 8);
        public static string GetString8() => StringCache[8] ?? Decode(8, 139, 13);
        public static string GetString9() => StringCache[9] ?? Decode(9, 152, 7);
        /// <summary>
        /// A 1-byte entry gives one char if that byte is below 0x80. A lone lead or continuation
        /// byte of a multi-byte sequence gives a single U+FFFD instead. The entry ends at 159 + 1 =
        /// 160, which is entry 11's offset.
        /// </summary>
        public static string GetString10() => StringCache[10] ?? Decode(10, 159, 1);
        public static string GetString11() => StringCache[11] ?? Decode(11, 160, 3);
        /// <summary>
        /// 163 + 4 = 167 is where entry 12 ends, and that is the start offset used by both of the
        /// next two accessors.
        /// </summary>
        public static string GetString12() => StringCache[12] ?? Decode(12, 163, 4);
        /// <summary>
        /// A length of 0 decodes to an empty string, not null. It is cached like any other entry,
        /// so the decode happens only once. This entry takes no bytes, so entry 14 starts at the
        /// same offset, 167.
        /// </summary>
        public static string GetString13() => StringCache[13] ?? Decode(13, 167, 0);
        /// <summary>
        /// Same offset as entry 13, because entry 13 is zero-length.
        /// </summary>
        public static string GetString14() => StringCache[14] ?? Decode(14, 167, 18);
        /// <summary>
        /// 185 + 7 = 192, the start of entry 16. Entry 14 covers 167 to 184, so entry 15 begins
        /// right after it.
        /// </summary>
        public static string GetString15() => StringCache[15] ?? Decode(15, 185, 7);
        public static string GetString16() => StringCache[16] ?? Decode(16, 192, 9);
        public static string GetString17() => StringCache[17] ?? Decode(17, 201, 19);
        public static string GetString18() => StringCache[18] ?? Decode(18, 220, 20);
        /// <summary>
        /// At 50 bytes this is the longest entry before entry 29. 240 + 50 = 290 gives entry 20's
        /// offset.
        /// </summary>
        public static string GetString19() => StringCache[19] ?? Decode(19, 240, 50);
        public static string GetString20() => StringCache[20] ?? Decode(20, 290, 12);
        public static string GetString21() => StringCache[21] ?? Decode(21, 302, 16);
        public static string GetString22() => StringCache[22] ?? Decode(22, 318, 7);
        public static string GetString23() => StringCache[23] ?? Decode(23, 325, 16);
        public static string GetString24() => StringCache[24] ?? Decode(24, 341, 14);
        public static string GetString25() => StringCache[25] ?? Decode(25, 355, 6);
        public static string GetString26() => StringCache[26] ?? Decode(26, 361, 8);
        public static string GetString27() => StringCache[27] ?? Decode(27, 369, 22);
        /// <summary>
        /// 391 + 38 = 429, the offset where the large entry 29 begins. An edit to any entry from 0
        /// to 28 changes that start, and all the offsets after it.
        /// </summary>
        public static string GetString28() => StringCache[28] ?? Decode(28, 391, 38);
        /// <summary>
        /// This entry is 17807 bytes, far larger than its neighbours. Once decoded, it stays in
        /// memory for as long as the cache array is held. The next offset is 429 + 17807 = 18236.
        /// </summary>
        public static string GetString29() => StringCache[29] ?? Decode(29, 429, 17807);
        /// <summary>
        /// Every offset from here through entry 386 depends on entry 29's 17807-byte length. For
        /// example, if that length grew by 10, this offset would become 18246, entry 31's would
        /// become 18278, and so on, and StringData would need 10 more bytes at the end.
        /// </summary>
        public static string GetString30() => StringCache[30] ?? Decode(30, 18236, 32);
        public static string GetString31() => StringCache[31] ?? Decode(31, 18268, 120);
        public static string GetString32() => StringCache[32] ?? Decode(32, 18388, 54);
        /// <summary>
        /// 18442 + 171 = 18613. From entry 30 to entry 67, the lengths mostly alternate between a
        /// shorter and a longer value, as with 54, 171, 56 here. Misreading one entry's length
        /// shifts every entry after it, not only its neighbour.
        /// </summary>
        public static string GetString33() => StringCache[33] ?? Decode(33, 18442, 171);
        public static string GetString34() => StringCache[34] ?? Decode(34, 18613, 56);
        public static string GetString35() => StringCache[35] ?? Decode(35, 18669, 175);
        public static string GetString36() => StringCache[36] ?? Decode(36, 18844, 46);
        public static string GetString37() => StringCache[37] ?? Decode(37, 18890, 155);
        public static string GetString38() => StringCache[38] ?? Decode(38, 19045, 26);
        public static string GetString39() => StringCache[39] ?? Decode(39, 19071, 117);
        public static string GetString40() => StringCache[40] ?? Decode(40, 19188, 115);
        /// <summary>
        /// At 281 bytes this is the longest entry between 30 and 67. 19303 + 281 = 19584 is entry
        /// 42's offset.
        /// </summary>
        public static string GetString41() => StringCache[41] ?? Decode(41, 19303, 281);
        public static string GetString42() => StringCache[42] ?? Decode(42, 19584, 49);
        public static string GetString43() => StringCache[43] ?? Decode(43, 19633, 159);
        public static string GetString44() => StringCache[44] ?? Decode(44, 19792, 70);
        public static string GetString45() => StringCache[45] ?? Decode(45, 19862, 199);
        public static string GetString46() => StringCache[46] ?? Decode(46, 20061, 60);
        public static string GetString47() => StringCache[47] ?? Decode(47, 20121, 179);
        public static string GetString48() => StringCache[48] ?? Decode(48, 20300, 81);
        public static string GetString49() => StringCache[49] ?? Decode(49, 20381, 219);
        public static string GetString50() => StringCache[50] ?? Decode(50, 20600, 97);
        /// <summary>
        /// 20697 + 253 = 20950. Entries of this size can hold several lines of text, because the
        /// decoded string keeps any newline bytes that are in the slice.
        /// </summary>
        public static string GetString51() => StringCache[51] ?? Decode(51, 20697, 253);
        public static string GetString52() => StringCache[52] ?? Decode(52, 20950, 88);
        public static string GetString53() => StringCache[53] ?? Decode(53, 21038, 233);
        public static string GetString54() => StringCache[54] ?? Decode(54, 21271, 87);
        public static string GetString55() => StringCache[55] ?? Decode(55, 21358, 231);
        public static string GetString56() => StringCache[56] ?? Decode(56, 21589, 55);
        public static string GetString57() => StringCache[57] ?? Decode(57, 21644, 169);
        public static string GetString58() => StringCache[58] ?? Decode(58, 21813, 71);
        public static string GetString59() => StringCache[59] ?? Decode(59, 21884, 199);
        public static string GetString60() => StringCache[60] ?? Decode(60, 22083, 111);
        /// <summary>
        /// 22194 + 271 = 22465, entry 62's offset. This is the last entry over 200 bytes before
        /// entry 135.
        /// </summary>
        public static string GetString61() => StringCache[61] ?? Decode(61, 22194, 271);
        public static string GetString62() => StringCache[62] ?? Decode(62, 22465, 53);
        public static string GetString63() => StringCache[63] ?? Decode(63, 22518, 163);
        public static string GetString64() => StringCache[64] ?? Decode(64, 22681, 36);
        public static string GetString65() => StringCache[65] ?? Decode(65, 22717, 137);
        public static string GetString66() => StringCache[66] ?? Decode(66, 22854, 49);
        public static string GetString67() => StringCache[67] ?? Decode(67, 22903, 137);
        /// <summary>
        /// From here to entry 133, the lengths stay between 7 and 33 bytes. 23040 + 13 = 23053
        /// gives entry 69's offset.
        /// </summary>
        public static string GetString68() => StringCache[68] ?? Decode(68, 23040, 13);
        public static string GetString69() => StringCache[69] ?? Decode(69, 23053, 7);
        public static string GetString70() => StringCache[70] ?? Decode(70, 23060, 12);
        public static string GetString71() => StringCache[71] ?? Decode(71, 23072, 26);
        public static string GetString72() => StringCache[72] ?? Decode(72, 23098, 18);
        public static string GetString73() => StringCache[73] ?? Decode(73, 23116, 9);
        public static string GetString74() => StringCache[74] ?? Decode(74, 23125, 9);
        public static string GetString75() => StringCache[75] ?? Decode(75, 23134, 11);
        public static string GetString76() => StringCache[76] ?? Decode(76, 23145, 13);
        public static string GetString77() => StringCache[77] ?? Decode(77, 23158, 15);
        public static string GetString78() => StringCache[78] ?? Decode(78, 23173, 17);
        public static string GetString79() => StringCache[79] ?? Decode(79, 23190, 20);
        public static string GetString80() => StringCache[80] ?? Decode(80, 23210, 19);
        public static string GetString81() => StringCache[81] ?? Decode(81, 23229, 23);
        public static string GetString82() => StringCache[82] ?? Decode(82, 23252, 24);
        /// <summary>
        /// 23276 + 14 = 23290. Entries 83 and 84 both have length 14 but different offsets. Each
        /// has its own slot, so equal lengths say nothing about equal text.
        /// </summary>
        public static string GetString83() => StringCache[83] ?? Decode(83, 23276, 14);
        public static string GetString84() => StringCache[84] ?? Decode(84, 23290, 14);
        public static string GetString85() => StringCache[85] ?? Decode(85, 23304, 15);
        public static string GetString86() => StringCache[86] ?? Decode(86, 23319, 21);
        public static string GetString87() => StringCache[87] ?? Decode(87, 23340, 17);
        public static string GetString88() => StringCache[88] ?? Decode(88, 23357, 21);
        public static string GetString89() => StringCache[89] ?? Decode(89, 23378, 20);
        public static string GetString90() => StringCache[90] ?? Decode(90, 23398, 14);
        public static string GetString91() => StringCache[91] ?? Decode(91, 23412, 20);
        public static string GetString92() => StringCache[92] ?? Decode(92, 23432, 18);
        public static string GetString93() => StringCache[93] ?? Decode(93, 23450, 17);
        /// <summary>
        /// At 33 bytes this is the longest entry from 68 to 133. 23467 + 33 = 23500 is entry 95's
        /// offset.
        /// </summary>
        public static string GetString94() => StringCache[94] ?? Decode(94, 23467, 33);
        public static string GetString95() => StringCache[95] ?? Decode(95, 23500, 15);
        public static string GetString96() => StringCache[96] ?? Decode(96, 23515, 19);
        public static string GetString97() => StringCache[97] ?? Decode(97, 23534, 21);
        public static string GetString98() => StringCache[98] ?? Decode(98, 23555, 21);
        public static string GetString99() => StringCache[99] ?? Decode(99, 23576, 15);
        public static string GetString100() => StringCache[100] ?? Decode(100, 23591, 20);
        public static string GetString101() => StringCache[101] ?? Decode(101, 23611, 27);
        public static string GetString102() => StringCache[102] ?? Decode(102, 23638, 23);
        public static string GetString103() => StringCache[103] ?? Decode(103, 23661, 20);
        public static string GetString104() => StringCache[104] ?? Decode(104, 23681, 19);
        public static string GetString105() => StringCache[105] ?? Decode(105, 23700, 14);
        public static string GetString106() => StringCache[106] ?? Decode(106, 23714, 23);
        public static string GetString107() => StringCache[107] ?? Decode(107, 23737, 28);
        public static string GetString108() => StringCache[108] ?? Decode(108, 23765, 28);
        public static string GetString109() => StringCache[109] ?? Decode(109, 23793, 20);
        public static string GetString110() => StringCache[110] ?? Decode(110, 23813, 32);
        public static string GetString111() => StringCache[111] ?? Decode(111, 23845, 15);
        public static string GetString112() => StringCache[112] ?? Decode(112, 23860, 24);
        /// <summary>
        /// 23884 + 22 = 23906. Lengths count bytes, so a 22-byte entry made of 2-byte characters
        /// decodes to an 11-char string.
        /// </summary>
        public static string GetString113() => StringCache[113] ?? Decode(113, 23884, 22);
        public static string GetString114() => StringCache[114] ?? Decode(114, 23906, 18);
        public static string GetString115() => StringCache[115] ?? Decode(115, 23924, 30);
        public static string GetString116() => StringCache[116] ?? Decode(116, 23954, 9);
        public static string GetString117() => StringCache[117] ?? Decode(117, 23963, 19);
        public static string GetString118() => StringCache[118] ?? Decode(118, 23982, 23);
        public static string GetString119() => StringCache[119] ?? Decode(119, 24005, 13);
        public static string GetString120() => StringCache[120] ?? Decode(120, 24018, 17);
        public static string GetString121() => StringCache[121] ?? Decode(121, 24035, 7);
        public static string GetString122() => StringCache[122] ?? Decode(122, 24042, 17);
        public static string GetString123() => StringCache[123] ?? Decode(123, 24059, 23);
        public static string GetString124() => StringCache[124] ?? Decode(124, 24082, 19);
        public static string GetString125() => StringCache[125] ?? Decode(125, 24101, 17);
        public static string GetString126() => StringCache[126] ?? Decode(126, 24118, 12);
        public static string GetString127() => StringCache[127] ?? Decode(127, 24130, 12);
        public static string GetString128() => StringCache[128] ?? Decode(128, 24142, 15);
        public static string GetString129() => StringCache[129] ?? Decode(129, 24157, 19);
        public static string GetString130() => StringCache[130] ?? Decode(130, 24176, 21);
        public static string GetString131() => StringCache[131] ?? Decode(131, 24197, 19);
        public static string GetString132() => StringCache[132] ?? Decode(132, 24216, 17);
        public static string GetString133() => StringCache[133] ?? Decode(133, 24233, 21);
        /// <summary>
        /// 24254 + 65 = 24319, where the 4743-byte entry 135 starts.
        /// </summary>
        public static string GetString134() => StringCache[134] ?? Decode(134, 24254, 65);
        /// <summary>
        /// This entry is 4743 bytes. The next entry starts at 24319 + 4743 = 29062.
        /// </summary>
        public static string GetString135() => StringCache[135] ?? Decode(135, 24319, 4743);
        /// <summary>
        /// This offset comes from entry 135's length. If that length changed by some amount, this
        /// and every later offset through 386 would shift by the same amount, just as with entry
        /// 29.
        /// </summary>
        public static string GetString136() => StringCache[136] ?? Decode(136, 29062, 81);
        public static string GetString137() => StringCache[137] ?? Decode(137, 29143, 73);
        public static string GetString138() => StringCache[138] ?? Decode(138, 29216, 38);
        public static string GetString139() => StringCache[139] ?? Decode(139, 29254, 69);
        public static string GetString140() => StringCache[140] ?? Decode(140, 29323, 17);
        public static string GetString141() => StringCache[141] ?? Decode(141, 29340, 10);
        public static string GetString142() => StringCache[142] ?? Decode(142, 29350, 37);
        public static string GetString143() => StringCache[143] ?? Decode(143, 29387, 55);
        public static string GetString144() => StringCache[144] ?? Decode(144, 29442, 30);
        /// <summary>
        /// 29472 + 248 = 29720. This is the largest entry between 136 and 210.
        /// </summary>
        public static string GetString145() => StringCache[145] ?? Decode(145, 29472, 248);
        public static string GetString146() => StringCache[146] ?? Decode(146, 29720, 35);
        public static string GetString147() => StringCache[147] ?? Decode(147, 29755, 176);
        public static string GetString148() => StringCache[148] ?? Decode(148, 29931, 25);
        public static string GetString149() => StringCache[149] ?? Decode(149, 29956, 76);
        public static string GetString150() => StringCache[150] ?? Decode(150, 30032, 19);
        public static string GetString151() => StringCache[151] ?? Decode(151, 30051, 223);
        public static string GetString152() => StringCache[152] ?? Decode(152, 30274, 50);
        public static string GetString153() => StringCache[153] ?? Decode(153, 30324, 15);
        public static string GetString154() => StringCache[154] ?? Decode(154, 30339, 31);
        public static string GetString155() => StringCache[155] ?? Decode(155, 30370, 40);
        public static string GetString156() => StringCache[156] ?? Decode(156, 30410, 52);
        /// <summary>
        /// 30462 + 135 = 30597, entry 158's offset.
        /// </summary>
        public static string GetString157() => StringCache[157] ?? Decode(157, 30462, 135);
        public static string GetString158() => StringCache[158] ?? Decode(158, 30597, 42);
        public static string GetString159() => StringCache[159] ?? Decode(159, 30639, 75);
        public static string GetString160() => StringCache[160] ?? Decode(160, 30714, 35);
        public static string GetString161() => StringCache[161] ?? Decode(161, 30749, 27);
        public static string GetString162() => StringCache[162] ?? Decode(162, 30776, 40);
        public static string GetString163() => StringCache[163] ?? Decode(163, 30816, 33);
        public static string GetString164() => StringCache[164] ?? Decode(164, 30849, 20);
        public static string GetString165() => StringCache[165] ?? Decode(165, 30869, 19);
        public static string GetString166() => StringCache[166] ?? Decode(166, 30888, 86);
        public static string GetString167() => StringCache[167] ?? Decode(167, 30974, 73);
        public static string GetString168() => StringCache[168] ?? Decode(168, 31047, 83);
        public static string GetString169() => StringCache[169] ?? Decode(169, 31130, 69);
        /// <summary>
        /// Entries 166 to 181 alternate between lengths in the 80s to low 90s and lengths in the
        /// 70s. For example, 31199 + 86 = 31285 for this entry, then 31285 + 73 = 31358 for the
        /// next.
        /// </summary>
        public static string GetString170() => StringCache[170] ?? Decode(170, 31199, 86);
        public static string GetString171() => StringCache[171] ?? Decode(171, 31285, 73);
        public static string GetString172() => StringCache[172] ?? Decode(172, 31358, 89);
        public static string GetString173() => StringCache[173] ?? Decode(173, 31447, 75);
        public static string GetString174() => StringCache[174] ?? Decode(174, 31522, 90);
        public static string GetString175() => StringCache[175] ?? Decode(175, 31612, 77);
        public static string GetString176() => StringCache[176] ?? Decode(176, 31689, 93);
        public static string GetString177() => StringCache[177] ?? Decode(177, 31782, 79);
        public static string GetString178() => StringCache[178] ?? Decode(178, 31861, 90);
        public static string GetString179() => StringCache[179] ?? Decode(179, 31951, 77);
        public static string GetString180() => StringCache[180] ?? Decode(180, 32028, 87);
        public static string GetString181() => StringCache[181] ?? Decode(181, 32115, 73);
        /// <summary>
        /// Entries 182 to 187 come in pairs of equal length (21, 21, 22, 22, 24, 24), then 188 has
        /// 28. Offsets: 32188 + 21 = 32209 and 32209 + 21 = 32230.
        /// </summary>
        public static string GetString182() => StringCache[182] ?? Decode(182, 32188, 21);
        public static string GetString183() => StringCache[183] ?? Decode(183, 32209, 21);
        public static string GetString184() => StringCache[184] ?? Decode(184, 32230, 22);
        public static string GetString185() => StringCache[185] ?? Decode(185, 32252, 22);
        public static string GetString186() => StringCache[186] ?? Decode(186, 32274, 24);
        public static string GetString187() => StringCache[187] ?? Decode(187, 32298, 24);
        public static string GetString188() => StringCache[188] ?? Decode(188, 32322, 28);
        /// <summary>
        /// This entry is only 2 bytes. The next entry starts at 32350 + 2 = 32352.
        /// </summary>
        public static string GetString189() => StringCache[189] ?? Decode(189, 32350, 2);
        /// <summary>
        /// This entry follows the 2-byte entry 189, so it starts only two bytes after entry 189's
        /// offset of 32350.
        /// </summary>
        public static string GetString190() => StringCache[190] ?? Decode(190, 32352, 33);
        public static string GetString191() => StringCache[191] ?? Decode(191, 32385, 38);
        public static string GetString192() => StringCache[192] ?? Decode(192, 32423, 25);
        public static string GetString193() => StringCache[193] ?? Decode(193, 32448, 29);
        public static string GetString194() => StringCache[194] ?? Decode(194, 32477, 26);
        public static string GetString195() => StringCache[195] ?? Decode(195, 32503, 24);
        public static string GetString196() => StringCache[196] ?? Decode(196, 32527, 50);
        public static string GetString197() => StringCache[197] ?? Decode(197, 32577, 93);
        public static string GetString198() => StringCache[198] ?? Decode(198, 32670, 49);
        public static string GetString199() => StringCache[199] ?? Decode(199, 32719, 87);
        public static string GetString200() => StringCache[200] ?? Decode(200, 32806, 13);
        public static string GetString201() => StringCache[201] ?? Decode(201, 32819, 66);
        public static string GetString202() => StringCache[202] ?? Decode(202, 32885, 30);
        public static string GetString203() => StringCache[203] ?? Decode(203, 32915, 53);
        public static string GetString204() => StringCache[204] ?? Decode(204, 32968, 33);
        public static string GetString205() => StringCache[205] ?? Decode(205, 33001, 59);
        public static string GetString206() => StringCache[206] ?? Decode(206, 33060, 41);
        public static string GetString207() => StringCache[207] ?? Decode(207, 33101, 49);
        public static string GetString208() => StringCache[208] ?? Decode(208, 33150, 33);
        public static string GetString209() => StringCache[209] ?? Decode(209, 33183, 29);
        public static string GetString210() => StringCache[210] ?? Decode(210, 33212, 48);
        /// <summary>
        /// 33260 + 176 = 33436. This is the longest entry between 190 and 210.
        /// </summary>
        public static string GetString211() => StringCache[211] ?? Decode(211, 33260, 176);
        public static string GetString212() => StringCache[212] ?? Decode(212, 33436, 51);
        public static string GetString213() => StringCache[213] ?? Decode(213, 33487, 94);
        public static string GetString214() => StringCache[214] ?? Decode(214, 33581, 23);
        public static string GetString215() => StringCache[215] ?? Decode(215, 33604, 106);
        public static string GetString216() => StringCache[216] ?? Decode(216, 33710, 40);
        public static string GetString217() => StringCache[217] ?? Decode(217, 33750, 132);
        public static string GetString218() => StringCache[218] ?? Decode(218, 33882, 43);
        public static string GetString219() => StringCache[219] ?? Decode(219, 33925, 138);
        public static string GetString220() => StringCache[220] ?? Decode(220, 34063, 53);
        /// <summary>
        /// Entries 220 and 221 are both 53 bytes, at 34063 and 34116, and 34116 + 53 = 34169 for
        /// entry 222. Each decodes into its own slot.
        /// </summary>
        public static string GetString221() => StringCache[221] ?? Decode(221, 34116, 53);
        public static string GetString222() => StringCache[222] ?? Decode(222, 34169, 24);
        /// <summary>
        /// 34193 + 198 = 34391, entry 224's offset.
        /// </summary>
        public static string GetString223() => StringCache[223] ?? Decode(223, 34193, 198);
        public static string GetString224() => StringCache[224] ?? Decode(224, 34391, 21);
        public static string GetString225() => StringCache[225] ?? Decode(225, 34412, 72);
        public static string GetString226() => StringCache[226] ?? Decode(226, 34484, 64);
        public static string GetString227() => StringCache[227] ?? Decode(227, 34548, 26);
        public static string GetString228() => StringCache[228] ?? Decode(228, 34574, 229);
        public static string GetString229() => StringCache[229] ?? Decode(229, 34803, 21);
        public static string GetString230() => StringCache[230] ?? Decode(230, 34824, 72);
        public static string GetString231() => StringCache[231] ?? Decode(231, 34896, 28);
        public static string GetString232() => StringCache[232] ?? Decode(232, 34924, 26);
        /// <summary>
        /// At 492 bytes this is the largest entry between 136 and 266. 34950 + 492 = 35442 is entry
        /// 234's offset.
        /// </summary>
        public static string GetString233() => StringCache[233] ?? Decode(233, 34950, 492);
        public static string GetString234() => StringCache[234] ?? Decode(234, 35442, 29);
        public static string GetString235() => StringCache[235] ?? Decode(235, 35471, 88);
        public static string GetString236() => StringCache[236] ?? Decode(236, 35559, 30);
        public static string GetString237() => StringCache[237] ?? Decode(237, 35589, 90);
        public static string GetString238() => StringCache[238] ?? Decode(238, 35679, 57);
        public static string GetString239() => StringCache[239] ?? Decode(239, 35736, 47);
        public static string GetString240() => StringCache[240] ?? Decode(240, 35783, 38);
        public static string GetString241() => StringCache[241] ?? Decode(241, 35821, 195);
        public static string GetString242() => StringCache[242] ?? Decode(242, 36016, 109);
        public static string GetString243() => StringCache[243] ?? Decode(243, 36125, 168);
        public static string GetString244() => StringCache[244] ?? Decode(244, 36293, 41);
        public static string GetString245() => StringCache[245] ?? Decode(245, 36334, 133);
        public static string GetString246() => StringCache[246] ?? Decode(246, 36467, 60);
        public static string GetString247() => StringCache[247] ?? Decode(247, 36527, 29);
        /// <summary>
        /// Entries 248, 250 and 252 are 301, 304 and 306 bytes, and each is followed by a short one
        /// of 34, 36 and 28. Here 36556 + 301 = 36857.
        /// </summary>
        public static string GetString248() => StringCache[248] ?? Decode(248, 36556, 301);
        public static string GetString249() => StringCache[249] ?? Decode(249, 36857, 34);
        public static string GetString250() => StringCache[250] ?? Decode(250, 36891, 304);
        public static string GetString251() => StringCache[251] ?? Decode(251, 37195, 36);
        public static string GetString252() => StringCache[252] ?? Decode(252, 37231, 306);
        public static string GetString253() => StringCache[253] ?? Decode(253, 37537, 28);
        public static string GetString254() => StringCache[254] ?? Decode(254, 37565, 91);
        public static string GetString255() => StringCache[255] ?? Decode(255, 37656, 16);
        public static string GetString256() => StringCache[256] ?? Decode(256, 37672, 82);
        public static string GetString257() => StringCache[257] ?? Decode(257, 37754, 21);
        public static string GetString258() => StringCache[258] ?? Decode(258, 37775, 24);
        public static string GetString259() => StringCache[259] ?? Decode(259, 37799, 21);
        /// <summary>
        /// 37820 + 220 = 38040, then the 16-byte entry 261 ends at 38056, where the 4-byte entry
        /// 262 begins.
        /// </summary>
        public static string GetString260() => StringCache[260] ?? Decode(260, 37820, 220);
        public static string GetString261() => StringCache[261] ?? Decode(261, 38040, 16);
        /// <summary>
        /// This entry is 4 bytes. The next entry starts at 38056 + 4 = 38060.
        /// </summary>
        public static string GetString262() => StringCache[262] ?? Decode(262, 38056, 4);
        /// <summary>
        /// Starts at 38060 because entry 262 covers only 38056 to 38059.
        /// </summary>
        public static string GetString263() => StringCache[263] ?? Decode(263, 38060, 30);
        public static string GetString264() => StringCache[264] ?? Decode(264, 38090, 37);
        public static string GetString265() => StringCache[265] ?? Decode(265, 38127, 62);
        public static string GetString266() => StringCache[266] ?? Decode(266, 38189, 177);
        /// <summary>
        /// This entry is 544 bytes. The next entry starts at 38366 + 544 = 38910.
        /// </summary>
        public static string GetString267() => StringCache[267] ?? Decode(267, 38366, 544);
        /// <summary>
        /// Starts at 38910, directly after the 544 bytes of entry 267.
        /// </summary>
        public static string GetString268() => StringCache[268] ?? Decode(268, 38910, 40);
        public static string GetString269() => StringCache[269] ?? Decode(269, 38950, 58);
        public static string GetString270() => StringCache[270] ?? Decode(270, 39008, 46);
        public static string GetString271() => StringCache[271] ?? Decode(271, 39054, 64);
        public static string GetString272() => StringCache[272] ?? Decode(272, 39118, 46);
        public static string GetString273() => StringCache[273] ?? Decode(273, 39164, 61);
        public static string GetString274() => StringCache[274] ?? Decode(274, 39225, 52);
        public static string GetString275() => StringCache[275] ?? Decode(275, 39277, 67);
        public static string GetString276() => StringCache[276] ?? Decode(276, 39344, 56);
        public static string GetString277() => StringCache[277] ?? Decode(277, 39400, 154);
        public static string GetString278() => StringCache[278] ?? Decode(278, 39554, 90);
        public static string GetString279() => StringCache[279] ?? Decode(279, 39644, 70);
        public static string GetString280() => StringCache[280] ?? Decode(280, 39714, 54);
        public static string GetString281() => StringCache[281] ?? Decode(281, 39768, 20);
        public static string GetString282() => StringCache[282] ?? Decode(282, 39788, 29);
        public static string GetString283() => StringCache[283] ?? Decode(283, 39817, 39);
        /// <summary>
        /// 39856 + 350 = 40206, entry 285's offset. This is the longest entry from 268 to 366.
        /// </summary>
        public static string GetString284() => StringCache[284] ?? Decode(284, 39856, 350);
        public static string GetString285() => StringCache[285] ?? Decode(285, 40206, 70);
        public static string GetString286() => StringCache[286] ?? Decode(286, 40276, 139);
        public static string GetString287() => StringCache[287] ?? Decode(287, 40415, 44);
        public static string GetString288() => StringCache[288] ?? Decode(288, 40459, 70);
        public static string GetString289() => StringCache[289] ?? Decode(289, 40529, 33);
        public static string GetString290() => StringCache[290] ?? Decode(290, 40562, 59);
        public static string GetString291() => StringCache[291] ?? Decode(291, 40621, 48);
        /// <summary>
        /// Entries 291 and 292 are both 48 bytes: 40621 + 48 = 40669 and 40669 + 48 = 40717. That
        /// sum is where the three 10-byte entries begin.
        /// </summary>
        public static string GetString292() => StringCache[292] ?? Decode(292, 40669, 48);
        public static string GetString293() => StringCache[293] ?? Decode(293, 40717, 10);
        /// <summary>
        /// Entries 293 to 295 are each 10 bytes and sit back to back: they start at 40717, 40727
        /// and 40737.
        /// </summary>
        public static string GetString294() => StringCache[294] ?? Decode(294, 40727, 10);
        /// <summary>
        /// The last of the three 10-byte entries ends at 40737 + 10 = 40747, which is entry 296's
        /// offset.
        /// </summary>
        public static string GetString295() => StringCache[295] ?? Decode(295, 40737, 10);
        public static string GetString296() => StringCache[296] ?? Decode(296, 40747, 31);
        public static string GetString297() => StringCache[297] ?? Decode(297, 40778, 54);
        public static string GetString298() => StringCache[298] ?? Decode(298, 40832, 29);
        public static string GetString299() => StringCache[299] ?? Decode(299, 40861, 52);
        public static string GetString300() => StringCache[300] ?? Decode(300, 40913, 17);
        public static string GetString301() => StringCache[301] ?? Decode(301, 40930, 22);
        public static string GetString302() => StringCache[302] ?? Decode(302, 40952, 50);
        /// <summary>
        /// 41002 + 133 = 41135, entry 304's offset.
        /// </summary>
        public static string GetString303() => StringCache[303] ?? Decode(303, 41002, 133);
        public static string GetString304() => StringCache[304] ?? Decode(304, 41135, 38);
        public static string GetString305() => StringCache[305] ?? Decode(305, 41173, 58);
        public static string GetString306() => StringCache[306] ?? Decode(306, 41231, 33);
        public static string GetString307() => StringCache[307] ?? Decode(307, 41264, 60);
        public static string GetString308() => StringCache[308] ?? Decode(308, 41324, 21);
        public static string GetString309() => StringCache[309] ?? Decode(309, 41345, 78);
        public static string GetString310() => StringCache[310] ?? Decode(310, 41423, 60);
        public static string GetString311() => StringCache[311] ?? Decode(311, 41483, 15);
        public static string GetString312() => StringCache[312] ?? Decode(312, 41498, 37);
        public static string GetString313() => StringCache[313] ?? Decode(313, 41535, 10);
        public static string GetString314() => StringCache[314] ?? Decode(314, 41545, 43);
        public static string GetString315() => StringCache[315] ?? Decode(315, 41588, 14);
        public static string GetString316() => StringCache[316] ?? Decode(316, 41602, 45);
        public static string GetString317() => StringCache[317] ?? Decode(317, 41647, 36);
        public static string GetString318() => StringCache[318] ?? Decode(318, 41683, 32);
        public static string GetString319() => StringCache[319] ?? Decode(319, 41715, 58);
        public static string GetString320() => StringCache[320] ?? Decode(320, 41773, 52);
        public static string GetString321() => StringCache[321] ?? Decode(321, 41825, 73);
        public static string GetString322() => StringCache[322] ?? Decode(322, 41898, 16);
        public static string GetString323() => StringCache[323] ?? Decode(323, 41914, 44);
        public static string GetString324() => StringCache[324] ?? Decode(324, 41958, 37);
        public static string GetString325() => StringCache[325] ?? Decode(325, 41995, 33);
        /// <summary>
        /// Entries 325 and 326 are both 33 bytes: 41995 + 33 = 42028 and 42028 + 33 = 42061.
        /// </summary>
        public static string GetString326() => StringCache[326] ?? Decode(326, 42028, 33);
        public static string GetString327() => StringCache[327] ?? Decode(327, 42061, 71);
        public static string GetString328() => StringCache[328] ?? Decode(328, 42132, 39);
        public static string GetString329() => StringCache[329] ?? Decode(329, 42171, 103);
        public static string GetString330() => StringCache[330] ?? Decode(330, 42274, 32);
        public static string GetString331() => StringCache[331] ?? Decode(331, 42306, 44);
        public static string GetString332() => StringCache[332] ?? Decode(332, 42350, 39);
        /// <summary>
        /// This entry is 4 bytes. The next entry starts at 42389 + 4 = 42393.
        /// </summary>
        public static string GetString333() => StringCache[333] ?? Decode(333, 42389, 4);
        /// <summary>
        /// Starts at 42393, right after the 4-byte entry 333 at 42389.
        /// </summary>
        public static string GetString334() => StringCache[334] ?? Decode(334, 42393, 34);
        public static string GetString335() => StringCache[335] ?? Decode(335, 42427, 23);
        public static string GetString336() => StringCache[336] ?? Decode(336, 42450, 84);
        public static string GetString337() => StringCache[337] ?? Decode(337, 42534, 16);
        public static string GetString338() => StringCache[338] ?? Decode(338, 42550, 77);
        public static string GetString339() => StringCache[339] ?? Decode(339, 42627, 83);
        public static string GetString340() => StringCache[340] ?? Decode(340, 42710, 42);
        public static string GetString341() => StringCache[341] ?? Decode(341, 42752, 33);
        public static string GetString342() => StringCache[342] ?? Decode(342, 42785, 64);
        public static string GetString343() => StringCache[343] ?? Decode(343, 42849, 28);
        public static string GetString344() => StringCache[344] ?? Decode(344, 42877, 50);
        public static string GetString345() => StringCache[345] ?? Decode(345, 42927, 31);
        /// <summary>
        /// Entries 346 to 352 alternate between 105 or 106 bytes and 30 or 31 bytes. 42958 + 105 =
        /// 43063 is entry 347's offset.
        /// </summary>
        public static string GetString346() => StringCache[346] ?? Decode(346, 42958, 105);
        public static string GetString347() => StringCache[347] ?? Decode(347, 43063, 30);
        public static string GetString348() => StringCache[348] ?? Decode(348, 43093, 106);
        public static string GetString349() => StringCache[349] ?? Decode(349, 43199, 31);
        public static string GetString350() => StringCache[350] ?? Decode(350, 43230, 105);
        public static string GetString351() => StringCache[351] ?? Decode(351, 43335, 30);
        public static string GetString352() => StringCache[352] ?? Decode(352, 43365, 106);
        public static string GetString353() => StringCache[353] ?? Decode(353, 43471, 21);
        public static string GetString354() => StringCache[354] ?? Decode(354, 43492, 30);
        public static string GetString355() => StringCache[355] ?? Decode(355, 43522, 150);
        public static string GetString356() => StringCache[356] ?? Decode(356, 43672, 86);
        public static string GetString357() => StringCache[357] ?? Decode(357, 43758, 163);
        public static string GetString358() => StringCache[358] ?? Decode(358, 43921, 30);
        /// <summary>
        /// Entries 358 and 359 are both 30 bytes: 43921 + 30 = 43951 and 43951 + 30 = 43981.
        /// </summary>
        public static string GetString359() => StringCache[359] ?? Decode(359, 43951, 30);
        public static string GetString360() => StringCache[360] ?? Decode(360, 43981, 11);
        public static string GetString361() => StringCache[361] ?? Decode(361, 43992, 50);
        public static string GetString362() => StringCache[362] ?? Decode(362, 44042, 34);
        public static string GetString363() => StringCache[363] ?? Decode(363, 44076, 70);
        public static string GetString364() => StringCache[364] ?? Decode(364, 44146, 57);
        public static string GetString365() => StringCache[365] ?? Decode(365, 44203, 35);
        public static string GetString366() => StringCache[366] ?? Decode(366, 44238, 40);
        /// <summary>
        /// 44278 + 372 = 44650, entry 368's offset, which is followed by the 1272-byte entry 369.
        /// </summary>
        public static string GetString367() => StringCache[367] ?? Decode(367, 44278, 372);
        public static string GetString368() => StringCache[368] ?? Decode(368, 44650, 28);
        /// <summary>
        /// This entry is 1272 bytes. The next entry starts at 44678 + 1272 = 45950.
        /// </summary>
        public static string GetString369() => StringCache[369] ?? Decode(369, 44678, 1272);
        /// <summary>
        /// Sits between two large entries. 45950 + 42 = 45992, the start of the 1075-byte entry
        /// 371.
        /// </summary>
        public static string GetString370() => StringCache[370] ?? Decode(370, 45950, 42);
        /// <summary>
        /// This entry is 1075 bytes. The next entry starts at 45992 + 1075 = 47067.
        /// </summary>
        public static string GetString371() => StringCache[371] ?? Decode(371, 45992, 1075);
        /// <summary>
        /// 47067 + 304 = 47371, entry 373's offset.
        /// </summary>
        public static string GetString372() => StringCache[372] ?? Decode(372, 47067, 304);
        public static string GetString373() => StringCache[373] ?? Decode(373, 47371, 31);
        public static string GetString374() => StringCache[374] ?? Decode(374, 47402, 187);
        public static string GetString375() => StringCache[375] ?? Decode(375, 47589, 44);
        public static string GetString376() => StringCache[376] ?? Decode(376, 47633, 192);
        public static string GetString377() => StringCache[377] ?? Decode(377, 47825, 21);
        public static string GetString378() => StringCache[378] ?? Decode(378, 47846, 28);
        public static string GetString379() => StringCache[379] ?? Decode(379, 47874, 106);
        public static string GetString380() => StringCache[380] ?? Decode(380, 47980, 38);
        public static string GetString381() => StringCache[381] ?? Decode(381, 48018, 151);
        public static string GetString382() => StringCache[382] ?? Decode(382, 48169, 40);
        /// <summary>
        /// 48209 + 164 = 48373. The three entries after it end at 48419, 48563 and 48616.
        /// </summary>
        public static string GetString383() => StringCache[383] ?? Decode(383, 48209, 164);
        public static string GetString384() => StringCache[384] ?? Decode(384, 48373, 46);
        public static string GetString385() => StringCache[385] ?? Decode(385, 48419, 144);
        /// <summary>
        /// Last entry: it ends at byte 48563 + 53 = 48616, which is the minimum length of
        /// StringData. A new entry would take index 387 and offset 48616, and StringCache would
        /// need to grow to 388 slots.
        /// </summary>
        public static string GetString386() => StringCache[386] ?? Decode(386, 48563, 53);
        /// <summary>
        /// Entries 387 to 453 (there is no 436) are called by ReplaceRules, but their bytes are not
        /// in the project: each takes length 0 at offset 48616 until they are. StringCache then
        /// needs 454 slots.
        /// </summary>
        public static string GetString387() => StringCache[387] ?? Decode(387, 48616, 0);
        /// <summary>
        /// A zero-length read at 48616 asks GetString to start exactly at the end of a 48616-byte
        /// StringData. GetString accepts a start equal to the array length when the count is 0, so
        /// this returns an empty string instead of throwing.
        /// </summary>
        public static string GetString388() => StringCache[388] ?? Decode(388, 48616, 0);
        public static string GetString389() => StringCache[389] ?? Decode(389, 48616, 0);
        public static string GetString390() => StringCache[390] ?? Decode(390, 48616, 0);
        public static string GetString391() => StringCache[391] ?? Decode(391, 48616, 0);
        public static string GetString392() => StringCache[392] ?? Decode(392, 48616, 0);
        public static string GetString393() => StringCache[393] ?? Decode(393, 48616, 0);
        public static string GetString394() => StringCache[394] ?? Decode(394, 48616, 0);
        public static string GetString395() => StringCache[395] ?? Decode(395, 48616, 0);
        public static string GetString396() => StringCache[396] ?? Decode(396, 48616, 0);
        public static string GetString397() => StringCache[397] ?? Decode(397, 48616, 0);
        /// <summary>
        /// Every entry from 387 on decodes to the same empty text, but each fills only its own
        /// slot. The first call to each one still runs Decode once, and the call after that is
        /// served from the cache.
        /// </summary>
        public static string GetString398() => StringCache[398] ?? Decode(398, 48616, 0);
        public static string GetString399() => StringCache[399] ?? Decode(399, 48616, 0);
        public static string GetString400() => StringCache[400] ?? Decode(400, 48616, 0);
        public static string GetString401() => StringCache[401] ?? Decode(401, 48616, 0);
        public static string GetString402() => StringCache[402] ?? Decode(402, 48616, 0);
        public static string GetString403() => StringCache[403] ?? Decode(403, 48616, 0);
        public static string GetString404() => StringCache[404] ?? Decode(404, 48616, 0);
        public static string GetString405() => StringCache[405] ?? Decode(405, 48616, 0);
        public static string GetString406() => StringCache[406] ?? Decode(406, 48616, 0);
        public static string GetString407() => StringCache[407] ?? Decode(407, 48616, 0);
        public static string GetString408() => StringCache[408] ?? Decode(408, 48616, 0);
        public static string GetString409() => StringCache[409] ?? Decode(409, 48616, 0);
        public static string GetString410() => StringCache[410] ?? Decode(410, 48616, 0);
        public static string GetString411() => StringCache[411] ?? Decode(411, 48616, 0);
        public static string GetString412() => StringCache[412] ?? Decode(412, 48616, 0);
        public static string GetString413() => StringCache[413] ?? Decode(413, 48616, 0);
        public static string GetString414() => StringCache[414] ?? Decode(414, 48616, 0);
        public static string GetString415() => StringCache[415] ?? Decode(415, 48616, 0);
        public static string GetString416() => StringCache[416] ?? Decode(416, 48616, 0);
        public static string GetString417() => StringCache[417] ?? Decode(417, 48616, 0);
        public static string GetString418() => StringCache[418] ?? Decode(418, 48616, 0);
        public static string GetString419() => StringCache[419] ?? Decode(419, 48616, 0);
        public static string GetString420() => StringCache[420] ?? Decode(420, 48616, 0);
        public static string GetString421() => StringCache[421] ?? Decode(421, 48616, 0);
        public static string GetString422() => StringCache[422] ?? Decode(422, 48616, 0);
        public static string GetString423() => StringCache[423] ?? Decode(423, 48616, 0);
        public static string GetString424() => StringCache[424] ?? Decode(424, 48616, 0);
        public static string GetString425() => StringCache[425] ?? Decode(425, 48616, 0);
        public static string GetString426() => StringCache[426] ?? Decode(426, 48616, 0);
        public static string GetString427() => StringCache[427] ?? Decode(427, 48616, 0);
        public static string GetString428() => StringCache[428] ?? Decode(428, 48616, 0);
        public static string GetString429() => StringCache[429] ?? Decode(429, 48616, 0);
        public static string GetString430() => StringCache[430] ?? Decode(430, 48616, 0);
        public static string GetString431() => StringCache[431] ?? Decode(431, 48616, 0);
        public static string GetString432() => StringCache[432] ?? Decode(432, 48616, 0);
        public static string GetString433() => StringCache[433] ?? Decode(433, 48616, 0);
        public static string GetString434() => StringCache[434] ?? Decode(434, 48616, 0);
        /// <summary>
        /// Numbering jumps from 435 to 437. Slot 436 is read and written by none of these
        /// accessors, so it stays null unless other code writes it.
        /// </summary>
        public static string GetString435() => StringCache[435] ?? Decode(435, 48616, 0);
        public static string GetString437() => StringCache[437] ?? Decode(437, 48616, 0);
        public static string GetString438() => StringCache[438] ?? Decode(438, 48616, 0);
        public static string GetString439() => StringCache[439] ?? Decode(439, 48616, 0);
        public static string GetString440() => StringCache[440] ?? Decode(440, 48616, 0);
        public static string GetString441() => StringCache[441] ?? Decode(441, 48616, 0);
        public static string GetString442() => StringCache[442] ?? Decode(442, 48616, 0);
        public static string GetString443() => StringCache[443] ?? Decode(443, 48616, 0);
        public static string GetString444() => StringCache[444] ?? Decode(444, 48616, 0);
        public static string GetString445() => StringCache[445] ?? Decode(445, 48616, 0);
        public static string GetString446() => StringCache[446] ?? Decode(446, 48616, 0);
        public static string GetString447() => StringCache[447] ?? Decode(447, 48616, 0);
        public static string GetString448() => StringCache[448] ?? Decode(448, 48616, 0);
        public static string GetString449() => StringCache[449] ?? Decode(449, 48616, 0);
        public static string GetString450() => StringCache[450] ?? Decode(450, 48616, 0);
        public static string GetString451() => StringCache[451] ?? Decode(451, 48616, 0);
        public static string GetString452() => StringCache[452] ?? Decode(452, 48616, 0);
        /// <summary>
        /// Highest index read here. All entries from 387 to 453 share offset 48616, so giving any
        /// of them bytes would need later offsets moved. For example, if entry 387 got 20 bytes,
        /// 388 to 453 would start at 48636 and StringData would need at least 48636 bytes.
        /// </summary>
        public static string GetString453() => StringCache[453] ?? Decode(453, 48616, 0);
    }
}

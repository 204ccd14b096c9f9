/*
 * Converts text written in a private-use glyph encoding into standard Unicode Mongolian in three
 * passes over one string. First, whole suffix words that have a space or U+E263 on their left are
 * replaced by the narrow no-break space U+202F followed by standard letters. Next, three glyph
 * sequences are replaced by fixed letter strings. Last, each remaining character is mapped on its
 * own to a nominal letter (for some codes with a variation selector or U+180E), to punctuation, or
 * to a digit. Output of the first two passes lies outside the per-character table and passes
 * through it unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace WindowsFormsApplication1zz
{
    class EllerioFont
    {
        /// <summary>
        /// Declares the shell launch function for calling from managed code. No CharSet is given,
        /// so strings use the default ANSI marshalling. The last argument takes a ShowCommands
        /// value, whose int base matches the native int parameter.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern int ShellExecute(IntPtr hwnd, String lpszOp, String lpszFile,

        String lpszParams, String lpszDir, ShowCommands nShowCmd);

        /// <summary>
        /// Values match the Win32 show-window constants. The values 1, 3 and 11 each have two
        /// names, so turning such a value back into a name with ToString may give either alias.
        /// </summary>
        public enum ShowCommands : int
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            SW_NORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_MAXIMIZE = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5,
            SW_MINIMIZE = 6,
            SW_SHOWMINNOACTIVE = 7,
            SW_SHOWNA = 8,
            SW_RESTORE = 9,
            SW_SHOWDEFAULT = 10,
            SW_FORCEMINIMIZE = 11,
            SW_MAX = 11
        }

        /// <summary>
        /// Returns sfinal with the converted text appended, so the caller passes an empty string or
        /// an existing prefix; a null sfinal acts as empty under string concatenation. A null
        /// origin throws at the first Replace. Each Replace scans the whole string and returns a
        /// new one, so every pass sees the output of the one before it.
        /// </summary>
        public string ConvertText(string origin,string sfinal)
        {
            // Vertical tabs become spaces first, so a suffix word next to one still has the
            // surrounding space the patterns below require.
            origin = origin.Replace("\v", " ");

            // Each suffix word is matched in two forms, after a space or after U+E263. Both become
            // U+202F plus standard letters, so the leading space or U+E263 is consumed and the
            // suffix stays joined to the word before it. The trailing space is part of the match
            // and is written back. A suffix at the end of the text, or at a line end without a
            // carriage-return variant, is left for the per-character map.
            origin = origin.Replace(" \uE289\uE2B5 ", "\u202Fᠤᠨ ");
            origin = origin.Replace("\uE263\uE289\uE2B5 ", "\u202Fᠤᠨ ");
            origin = origin.Replace(" \uE291\uE2B5 ", "\u202Fᠤᠨ ");
            origin = origin.Replace("\uE263\uE291\uE2B5 ", "\u202Fᠤᠨ ");

            origin = origin.Replace(" \uE321\uE27E\uE2B5 ", "\u202Fᠶᠢᠨ ");
            origin = origin.Replace("\uE263\uE321\uE27E\uE2B5 ", "\u202Fᠶᠢᠨ ");
            // The carriage-return variant also catches this suffix where it ends a line, and the
            // replacement keeps the carriage return.
            origin = origin.Replace(" \uE321\uE27E\uE2B5\r", "\u202Fᠶᠢᠨ\r");

            // A match consumes its leading space, and Replace takes non-overlapping matches. So
            // for two identical suffix words in a row, only the first is rewritten by one call.
            // For two different ones, the first word is rewritten only if its rule runs before the
            // second word's rule, since that rule takes the space the first word needs after it.
            origin = origin.Replace(" \uE285 ", "\u202Fᠦ ");
            origin = origin.Replace("\uE263\uE285 ", "\u202Fᠦ ");
            origin = origin.Replace(" \uE28D ", "\u202Fᠦ ");
            origin = origin.Replace("\uE263\uE28D ", "\u202Fᠦ ");
            origin = origin.Replace(" \uE31A\uE27B ", "\u202Fᠶᠢ ");
            origin = origin.Replace(" \uE321\uE27B ", "\u202Fᠶᠢ ");
            origin = origin.Replace("\uE263\uE31A\uE27B ", "\u202Fᠶᠢ ");
            origin = origin.Replace(" \uE31A\uE27B ", "\u202Fᠶᠢ ");
            origin = origin.Replace(" \uE31A\uE27B\r", "\u202Fᠶᠢ\r");
            origin = origin.Replace("\uE263\uE31A\uE27B ", "\u202Fᠶᠢ ");
            // This glyph counts as a suffix word only when it stands alone after a space or
            // U+E263. Inside a word it is left to the per-character map, which gives U+1822.
            origin = origin.Replace(" \uE282 ", "\u202Fᠢ ");
            origin = origin.Replace("\uE263\uE282 ", "\u202Fᠢ ");

            // bayan
            origin = origin.Replace(" \uE2C1\uE26F\uE2B5 ", "\u202Fᠪᠠᠨ ");
            origin = origin.Replace("\uE263\uE2C1\uE26F\uE2B5 ", "\u202Fᠪᠠᠨ ");

            // iyen
            origin = origin.Replace(" \uE27E\uE321\uE26C\uE2B5 ", "\u202Fᠢᠶᠡᠨ ");
            origin = origin.Replace(" \uE27E\uE321\uE26C\uE2B5\r", "\u202Fᠢᠶᠡᠨ\r");
            origin = origin.Replace("\uE263\uE27E\uE321\uE26C\uE2B5 ", "\u202Fᠢᠶᠡᠨ ");

            // dou
            origin = origin.Replace(" \uE310\uE296 ", "\u202Fᠳᠤ ");
            origin = origin.Replace("\uE263\uE310\uE296 ", "\u202Fᠳᠤ ");

            // tou
            origin = origin.Replace(" \uE309\uE28D ", "\u202Fᠲᠦ ");
            origin = origin.Replace("\uE263\uE309\uE28D ", "\u202Fᠲᠦ ");

            // iyer
            origin = origin.Replace(" \uE27E\uE321\uE26C\uE325 ", "\u202Fᠢᠶᠡᠷ ");
            origin = origin.Replace("\uE263\uE27E\uE321\uE26C\uE325 ", "\u202Fᠢᠶᠡᠷ ");

            // bar
            origin = origin.Replace(" \uE2C1\uE277\uE325 ", "\u202Fᠪᠠᠷ ");
            origin = origin.Replace("\uE263\uE2C1\uE277\uE325 ", "\u202Fᠪᠠᠷ ");

            // deki
            origin = origin.Replace(" \uE310\uE26C\uE2DA\uE27C ", "\u202Fᠳᠡᠬᠢ ");
            origin = origin.Replace("\uE263\uE310\uE26C\uE2DA\uE27C ", "\u202Fᠳᠡᠬᠢ ");
            // ece
            origin = origin.Replace(" \uE271\uE317\uE273 ", "\u202Fᠡᠴᠡ ");
            origin = origin.Replace("\uE263\uE271\uE317\uE273 ", "\u202Fᠡᠴᠡ ");

            // ud
            origin = origin.Replace(" \uE289\uE311 ", "\u202Fᠦᠳ ");
            origin = origin.Replace("\uE263\uE289\uE311 ", "\u202Fᠦᠳ ");

            // tei
            origin = origin.Replace(" \uE308\uE26C\uE27B ", "\u202Fᠲᠡᠢ ");
            origin = origin.Replace("\uE263\uE308\uE26C\uE27B ", "\u202Fᠲᠡᠢ ");

            // mini
            origin = origin.Replace(" \uE2F1\uE27E\uE2B7\uE27B ", "\u202Fᠮᠢᠨᠢ ");
            origin = origin.Replace("\uE263\uE2F1\uE27E\uE2B7\uE27B ", "\u202Fᠮᠢᠨᠢ ");
            // cini
            origin = origin.Replace(" \uE315\uE27E\uE2B7\uE27B ", "\u202Fᠴᠢᠨᠢ ");
            origin = origin.Replace("\uE263\uE315\uE27E\uE2B7\uE27B ", "\u202Fᠴᠢᠨᠢ ");

            // ni
            origin = origin.Replace(" \uE2B1\uE27B ", "\u202Fᠨᠢ ");
            origin = origin.Replace("\uE263\uE2B1\uE27B ", "\u202Fᠨᠢ ");


            origin = origin.Replace(" \uE2AB\uE2A3 ", "\u202Fᠦᠦ ");
            origin = origin.Replace("\uE263\uE2AB\uE2A3 ", "\u202Fᠦᠦ ");



            // These rules run after every suffix rule and apply anywhere in a word. For example,
            // U+E26D U+E27E U+E27E, which the per-character map would turn into three letters,
            // U+1820 U+1822 U+1822, becomes two letters here.
            origin = origin.Replace("\uE26D\uE27E\uE27E", "ᠠᠢ");
            origin = origin.Replace("\uE28C\uE27E\uE27E", "ᠣᠢ");
            // U+E2AB U+E27E becomes a letter followed by U+180B, where the per-character map alone
            // would give U+1826 then U+1822.
            origin = origin.Replace("\uE2AB\uE27E", "ᠦ\u180B");

            // The array is indexed up to origin.Length, which matches because both come from the
            // same final string.
            char[] originArray = origin.ToCharArray();

            // Each character maps to one to three characters, so the output can be longer than the
            // input. For example, U+E2D7 expands to U+182C U+180D U+180E.
            for (int i = 0; i < origin.Length; ++i)
            {
                string mychar = ConvertChar(originArray[i]);
                sfinal = sfinal + mychar;
            }

            return sfinal;
        }

        /// <summary>
        /// Letter glyph codes U+E264 to U+E34F form contiguous groups, one per nominal letter from
        /// U+1820 to U+1842, and several codes map to the same letter. Selected codes also add
        /// U+180B, U+180C, U+180D or U+180E. Codes U+E234 to U+E263 give punctuation, digits and
        /// U+202F. Any other character, including the unlisted U+E25E and U+E262, is returned
        /// unchanged.
        /// </summary>
        private string ConvertChar(char c)
        {

            // Starts empty so the first group can put U+180E in front of the letter and then
            // append to it. Later groups assign instead, because nothing comes before their
            // letter.
            string returnValue = "";
            char unicode;

            switch (c)
            {
                case '\ue264':
                case '\ue265':
                case '\ue266':
                case '\ue267':
                case '\ue268':
                case '\ue269':
                case '\ue26a':
                case '\ue26b':
                case '\ue26c':
                case '\ue26d':
                case '\ue26e':
                case '\ue26f':

                    // U+E26A is the only code in this group that puts U+180E before the letter,
                    // giving U+180E U+1820.
                    if (c == '\ue26a')
                    {
                        unicode = '\u180E';
                        returnValue = unicode.ToString();
                    }

                    unicode = '\u1820';
                    returnValue = returnValue + unicode.ToString();

                    // U+E265, U+E267 and U+E26E add U+180B after the letter; for example, U+E26E
                    // gives U+1820 U+180B. The other nine codes give U+1820 alone, or U+180E
                    // U+1820 for U+E26A.
                    switch (c)
                    {
                        case '\ue265':
                        case '\ue267':

                        case '\ue26e':
                            unicode = '\u180B';
                            returnValue = returnValue + unicode.ToString();
                            return returnValue;
                        default:
                            return returnValue;
                    }

                case '\ue270':
                case '\ue271':
                case '\ue272':
                case '\ue273':
                case '\ue274':
                case '\ue275':
                case '\ue276':
                case '\ue277':
                case '\ue278':

                    // As in the first group, U+180E goes before the letter, here only for U+E274.
                    // U+E272 is the only code that adds U+180B after it.
                    if (c == '\ue274')
                    {
                        unicode = '\u180E';
                        returnValue = unicode.ToString();
                    }
                    unicode = '\u1821';
                    returnValue += unicode.ToString();

                    if (c == '\ue272')
                    {
                        unicode = '\u180B';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    return returnValue;


                case '\ue279':
                case '\ue27a':
                case '\ue27b':
                case '\ue27c':
                case '\ue27d':
                case '\ue27e':
                case '\ue27f':
                case '\ue280':
                case '\ue281':
                case '\ue282':

                    unicode = '\u1822';
                    returnValue = unicode.ToString();

                    // Of the ten codes in this group, only U+E27D carries a selector.
                    if (c == '\ue27d')
                    {
                        unicode = '\u180B';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    return returnValue;

                case '\ue283':
                case '\ue284':
                case '\ue285':
                case '\ue286':
                case '\ue287':
                case '\ue288':
                case '\ue289':
                case '\ue28a':
                    unicode = '\u1823';
                    returnValue = unicode.ToString();

                    // U+E286 and U+E288 both add U+180B; the other six codes give U+1823 alone.
                    if (c == '\ue288' || c == '\ue286')
                    {
                        unicode = '\u180B';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    return returnValue;
                case '\ue28b':
                case '\ue28c':
                case '\ue28d':
                case '\ue28e':
                case '\ue28f':
                case '\ue290':
                case '\ue291':
                case '\ue292':

                    unicode = '\u1824';
                    returnValue = unicode.ToString();
                    // U+E290 is the only one of these eight codes that adds U+180B.
                    if (c == '\ue290')
                    {
                        unicode = '\u180B';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    return returnValue;
                case '\ue293':
                case '\ue294':
                case '\ue295':
                case '\ue296':
                case '\ue297':
                case '\ue298':
                case '\ue299':
                case '\ue29a':
                case '\ue29b':
                case '\ue29c':
                case '\ue29d':
                case '\ue29e':
                case '\ue29f':

                    unicode = '\u1825';
                    returnValue = unicode.ToString();
                    // Four codes take U+180B and U+E29B takes U+180C. Each branch returns, so a
                    // code gets at most one mark here.
                    if (c == '\ue297' || c == '\ue298' || c == '\ue29c' || c == '\ue29d')
                    {
                        unicode = '\u180B';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    if (c == '\ue29b')
                    {
                        unicode = '\u180C';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    return returnValue;


                case '\ue2a0':
                case '\ue2a1':
                case '\ue2a2':
                case '\ue2a3':
                case '\ue2a4':
                case '\ue2a5':
                case '\ue2a6':
                case '\ue2a7':
                case '\ue2a8':
                case '\ue2a9':
                case '\ue2aa':
                case '\ue2ab':
                case '\ue2ac':
                case '\ue2ad':
                case '\ue2ae':
                case '\ue2af':
                case '\ue2b0':
                    unicode = '\u1826';
                    returnValue = unicode.ToString();
                    // U+E2A9 takes U+180B and U+E2A8 takes U+180C; the other fifteen codes in this
                    // group give U+1826 alone.
                    if (c == '\ue2a9')
                    {
                        unicode = '\u180B';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    if (c == '\ue2a8')
                    {
                        unicode = '\u180C';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    return returnValue;
                case '\ue2b1':
                case '\ue2b2':
                case '\ue2b3':
                case '\ue2b4':
                case '\ue2b5':
                case '\ue2b6':
                case '\ue2b7':
                case '\ue2b8':
                case '\ue2b9':
                case '\ue2ba':
                // U+E2BF and U+E2C0 come after the U+E2BB to U+E2BE codes, which belong to U+1829,
                // yet they map back to U+1828 like U+E2B1 to U+E2BA.
                case '\ue2bf':
                case '\ue2c0':
                    unicode = '\u1828';
                    returnValue = unicode.ToString();

                    if (c == '\ue2b2' ||
                        c == '\ue2b4' ||
                        c == '\ue2b7' ||
                        c == '\ue2b9' ||
                        c == '\ue2bf')
                    {
                        unicode = '\u180B';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    // Here U+180E follows the letter, unlike the first two groups, where it comes
                    // before.
                    if (c == '\ue2b6')
                    {
                        unicode = '\u180E';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    return returnValue;
                case '\ue2bb':
                case '\ue2bc':
                case '\ue2bd':
                case '\ue2be':

                    // No code in this group carries a mark.
                    unicode = '\u1829';
                    returnValue = unicode.ToString();

                    return returnValue;
                case '\ue2c1':
                case '\ue2c2':
                case '\ue2c3':
                case '\ue2c4':
                case '\ue2c5':
                case '\ue2c6':
                case '\ue2c7':
                    unicode = '\u182A';
                    returnValue = unicode.ToString();

                    // Only U+E2C4 adds U+180B among the seven codes for U+182A.
                    if (c == '\ue2c4')
                    {
                        unicode = '\u180B';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    return returnValue;

                case '\ue2c8':
                case '\ue2c9':
                case '\ue2ca':
                case '\ue2cb':
                case '\ue2cc':
                case '\ue2cd':

                    unicode = '\u182B';
                    returnValue = unicode.ToString();

                    return returnValue;

                case '\ue2ce':
                case '\ue2cf':
                case '\ue2d0':
                case '\ue2d1':
                case '\ue2d2':
                case '\ue2d3':
                case '\ue2d4':
                case '\ue2d5':
                case '\ue2d6':
                case '\ue2d7':
                case '\ue2d8':
                case '\ue2d9':
                case '\ue2da':
                case '\ue2db':
                case '\ue2dc':
                case '\ue2dd':
                case '\ue2de':
                case '\ue2df':
                case '\ue2e0':
                    unicode = '\u182C';
                    returnValue = unicode.ToString();

                    // This group has the most marked codes. Six take U+180B, U+E2D1 takes U+180C,
                    // U+E2D6 takes U+180E, and U+E2D7 takes U+180D then U+180E, giving three
                    // characters. The tests are mutually exclusive, so their order does not change
                    // the result.
                    if (c == '\ue2d3' ||
                        c == '\ue2d5' ||
                        c == '\ue2d9' ||
                        c == '\ue2db' ||
                        c == '\ue2de' ||
                        c == '\ue2e0')
                    {
                        unicode = '\u180B';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    if (c == '\ue2d1')
                    {
                        unicode = '\u180C';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    if (c == '\ue2d6')
                    {
                        unicode = '\u180E';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    if (c == '\ue2d7')
                    {
                        unicode = '\u180D';
                        returnValue = returnValue + unicode.ToString();
                        unicode = '\u180E';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    return returnValue;

                case '\ue2e1':
                case '\ue2e2':
                case '\ue2e3':
                case '\ue2e4':
                case '\ue2e5':
                case '\ue2e6':
                case '\ue2e7':
                case '\ue2e8':
                case '\ue2e9':
                case '\ue2ea':
                case '\ue2eb':
                case '\ue2ec':
                case '\ue2ed':
                case '\ue2ee':
                case '\ue2ef':
                case '\ue2f0':
                    unicode = '\u182D';
                    returnValue = unicode.ToString();
                    // The four branches each append a different mark: U+180B for two codes, and
                    // U+180C, U+180D and U+180E for one code each.
                    if (c == '\ue2e2' || c == '\ue2e5')
                    {
                        unicode = '\u180B';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    if (c == '\ue2e8')
                    {
                        unicode = '\u180C';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    if (c == '\ue2ef')
                    {
                        unicode = '\u180D';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    if (c == '\ue2e9')
                    {
                        unicode = '\u180E';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    return returnValue;


                case '\ue2f1':
                case '\ue2f2':
                case '\ue2f3':
                case '\ue2f4':
                case '\ue2f5':
                case '\ue2f6':

                    // From here through U+E307 the groups give the bare letter with no mark.
                    unicode = '\u182E';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue2f7':
                case '\ue2f8':
                case '\ue2f9':
                case '\ue2fa':
                case '\ue2fb':
                case '\ue2fc':
                    unicode = '\u182F';
                    returnValue = unicode.ToString();

                    return returnValue;
                case '\ue2fd':
                case '\ue2fe':
                case '\ue2ff':
                case '\ue300':
                case '\ue301':
                case '\ue302':
                    unicode = '\u1830';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue303':
                case '\ue304':
                case '\ue305':
                case '\ue306':
                case '\ue307':
                    unicode = '\u1831';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue308':
                case '\ue309':
                case '\ue30a':
                case '\ue30b':
                case '\ue30c':
                case '\ue30d':

                    unicode = '\u1832';
                    returnValue = unicode.ToString();

                    // U+E30C is the only code for U+1832 with a mark.
                    if (c == '\ue30c')
                    {
                        unicode = '\u180B';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    return returnValue;
                case '\ue30e':
                case '\ue30f':
                case '\ue310':
                case '\ue311':
                case '\ue312':
                case '\ue313':
                case '\ue314':
                    unicode = '\u1833';
                    returnValue = unicode.ToString();

                    // Three of the seven codes for U+1833 add U+180B.
                    if (c == '\ue310' || c == '\ue312' || c == '\ue313')
                    {
                        unicode = '\u180B';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    return returnValue;
                // The groups for U+1834 and U+1835, and later U+1837 to U+1842, all return the
                // bare letter.
                case '\ue315':
                case '\ue316':
                case '\ue317':
                    unicode = '\u1834';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue318':
                case '\ue319':
                case '\ue31a':
                case '\ue31b':
                case '\ue31c':
                case '\ue31d':
                    unicode = '\u1835';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue31e':
                case '\ue31f':
                case '\ue320':
                case '\ue321':
                    unicode = '\u1836';
                    returnValue = unicode.ToString();

                    // U+E31F appends U+180E after the letter; the other three codes give U+1836
                    // alone.
                    if (c == '\ue31f')
                    {
                        unicode = '\u180E';
                        returnValue = returnValue + unicode.ToString();
                        return returnValue;
                    }

                    return returnValue;

                case '\ue322':
                case '\ue323':
                case '\ue324':
                case '\ue325':
                case '\ue326':
                case '\ue327':
                case '\ue328':
                    unicode = '\u1837';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue329':
                case '\ue32a':
                case '\ue32b':
                case '\ue32c':
                    unicode = '\u1838';
                    returnValue = unicode.ToString();
                    return returnValue;

                case '\ue32d':
                case '\ue32e':
                case '\ue32f':
                case '\ue330':
                case '\ue331':
                case '\ue332':
                    unicode = '\u1839';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue333':
                case '\ue334':
                case '\ue335':
                case '\ue336':
                case '\ue337':
                case '\ue338':
                    unicode = '\u183A';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue339':
                case '\ue33a':
                case '\ue33b':
                case '\ue33c':
                case '\ue33d':
                case '\ue33e':
                    unicode = '\u183B';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue33f':
                case '\ue340':
                case '\ue341':
                    unicode = '\u183C';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue342':
                case '\ue343':
                case '\ue344':
                    unicode = '\u183D';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue345':
                case '\ue346':
                case '\ue347':
                    unicode = '\u183E';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue348':
                case '\ue349':
                case '\ue34a':
                    unicode = '\u183F';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue34b':
                case '\ue34c':
                case '\ue34d':
                    unicode = '\u1840';
                    returnValue = unicode.ToString();
                    return returnValue;
                // The last two letter codes each have a single form with no mark.
                case '\ue34e':
                    unicode = '\u1841';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue34f':
                    unicode = '\u1842';
                    returnValue = unicode.ToString();
                    return returnValue;

                // Codes U+E234 to U+E23E map in order onto U+1800 to U+180A, one step apart. From
                // here on, each code returns a single character with no mark.
                case '\ue234':
                    unicode = '\u1800';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue235':
                    unicode = '\u1801';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue236':
                    unicode = '\u1802';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue237':
                    unicode = '\u1803';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue238':
                    unicode = '\u1804';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue239':
                    unicode = '\u1805';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue23a':
                    unicode = '\u1806';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue23b':
                    unicode = '\u1807';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue23c':
                    unicode = '\u1808';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue23d':
                    unicode = '\u1809';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue23e':
                    unicode = '\u180A';
                    returnValue = unicode.ToString();
                    return returnValue;
                // These three codes share U+1803 with U+E237, so the result cannot tell them
                // apart.
                case '\ue23f':
                case '\ue240':
                case '\ue243':
                    unicode = '\u1803';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue241':
                    unicode = '\u1885';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue242':
                    unicode = '\u1886';
                    returnValue = unicode.ToString();
                    return returnValue;
                // U+E244 to U+E24D map in order onto the ten Mongolian digits U+1810 to U+1819.
                case '\ue244':
                    unicode = '\u1810';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue245':
                    unicode = '\u1811';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue246':
                    unicode = '\u1812';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue247':
                    unicode = '\u1813';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue248':
                    unicode = '\u1814';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue249':
                    unicode = '\u1815';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue24a':
                    unicode = '\u1816';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue24b':
                    unicode = '\u1817';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue24c':
                    unicode = '\u1818';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue24d':
                    unicode = '\u1819';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue24e':
                    unicode = '\u2048';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue24f':
                    unicode = '\u2049';
                    returnValue = unicode.ToString();
                    return returnValue;
                // U+E250 to U+E25C map into the U+FE10 and U+FE30 blocks in a non-monotonic order.
                // For example, U+E252 gives U+FE14, which is below the U+FE15 given for U+E250.
                case '\ue250':
                    unicode = '\uFE15';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue251':
                    unicode = '\uFE16';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue252':
                    unicode = '\uFE14';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue253':
                    unicode = '\uFE35';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue254':
                    unicode = '\uFE36';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue255':
                    unicode = '\uFE3F';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue256':
                    unicode = '\uFE40';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue257':
                    unicode = '\uFE47';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue258':
                    unicode = '\uFE48';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue259':
                    unicode = '\uFE3D';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue25a':
                    unicode = '\uFE3E';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue25b':
                    unicode = '\uFE43';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue25c':
                    unicode = '\uFE44';
                    returnValue = unicode.ToString();
                    return returnValue;
                // U+E25D gives the fullwidth comma U+FF0C. U+E25E has no case and falls to the
                // default.
                case '\ue25d':
                    unicode = '\uFF0C';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue25f':
                    unicode = '\u1805';
                    returnValue = unicode.ToString();
                    return returnValue;
                // U+E260 and U+E261 both give U+1806.
                case '\ue260':
                    unicode = '\u1806';
                    returnValue = unicode.ToString();
                    return returnValue;
                case '\ue261':
                    unicode = '\u1806';
                    returnValue = unicode.ToString();
                    return returnValue;
                // U+E263 reaches this case only where the suffix pass did not consume it. It
                // becomes the same U+202F that the suffix pass writes.
                case '\ue263':
                    unicode = '\u202F';
                    returnValue = unicode.ToString();
                    return returnValue;
            }

            // Default for everything unmatched, which is copied through unchanged: standard
            // letters and U+202F from the earlier replacements, ordinary text and line breaks, and
            // unlisted codes such as U+E262.
            unicode = c;
            returnValue = unicode.ToString();
            return returnValue;
        }

        /// <summary>
        /// Returns true at the first character in the letter-glyph range; empty text gives false
        /// and null throws. 57956 to 58191 inclusive is U+E264 to U+E34F, exactly the span of
        /// ConvertChar's letter groups. So text holding only the punctuation or digit codes U+E234
        /// to U+E263 gives false, although ConvertText would still change it.
        /// </summary>
        public bool HasEllerio(string cont)
        {
            for (int i = 0; i < cont.Length; ++i)
            {
                char c = cont[i];
                int x = c;

                if (x <= 58191 && x >=57956)
                {
                    return true;
                }
            }

            return false;
        }
    }
}

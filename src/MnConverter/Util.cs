/*
 * Transliterates Unicode Mongolian text into Latin and phonetic symbols, one character at a time.
 * The walk over the input drops format and joining characters. It writes a b letter that directly
 * follows one of the seven basic vowels as w. Every other character goes through a per-letter
 * table, and the character itself is kept when the table has no entry. All helpers are static and
 * share no state.
 */
namespace MnConverter
{
    class Util
    {
        /// <summary>
        /// The half-open test accepts U+1820 to U+1842 inclusive, exactly the letters ConvertChar
        /// has cases for. So ConvertChar returns non-null for a character exactly when this returns
        /// true.
        /// </summary>
        public static bool IsMongolianChar(char c)
        {
            bool returnValue = false;

            if (c >= '\u1820' && c < '\u1843')
            {
                returnValue = true;
            }
            return returnValue;
        }

        /// <summary>
        /// Matches six code points: the Mongolian free variation selectors U+180B to U+180D, the
        /// narrow no-break space U+202F, and the zero-width non-joiner and joiner U+200C and
        /// U+200D. U+180E is not among them, so it reaches the table, gets null and is copied
        /// through.
        /// </summary>
        public static bool IsMongolianKongzhifu(char c)
        {
            bool returnValue = false;

            if (c == 0x180B || c == 0x180C || c == 0x180D || c == 0x202F || c == 0x200C || c == 0x200D)
            {
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Returns a new string with one symbol per letter, two symbols for U+1841 and U+1842, and
        /// null for anything outside U+1820 to U+1842. Distinct letters can share an output, so the
        /// result cannot be mapped back. For example, U+1821 and U+1827 both give U+0259, and
        /// U+1830 and U+183B both give s.
        /// </summary>
        public static string ConvertChar(char c)
        {
            // Placeholder only: every matching case overwrites it before use, and when no case
            // matches it is never read.
            char unicode = ' ';
            string result = null;

            switch (c)
            {
                case '\u1820':
                    unicode = '\u0251'; // 塞音阳性a音素
                    result = new string(unicode, 1);
                    break;
                case '\u1821':
                    unicode = '\u0259'; // 中元音阳性a
                    result = new string(unicode, 1);
                    break;
                case '\u1822':
                    unicode = '\u0069'; // 元音i音素
                    result = new string(unicode, 1);
                    break;
                case '\u1823':
                    unicode = '\u0254'; // 塞音阳性o/阴性u音素
                    result = new string(unicode, 1);
                    break;
                case '\u1824':
                    unicode = '\u028A'; // 塞音阴性o/阳性u音素
                    result = new string(unicode, 1);
                    break;
                case '\u1825':
                    unicode = '\u006F'; // 闭元音阳性o音素
                    result = new string(unicode, 1);
                    break;
                case '\u1826':
                    unicode = '\u0075'; // 闭元音阳性u音素
                    result = new string(unicode, 1);
                    break;
                case '\u1827':
                    unicode = '\u0259'; // 阴性e+阳性ü标准模型
                    result = new string(unicode, 1);
                    break;
                case '\u1828':
                    unicode = '\u006E'; // 鼻音n音素
                    result = new string(unicode, 1);
                    break;
                case '\u1829':
                    unicode = '\u014B'; // 舌根鼻音
                    result = new string(unicode, 1);
                    break;
                case '\u182A':
                    unicode = '\u0062'; // 唇音阳性b音素
                    result = new string(unicode, 1);
                    break;
                case '\u182B':
                    unicode = '\u0070'; // 唇音清塞音p
                    result = new string(unicode, 1);
                    break;
                case '\u182C':
                    unicode = '\u0078'; // 舌根擦音腭c音素
                    result = new string(unicode, 1);
                    break;
                case '\u182D':
                    unicode = '\u0067'; // 舌根浊塞音g音素
                    result = new string(unicode, 1);
                    break;
                case '\u182E':
                    unicode = '\u006D'; // 鼻音m音素
                    result = new string(unicode, 1);
                    break;
                case '\u182F':
                    unicode = '\u006C'; // 边音l音素
                    result = new string(unicode, 1);
                    break;
                case '\u1830':
                    unicode = '\u0073'; // 舌尖清音s音素
                    result = new string(unicode, 1);
                    break;
                case '\u1831':
                    unicode = '\u0283'; // 卷舌擦音sh音素
                    result = new string(unicode, 1);
                    break;
                case '\u1832':
                    unicode = '\u0074'; // 舌尖清塞音t音素
                    result = new string(unicode, 1);
                    break;
                case '\u1833':
                    unicode = '\u0064'; // 舌尖浊塞音d音素
                    result = new string(unicode, 1);
                    break;
                case '\u1834':
                    unicode = '\u02A7'; // 白话独用ch
                    result = new string(unicode, 1);
                    break;
                case '\u1835':
                    unicode = '\u02A4'; // 齐齿ch
                    result = new string(unicode, 1);
                    break;
                case '\u1836':
                    unicode = '\u006A';  // y 	开音节独用y
                    result = new string(unicode, 1);
                    break;
                case '\u1837':
                    unicode = '\u0072';  // r 	舌尖边颤音r音素
                    result = new string(unicode, 1);
                    break;
                case '\u1838':
                    unicode = '\u0077';  // w 	唇齿音w音素
                    result = new string(unicode, 1);
                    break;
                case '\u1839':
                    unicode = '\u0066';  // f 	唇齿清音
                    result = new string(unicode, 1);
                    break;
                case '\u183A':
                    unicode = '\u006B';  //	k 	舌根清塞音k音素
                    result = new string(unicode, 1);
                    break;
                case '\u183B':
                    unicode = '\u0073';  // s 	舌面清塞音
                    result = new string(unicode, 1);
                    break;
                case '\u183C':
                    unicode = '\u02A6';  // 舌面双辅音擦化声母
                    result = new string(unicode, 1);
                    break;
                case '\u183D':
                    unicode = '\u02A3';  // 舌面双辅音塞擦声母
                    result = new string(unicode, 1);
                    break;
                case '\u183E':
                    unicode = '\u0068';  // h 	清喉音音素
                    result = new string(unicode, 1);
                    break;
                case '\u183F':
                    unicode = '\u0290';  // 卷舌浊擦音ʐ
                    result = new string(unicode, 1);
                    break;
                case '\u1840':
                    unicode = '\u026C';  // 舌侧清擦音ɬ
                    result = new string(unicode, 1);
                    break;
                case '\u1841':
                    unicode = '\u0064';  // 舌尖浊塞擦音dʐ
                    result = new string(unicode, 1);
                    // Adding a char to a string concatenates it, giving the two-character result d
                    // followed by U+0290.
                    result = result + '\u0290';
                    break;
                case '\u1842':
                    unicode = '\u0074';  // 舌尖清塞擦音tʂ
                    result = new string(unicode, 1);
                    result = result + '\u0282';
                    break;
            }
            return result;
        }

        /// <summary>
        /// Builds the result by concatenation and throws if str is null; an empty string gives an
        /// empty result. Trace for U+1820 U+182A: the vowel maps to U+0251, then the b letter
        /// follows a vowel and becomes w, giving two characters.
        /// </summary>
        public static string ConvertGuoji(string str)
        {
            string returnStr = "";
            // The starting value is not one of the vowels tested below, so a b letter at the very
            // start of the text keeps its table value.
            char previousChar = '1';
            foreach (char c in str.ToCharArray())
            {
                // Skipped characters leave previousChar unchanged. So a vowel, then a variation
                // selector, then b still counts as vowel then b, and yields w.
                if (Util.IsMongolianKongzhifu(c))
                {
                    continue;
                }

                if (c == '\u182A') // ba 不发b音
                {
                    // Only U+1820 to U+1826 count. U+1827 also maps to a vowel symbol but does not
                    // trigger the w form.
                    if (previousChar == '\u1820' || previousChar == '\u1821' || previousChar == '\u1822' ||
                        previousChar == '\u1823' || previousChar == '\u1824' || previousChar == '\u1825' ||
                        previousChar == '\u1826')
                    {
                        returnStr = returnStr + 'w';
                        // Records the b letter, so a second b right after it has no vowel before
                        // it and keeps its table value.
                        previousChar = c;
                        continue;
                    }
                }

                // A character with no phonetic form, such as a space, is kept as it is.
                returnStr += Util.ConvertChar(c) ?? c.ToString();
                // Updated for every kept character, Mongolian or not, so a space or digit between
                // a vowel and b cancels the w rule.
                previousChar = c;

            }
            return returnStr;
        }
    }
}

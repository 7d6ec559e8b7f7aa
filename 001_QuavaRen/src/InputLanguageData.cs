/*
 * Filters text against a flag set of allowed scripts. Each character is classified by code-point
 * range as a digit, a Latin letter or Hangul, and is allowed only when that class's bit is set in
 * LangType. The default allows digits and English.
 */
using UnityEngine;

public class InputLanguageData
{
    public InputLanguageType LangType = InputLanguageType.Number | InputLanguageType.English;

    public void Init(InputLanguageType langType)
    {
        LangType = langType;
    }

    public string GetSubmitStringByAllowLang(string str)
    {
        if (string.IsNullOrEmpty(str))
            return str;
        // Scans backwards; each disallowed character removes all its occurrences through Replace.
        // Example: "ab1가" with Number|English becomes "ab1".
        char[] c = str.ToCharArray();
        for (int i = c.Length - 1; i >= 0; i--)
        {
            if (!IsAllowChar(c[i], true))
            {
                str = str.Replace(c[i].ToString(), string.Empty);
            }
        }
        return str;
    }

    public bool IsAllowChar(char c, bool isCompletion = true)
    {
        return GameUtility.HasBit(LangType, GetLanguageByChar(c, isCompletion));
    }

    private InputLanguageType GetLanguageByChar(char c, bool isCompletion = true)
    {
        if (0x30 <= c && c <= 0x39)
        {
            return InputLanguageType.Number;
        }

        if ((0x41 <= c && c <= 0x5A)
            || (0x61 <= c && c <= 0x7A))
        {
            return InputLanguageType.English;
        }

        // Completed syllables always count as Korean; the compatibility jamo range counts only
        // when isCompletion is false. Submission passes true, so lone jamo are stripped.
        if ((0xAC00 <= c && c <= 0xD7AF)        // 완성형
            || (!isCompletion && 0x3131 <= c && c <= 0x318E)) // 간격 허용시(한글 자ㄴ, 모ㅏ 허용)
        {
            return InputLanguageType.Korean;
        }

        return InputLanguageType.None;
    }
}

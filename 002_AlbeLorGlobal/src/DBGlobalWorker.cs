/*
 * Provides linear helpers over char arrays: whether an array contains a given char, whether two
 * arrays share any char, and a copy of an array with every listed char swapped for a replacement.
 * For example, ReplaceChars on "a/b" with '/' and '_' gives "a_b".
 */
namespace AlbeLor.Global
{
  public static class DBGlobalWorker
  {
    public static bool ContainsChar(char[] letters, char letter)
    {
      foreach (char checkChar in letters)
        if (checkChar == letter) return true;
      return false;
    }
    public static string ReplaceChars(char[] letters, char[] lettersToReplace, char replaceLetter)
    {
      string newName = "";
      foreach (char currChar in letters)
        if (ContainsChar(lettersToReplace, currChar))
          newName += replaceLetter.ToString();
        else
          newName += currChar.ToString();
      return newName;
    }
    /// <summary>
    /// Gibt true zurück wenn mindestens ein Zeichen in beiden Arrays vorkommt, sonst false
    /// </summary>
    public static bool ContainsChars(char[] chars1, char[] chars2)
    {
      foreach (char currChar in chars1)
        if (ContainsChar(chars2, currChar)) return true;

      return false;
    }
  }
}

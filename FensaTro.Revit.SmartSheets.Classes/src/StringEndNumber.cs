/*
 * Holds a number text with an index and its original digit count, and gives zeros to pad a new
 * number toward that count.
 */
namespace FensaTro.Revit.SmartSheets.Classes
{
    public class StringEndNumber
    {
        public int Index { get; set; }
        public string? Number { get; set; }
        public int OriginalNumberLength { get; set; }
        public string GetStringToPad(int number)
        {
            string numberText = number.ToString();
            // Pads at most two zeros: count 3 with 7 gives "00", with 42 gives "0", and 1234 gives
            // "".
            if (OriginalNumberLength - numberText.Length == 1) return "0";
            if (OriginalNumberLength - numberText.Length > 1) return "00";
            return "";
        }
    }
}

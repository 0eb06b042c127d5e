using FensaTro.Revit.FramingExtensions4D.Forms.RP;

namespace FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// One nogging row of a tab; rows after the first are numbered in Roman numerals.
    /// </summary>
    public class NoggingInfoVM : RuleParameterExtendedProvider
    {
        public int Index { get; set; }

        /// <summary>
        /// Index 0 gives "", index n gives " " and n + 1 in Roman numerals: 1 gives " II".
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
                return "";
            int n = index + 1;
            string roman = "";
            foreach (var (value, numeral) in new[] { (1000, "M"), (900, "CM"), (500, "D"), (400, "CD"), (100, "C"), (90, "XC"), (50, "L"), (40, "XL"), (10, "X"), (9, "IX"), (5, "V"), (4, "IV"), (1, "I") })
                for (; n >= value; n -= value)
                    roman += numeral;
            return " " + roman;
        }
    }

    /// <summary>
    /// One block between noggings; blocks are numbered from 1.
    /// </summary>
    public class NoggingBlockVm : RuleParameterExtendedProvider
    {
        public int Index { get; set; }

        public string GetIndexString() => " " + (Index + 1);
    }
}

namespace telbeZo.Models.Reports.Base
{
    /// <summary>
    /// A whole number in English words, capitalised, for the report titles ("Last Two Weeks").
    /// </summary>
    static class NumberToText
    {
        static readonly string[] units = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        static readonly string[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        public static string Convert(int number)
        {
            if (number < 0 || number > 99)
                return number.ToString();
            if (number < 20)
                return units[number];
            return tens[number / 10] + (number % 10 == 0 ? string.Empty : "-" + units[number % 10]);
        }
    }
}

/*
 * Spells amounts in Russian words. NumberToWords splits a number into billions, millions,
 * thousands and units and lets AddGroup spell each three-digit group with its scale word. Plural
 * picks the one/few/many noun form from the last two digits. Str uses both to write rubles in
 * words and kopecks as two digits.
 */
using System;
using System.Collections.Generic;

namespace IS.DaldeNia.Platform.Common
{
    /// <summary> Сумма в рублях прописью. </summary>
    public static class RusCurrency
    {
        private static readonly string[] Hundreds = { "", "сто", "двести", "триста", "четыреста", "пятьсот", "шестьсот", "семьсот", "восемьсот", "девятьсот" };
        private static readonly string[] Tens = { "", "десять", "двадцать", "тридцать", "сорок", "пятьдесят", "шестьдесят", "семьдесят", "восемьдесят", "девяносто" };
        private static readonly string[] Teens = { "десять", "одиннадцать", "двенадцать", "тринадцать", "четырнадцать", "пятнадцать", "шестнадцать", "семнадцать", "восемнадцать", "девятнадцать" };
        private static readonly string[] UnitsMale = { "", "один", "два", "три", "четыре", "пять", "шесть", "семь", "восемь", "девять" };
        private static readonly string[] UnitsFemale = { "", "одна", "две", "три", "четыре", "пять", "шесть", "семь", "восемь", "девять" };

        /// <summary> Например, 1250.5 - "Одна тысяча двести пятьдесят рублей 50 копеек". </summary>
        public static string Str(double value)
        {
            // The value is turned into whole kopecks, with halves rounded away from zero; example:
            // 1250.5 gives 125050, so 1250 rubles and 50 kopecks. The sign is added separately.
            var total = (long)Math.Round(Math.Abs(value) * 100, MidpointRounding.AwayFromZero);
            var rubles = total / 100;
            var kopecks = (int)(total % 100);

            var text = (value < 0 ? "минус " : string.Empty) + NumberToWords(rubles) + " " + Plural(rubles, "рубль", "рубля", "рублей");
            // Only the first letter is capitalized, which for a negative amount is the м of
            // "минус".
            text = char.ToUpper(text[0]) + text.Substring(1);
            return text + " " + kopecks.ToString("00") + " " + Plural(kopecks, "копейка", "копейки", "копеек");
        }

        /// <summary> Целое неотрицательное число прописью (мужской род): 1250 - "одна тысяча двести пятьдесят". </summary>
        internal static string NumberToWords(long n)
        {
            if (n == 0)
                return "ноль";
            var words = new List<string>();
            // Each group keeps three digits, so the billions group is taken modulo 1000 and higher
            // digits are not spelled.
            AddGroup(words, n / 1000000000 % 1000, false, "миллиард", "миллиарда", "миллиардов");
            AddGroup(words, n / 1000000 % 1000, false, "миллион", "миллиона", "миллионов");
            // Thousands use feminine units (одна тысяча, две тысячи); the other groups use
            // masculine ones.
            AddGroup(words, n / 1000 % 1000, true, "тысяча", "тысячи", "тысяч");
            AddGroup(words, n % 1000, false, null, null, null);
            return string.Join(" ", words);
        }

        private static void AddGroup(List<string> words, long n, bool female, string one, string few, string many)
        {
            if (n == 0)
                return;
            if (n / 100 > 0)
                words.Add(Hundreds[n / 100]);
            var rest = n % 100;
            // Example: 215 gives двести and then пятнадцать from Teens; 250 gives двести пятьдесят
            // with no units word.
            if (rest >= 10 && rest < 20)
                words.Add(Teens[rest - 10]);
            else
            {
                if (rest / 10 > 0)
                    words.Add(Tens[rest / 10]);
                if (rest % 10 > 0)
                    words.Add((female ? UnitsFemale : UnitsMale)[rest % 10]);
            }
            if (one != null)
                words.Add(Plural(n, one, few, many));
        }

        internal static string Plural(long n, string one, string few, string many)
        {
            var rest = n % 100;
            // Example: remainders 11 to 14 always take the many form (одиннадцать рублей);
            // otherwise the last digit decides: 1 gives рубль, 22 gives рубля, 25 gives рублей.
            if (rest >= 11 && rest <= 14)
                return many;
            switch (rest % 10)
            {
                case 1: return one;
                case 2:
                case 3:
                case 4: return few;
                default: return many;
            }
        }
    }
}
